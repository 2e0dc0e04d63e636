/*
 * Runs the main menu, bike showroom and rate prompt through Engine, with PlayerPrefs keys holding
 * the saved bike ("player"), ownership ("player_02"), the visit counter ("rate") and the rated
 * flag. Tests preset those keys or Controller.totalAmount before loading MainMenu, let timed runs
 * settle the scene, then tap buttons by name and check the Selection_Player_Holder statics, drawn
 * buttons, labels and loaded level. Presetting rate to 7 makes the next load the eighth visit,
 * which brings up the rate prompt and sets Controller.question.
 */
using UnityEngine;
using Xunit;

public class ShowroomTests : GameTest
{
    [Fact]
    public void The_older_left_button_keeps_the_bike_while_the_rate_prompt_is_up()
    {
        PlayerPrefs.SetInt("player", 2);
        PlayerPrefs.SetInt("rate", 7);
        Engine.Load("MainMenu");
        var older = Add<AudioSource>("Older_Left").gameObject;
        older.AddComponent<Location_Button_Next_GUI>();
        // An extra left button of the older kind, with a Player_01 prefab to spawn.
        older.AddComponent<Selection_Button_Left>().Player_01 = Engine.Prefab(new GameObject("Player_01"));
        Engine.Run(1);
        Assert.True(Controller.question);
        // While the prompt is up the tap is ignored and bike 2 stays; after Exit the same tap
        // selects bike 1 and spawns one Player_01 clone.
        Engine.Tap("Older_Left");
        Assert.Equal(2, Selection_Player_Holder.player);
        Engine.Tap("Exit");
        Engine.Tap("Older_Left");
        Assert.Equal(1, Selection_Player_Holder.player);
        Assert.Equal(1, Count("Player_01(Clone)"));
    }
}

public class ShowroomJobTests : GameTest
{
    [Fact]
    public void Showroom_shows_the_saved_bike_and_browses_to_either_end()
    {
        PlayerPrefs.SetInt("player", 2);
        Controller.totalAmount = 1234;
        Engine.Load("MainMenu");
        var bikes = GameObject.Find("Selection_Player_Holder").GetComponent<Selection_Player_Holder>().player_object;
        // Bikes from index 1 on are placed at x equal to their index, so the shown Player_Object's
        // x tells which bike is displayed.
        for (var i = 1; i < bikes.Length; i++) bikes[i].transform.position = new Vector3(i, 0, 0);
        Engine.Run(0.5f);
        var bike = GameObject.Find("Player_Object");
        Assert.Equal(2, bike.transform.position.x);
        Assert.Equal("Player_Selection", bike.GetComponent<Animation>().playing);
        // Bike 2 is priced at 40000, and Money shows totalAmount.
        Assert.Equal(("40000", "1234"), (Text("Price"), Text("Money")));
        // Right moves to bike 3, saves it and hides Right because 3 is the last bike; two Left
        // taps reach bike 1, hide Left, keep a single Player_Object and show the 30000 price.
        Engine.Tap("Right");
        Engine.Run(0.5f);
        Assert.Equal(3, GameObject.Find("Player_Object").transform.position.x);
        Assert.Equal(3, PlayerPrefs.GetInt("player"));
        Assert.False(Drawn("Right"));
        Engine.Tap("Left");
        Engine.Run(0.2f);
        Engine.Tap("Left");
        Engine.Run(0.5f);
        Assert.Equal(1, GameObject.Find("Player_Object").transform.position.x);
        Assert.Equal(1, Count("Player_Object"));
        Assert.Equal(1, PlayerPrefs.GetInt("player"));
        Assert.False(Drawn("Left"));
        Assert.Equal("30000", Text("Price"));
    }

    [Fact]
    public void Showroom_starts_on_the_first_bike_when_none_was_saved()
    {
        Engine.Load("MainMenu");
        Engine.Run(0.5f);
        Assert.Equal(1, Selection_Player_Holder.player);
        Assert.Equal(1, Count("Player_Object"));
    }

