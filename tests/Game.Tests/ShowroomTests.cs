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
        older.AddComponent<Selection_Button_Left>().Player_01 = Engine.Prefab(new GameObject("Player_01"));
        Engine.Run(1);
        Assert.True(Controller.question);
        Engine.Tap("Older_Left");
        Assert.Equal(2, Selection_Player_Holder.player);
        Engine.Tap("Exit");
        Engine.Tap("Older_Left");
        Assert.Equal(1, Selection_Player_Holder.player);
        Assert.Equal(1, Count("Player_01(Clone)"));
    }
}
