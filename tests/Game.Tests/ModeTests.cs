/*
 * Checks the mode and level screens. The GameMode buttons keep one challenger and show loading
 * unless the mode is locked. Level_Controller loads and saves progress in PlayerPrefs. The
 * Location screen plays a movie and loads the race, and the loading screens open a level after
 * their time and turn the sound back on.
 */
using UnityEngine;
using Xunit;

public class ModeTests : GameTest
{
    [Fact]
    public void Mode_buttons_store_the_chosen_mode_and_show_the_loading_screen_unless_locked()
    {
        // With level_01 at 0 the test expects Race to be locked.
        Level_Controller.level_01 = 0;
        Engine.Load("GameMode");
        // A first frame plus six gives the screen 0.2 s to start and draw its buttons before the
        // tap.
        Engine.Run(0.2f);
        Engine.Tap("Race");
        Engine.Run(0.5f);
        Assert.True(GameObject.Find("Race").GetComponent<Level_Button>().locked);
        Assert.Equal(0, Count("Loading(Clone)"));
        Engine.Tap("Endless");
        Engine.Run(0.5f);
        // Endless stores mode 5.
        Assert.Equal(5, Level_Controller.level);
        Assert.Equal(1, Count("Loading(Clone)"));
    }

    [Theory]
    [InlineData("Endless", false, true)]
    [InlineData("Race", true, false)]
    public void The_mode_chosen_on_the_GameMode_screen_keeps_only_its_own_challenger(string mode, bool race, bool endless)
    {
        Engine.Load("GameMode");
        Engine.Run(0.2f);
        Engine.Tap(mode);
        Engine.Run(0.5f);
        Add<GamePlay>("GamePlay");
        Add<Player>("Player");
        new GameObject("Challenger_Emitter");
        var challenger = Add<Challenger>("Challenger");
        var challengerEndless = Add<Challenger_Endless>("Challenger_Endless");
        Engine.Frame();
        // A destroyed object reads false, and removal happens at the end of the frame, so one
        // frame is enough.
        Assert.Equal((race, endless), ((bool)challenger, (bool)challengerEndless));
    }

    [Fact]
    public void Level_controller_loads_the_levels_and_stars_and_saves_them_all_when_asked()
    {
        PlayerPrefs.SetInt("level_02", 1);
        PlayerPrefs.SetInt("level_36_stars", 3);
        var controller = Add<Level_Controller>("Level_Controller");
        Engine.Frame();
        Assert.Equal((1, 3), (Level_Controller.level_02, Level_Controller.level_36_stars));
        Level_Controller.level_05 = 1;
        Engine.Frame();
        // A change in the static field is not written until set_int asks for it.
        Assert.Equal(0, PlayerPrefs.GetInt("level_05"));
        Level_Controller.set_int = true;
        Engine.Frame();
        Assert.Equal((1, 1, 3), (PlayerPrefs.GetInt("level_01"), PlayerPrefs.GetInt("level_05"), PlayerPrefs.GetInt("level_36_stars")));
        Assert.False(Level_Controller.set_int);
        Engine.Load("Location");
        Assert.True(controller);
    }

    [Fact]
    public void Location_keeps_one_level_plays_a_movie_and_loads_the_race()
    {
        Engine.Load("Location");
        Engine.Frame();
        Add<Location_Selection>("Location_02");
        Engine.Frame();
        // After a second Location_Selection starts, one object named level remains and none named
        // Location_01.
        Assert.Equal((1, 0), (Count("level"), Count("Location_01")));
        Engine.Tap("Movie");
        Assert.True(GameObject.Find("Movie").GetComponent<AudioSource>().isPlaying);
        Engine.Tap("Play");
        Engine.Run(1.1f);
        Assert.Equal("Level_01", Application.loadedLevelName);
    }

    [Fact]
    public void Loading_screens_open_their_level_after_their_time()
    {
        Add<AdMob>("Ads_Initialize");
        Add<Loading_Start>("Loading");
        // 0.9 s is 28 frames from time 0, and six more reach 1.1 s.
        Engine.Run(0.9f);
        Assert.Null(Application.loadedLevelName);
        Engine.Run(0.2f);
        Assert.Equal("Level_01", Application.loadedLevelName);
        AudioListener.volume = 0;
        // The Level_01 load dropped the first Loading object, so only the new one runs.
        Add<Loading_Home>("Loading");
        Engine.Run(0.9f);
        Assert.Equal("Level_01", Application.loadedLevelName);
        Engine.Run(0.2f);
        Assert.Equal(("MainMenu", 1f), (Application.loadedLevelName, AudioListener.volume));
        AudioListener.volume = 0;
        var restart = Add<Loading_Restart>("Loading");
        // Taken out of the scene so that only the restart screen's clone shows the ad.
        // Ads_Initialize survives the level loads because AdMob.Start keeps it.
        restart.showAds = Engine.Prefab(Add<Admob_Show>("Admob_Show").gameObject);
        Engine.Run(1.9f);
        Assert.Contains("ads: show (Ads_Initialize)", log);
        Assert.Equal("MainMenu", Application.loadedLevelName);
        Engine.Run(0.2f);
        Assert.Equal(("Level_01", 1f), (Application.loadedLevelName, AudioListener.volume));
    }
}
