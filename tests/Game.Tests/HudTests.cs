/*
 * Checks the in-game displays and the score table. The high-speed panel slides in and sums the
 * fast distance, and the text HUDs follow speed and score until a crash. The score table counts
 * up, gives stars, saves the money and handles its buttons. Table builds a Level_01 with the
 * service objects the scripts call and opens the player's score table prefab.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class HudTests : GameTest
{
    [Fact]
    public void High_speed_slides_in_above_twenty_and_sums_the_fast_distance()
    {
        var hud = Add<GamePlay_Info_HighSpeed>("HighSpeed");
        hud.xPositionPortrait = 700;
        Engine.Frame();
        // One frame at speed 0 parks the panel off-screen at 1600.
        Assert.Equal(1600, hud.xPositionPortrait);
        Player.speed = 30;
        Engine.Run(0.5f);
        // 15 frames at speed 30 and 1/30 s each sum to 15, which the panel shows.
        Assert.Equal((700f, "15"), (hud.xPositionPortrait, Text("HighSpeed")));
        Player.speed = 20;
        Engine.Run(0.5f);
        Assert.Equal(1600, hud.xPositionPortrait, 1);
        Assert.Equal(15, Controller.highSpeed, 3);
    }

    [Fact]
    public void Text_HUD_counts_from_the_riders_speed_while_playing()
    {
        Controller.canPlay = true;
        Controller.score = 1200;
        Controller.times = 3;
        Player.speed = 50;
        var distance = Add<GUIText>("Distance");
        distance.gameObject.AddComponent<Controller_Distance>();
        var score = Add<GUIText>("Score");
        score.gameObject.AddComponent<Controller_Score_New>();
        Add<Controller_HighSpeed>("Sum");
        var holder = Add<Controller_HighSpeed_Holder>("Holder");
        holder.transform.position = new Vector3(-0.4f, 0, 0);
        Add<GamePlay_Info_Score>("Info_Score");
        Add<GamePlay_Info_Times>("Info_Times").xPositionPortrait = 500;
        var fps = Add<GUIText>("FPS");
        fps.gameObject.AddComponent<FPSshow>();
        var blind = Add<FPSshow>("No_Text");
        Engine.Run(1);
        Assert.Equal(("52m", "1200"), (distance.text, score.text));
        // Run(1) from frame zero gives 31 frames, the time-0 one plus 30, so highSpeed sums 50 ×
        // 31 / 30 ≈ 51.67.
        Assert.Equal(50 * 31 * Engine.frameTime, Controller.highSpeed, 2);
        Assert.Equal(0.5f, holder.transform.position.x);
        Assert.Equal(("1200", "3"), (Text("Info_Score"), Text("Info_Times")));
        // Every frame takes exactly 1/30 s, so the rate reads 30.00.
        Assert.Equal("30.00", fps.text);
        Assert.False(blind.enabled);
        Assert.Contains("FramesPerSecond needs a GUIText component!", log);
        Player.speed = 30;
        Player.crashed = true;
        Controller.score = 1500;
        var sum = Controller.highSpeed;
        Engine.Run(1);
        // After the crash the texts and the sum stay as they were, although speed and score
        // changed.
        Assert.Equal(("52m", "1200", sum), (distance.text, score.text, Controller.highSpeed));
        Assert.True(holder.transform.position.x <= -0.4f);
    }

    static void Table(int score, float distance, float highSpeed, float overtakes)
    {
        Engine.Load("Level_01");
        Add<AdMob>("Ads_Initialize");
        Add<AdMob>("Admob_Banner");
        Add<PlayGames>("GPGS_Initialize");
        Engine.Frame();
        (Controller.score, Controller.distance, Controller.highSpeed, Controller.overtakes) = (score, distance, highSpeed, overtakes);
        Object.Instantiate(GameObject.Find("Player").GetComponent<Player>().scoreTable);
    }

    [Fact]
    public void Score_table_counts_up_the_run_adds_it_to_the_money_with_stars_and_saves_it()
    {
        Controller.totalAmount = 100;
        Table(3000, 1000, 500, 3);
        var stars = new HashSet<GameObject>();
        for (var n = 0; n < 30 * 4; n++)
        {
            Engine.Frame();
            // Frame 55 is under two seconds in, and the money is not yet saved while the table
            // counts up.
            if (n == 55) Assert.Equal(0, PlayerPrefs.GetInt("TotalAmount"));
            // A set, so a star that stays for many frames is counted once.
            stars.UnionWith(Engine.scene.Where(o => o.name == "Star(Clone)"));
        }
        // 3000 + 1000 + 500 + 3 = 4503 for the run, plus the 100 already held, gives 4603.
        Assert.Equal((4503f, 4603f), (Controller.total, Controller.totalAmount));
        Assert.Equal(3, stars.Count);
        Assert.Equal((4603, 4503), (PlayerPrefs.GetInt("TotalAmount"), PlayerPrefs.GetInt("score")));
        Assert.Equal(new[] { "3000", "1000", "500", "3", "4503" },
            new[] { "Table_Score", "Table_Distance", "Table_HighSpeed", "Table_OverTakes", "Table_Total" }.Select(Text));
    }

    [Theory]
    [InlineData(1000, 0)]
    [InlineData(10001, 5)]
    public void Score_table_gives_a_star_for_each_of_1000_2000_4000_6000_10000_passed(int score, int count)
    {
        Table(score, 0, 0, 0);
        var stars = new HashSet<GameObject>();
        for (var n = 0; n < 30 * 3; n++)
        {
            Engine.Frame();
            stars.UnionWith(Engine.scene.Where(o => o.name == "Star(Clone)"));
        }
        Assert.Equal(count, stars.Count);
    }

    [Fact]
    public void Score_table_buttons_show_the_leaderboard_restart_with_an_ad_or_go_home()
    {
        Table(0, 0, 0, 0);
        // Tap aims at where the button was drawn in the last frame, so one frame must draw the
        // table first.
        Engine.Frame();
        Assert.Contains("ads: show (Admob_Banner)", log);
        Engine.Tap("Ranking");
        Engine.Frame();
        Assert.Contains("games: leaderboard", log);
        Engine.Tap("Restart");
        Engine.Run(0.1f);
        Assert.Contains("ads: show (Ads_Initialize)", log);
        Engine.Run(2);
        // Table loaded Level_01 once, and the restart loads it a second time.
        Assert.Equal(2, log.Count(line => line == "level: Level_01"));
        Controller.canPlay = true;
        Object.Instantiate(GameObject.Find("Player").GetComponent<Player>().scoreTable);
        Engine.Frame();
        // Home was drawn by the frame above. The tap turns play off at once, and MainMenu follows
        // within 1.1 s.
        Engine.Tap("Home");
        Assert.False(Controller.canPlay);
        Engine.Run(1.1f);
        Assert.Equal("MainMenu", Application.loadedLevelName);
    }
}