    [Fact]
    public void Showroom_camera_turns_slowly_and_a_one_finger_drag_turns_it_with_sound()
    {
        Engine.Load("MainMenu");
        var camera = GameObject.Find("Camera");
        Engine.Run(1);
        // Left alone, the camera turns by -10 degrees in one second and so reads 350; a one-finger
        // drag of 60 puts it between 60 and 120 and starts its sound.
        Assert.Equal(350, camera.transform.eulerAngles.y, 0);
        Assert.False(camera.GetComponent<AudioSource>().isPlaying);
        Engine.Drag(60, 0);
        Assert.InRange(camera.transform.eulerAngles.y, 60, 120);
        Assert.True(camera.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void Buy_now_sells_the_bike_for_more_money_than_its_price_else_offers_the_reward_video()
    {
        PlayerPrefs.SetInt("player", 2);
        Controller.totalAmount = 40000;
        Engine.Load("MainMenu");
        Engine.Run(0.5f);
        Assert.True(Drawn("BuyNow"));
        // With 40000 against a 40000 price, the first tap does not buy and money rises by 10000 to
        // 50000; the second tap pays 40000, leaving 10000, marks bike 2 owned in the static and in
        // PlayerPrefs, plays the Buy clip and swaps BuyNow for Next.
        Engine.Tap("BuyNow");
        Engine.Frame();
        Assert.Equal(0, Selection_Player_Holder.player_02);
        Assert.Equal(50000, Controller.totalAmount);
        Engine.Tap("BuyNow");
        Assert.Equal(10000, Controller.totalAmount);
        Assert.Equal((1, 1), (Selection_Player_Holder.player_02, PlayerPrefs.GetInt("player_02")));
        Assert.Equal("Buy", GameObject.Find("BuyNow").GetComponent<AudioSource>().lastOneShot.name);
        Engine.Frame();
        Assert.False(Drawn("BuyNow"));
        Assert.True(Drawn("Next"));
    }

    [Fact]
    public void Next_goes_to_the_game_modes_only_with_an_owned_bike()
    {
        PlayerPrefs.SetInt("player", 3);
        PlayerPrefs.SetInt("player_02", 1);
        Engine.Load("MainMenu");
        Engine.Run(0.2f);
        // Bike 3 is not owned, so Next is hidden; bike 2 is owned through player_02, so after
        // Left, Next loads GameMode.
        Assert.False(Drawn("Next"));
        Engine.Tap("Left");
        Engine.Frame();
        Assert.True(Drawn("Next"));
        Engine.Tap("Next");
        Engine.Run(0.1f);
        Assert.Equal("GameMode", Application.loadedLevelName);
    }

    [Fact]
    public void Play_opens_the_places_and_back_or_escape_return_to_the_main_menu()
    {
        Engine.Load("MainMenu");
        Engine.Frame();
        // Play loads Location at once; Back, and escape in GameMode, both return to MainMenu.
        Engine.Tap("Play");
        Assert.Equal("Location", Application.loadedLevelName);
        Engine.Frame();
        Engine.Tap("Back");
        Assert.Equal("MainMenu", Application.loadedLevelName);
        Engine.Load("GameMode");
        Engine.Key("escape");
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }

    [Fact]
    public void Rate_prompt_comes_on_every_eighth_main_menu_until_rated()
    {
        // Across sixteen visits the prompt appears only on the eighth; Yes logs an open request
        // and sets rated, so the sixteenth visit, the next multiple of eight, does not prompt.
        for (var visit = 1; visit <= 16; visit++)
        {
            Engine.Load("MainMenu");
            Engine.Run(1);
            Assert.Equal(visit == 8, GameObject.Find("Question_Rate(Clone)") != null);
            if (visit == 8)
            {
                Assert.True(Controller.question);
                Engine.Tap("Yes");
                Assert.Contains("open: market://details?id=com.welrotra.motoloko3", log);
            }
        }
        Assert.Equal(1, PlayerPrefs.GetInt("rated"));
    }

    [Fact]
    public void Rate_prompt_shares_and_closes_with_exit_or_escape()
    {
        PlayerPrefs.SetInt("rate", 7);
        Engine.Load("MainMenu");
        Engine.Run(1);
        // Share logs a share request, and Exit closes the prompt and clears question.
        Engine.Tap("Share");
        Engine.Frame();
        Assert.Contains("share: open", log);
        Engine.Tap("Exit");
        Assert.Null(GameObject.Find("Question_Rate(Clone)"));
        Assert.False(Controller.question);
        // A fresh prompt is brought up to show that escape closes it as well, and that neither way
        // of closing sets rated.
        PlayerPrefs.SetInt("rate", 7);
        Engine.Load("MainMenu");
        Engine.Run(1);
        Engine.Key("escape");
        Assert.Null(GameObject.Find("Question_Rate(Clone)"));
        Assert.Equal(0, PlayerPrefs.GetInt("rated"));
    }
}
