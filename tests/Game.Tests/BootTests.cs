/*
 * Checks how the game starts: the Controller object reading saved settings and its music switch,
 * the boot scene's ad and sign-in calls, and how Admob_Show alternates ads with the cross
 * promotion. Each test drives frames and then reads the log, the scene and PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BootTests : GameTest
{
    [Fact]
    public void Boot_reads_the_settings_plays_the_music_and_opens_the_main_menu_after_six_seconds()
    {
        PlayerPrefs.SetInt("TotalAmount", 500);
        PlayerPrefs.SetInt("music", 0);
        var controller = new GameObject("Controller");
        var music = controller.AddComponent<AudioSource>();
        controller.AddComponent<Controller>();
        // The first frame runs at time 0, and then 177 frames of 1/30 s reach 5.9 s. Three more
        // frames reach 6.0 s, and the level loads at the end of that frame.
        Engine.Run(5.9f);
        Assert.Null(Application.loadedLevelName);
        Engine.Run(0.1f);
        Assert.Equal("MainMenu", Application.loadedLevelName);
        Assert.True(controller);
        Assert.True(music.isPlaying);
        Assert.Equal(500, Controller.totalAmount);
    }

    [Fact]
    public void Music_set_off_stays_off()
    {
        PlayerPrefs.SetInt("music", 1);
        var music = Add<AudioSource>("Controller");
        music.Play();
        music.gameObject.AddComponent<Controller>();
        Engine.Frame();
        Assert.False(music.isPlaying);
        Assert.Equal(1, PlayerPrefs.GetInt("music"));
    }

    [Fact]
    public void Boot_scene_loads_the_ads_and_signs_in()
    {
        Engine.Load("Controller");
        Engine.Frame();
        // Load logs the level at once, but the Start calls only come in the next frame.
        Assert.Equal(new[] { "level: Controller", "ads: load (Ads_Initialize)", "games: login" }, log);
        Assert.Equal(1, Count("Crosspromotion(Clone)"));
    }

    [Fact]
    public void Admob_Show_shows_an_ad_four_times_then_the_cross_promotion()
    {
        Add<AdMob>("Ads_Initialize");
        var show = Add<Admob_Show>("Admob_Show");
        show.crosspromotion = Engine.Prefab(new GameObject("Promotion"));
        // The originals are taken out of the scene, so only the clones run.
        Engine.Prefab(show.gameObject);
        for (var n = 0; n < 10; n++)
        {
            Object.Instantiate(show.gameObject);
            Engine.Frame();
        }
        // Ten clones in cycles of five, four ads then one promotion, give 8 shows and 2
        // promotions.
        Assert.Equal(8, log.Count(line => line == "ads: show (Ads_Initialize)"));
        Assert.Equal(2, Count("Promotion(Clone)"));
    }
}
