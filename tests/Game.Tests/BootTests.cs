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
        Engine.Run(5.9f);
        Assert.Null(Application.loadedLevelName);
        Engine.Run(0.1f);
        Assert.Equal("MainMenu", Application.loadedLevelName);
        Assert.True(controller);
        Assert.True(music.isPlaying);
        Assert.Equal(500, Controller.totalAmount);
    }
}
