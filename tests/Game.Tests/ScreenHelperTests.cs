/*
 * Checks the small layout and input helpers first in portrait, the default, and then after
 * Screen.orientation is switched to landscape. Each test adds bare components, lets one frame
 * apply them, and reads positions, pixel offsets, scales and static Controller flags. The button
 * tests press, release or hold objects by name through Engine and count the ButtonDown messages
 * that a helper sends.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScreenHelperTests : GameTest
{
    /// <summary>
    /// Counts the ButtonDown messages sent to its object.
    /// </summary>
    class Downs : MonoBehaviour
    {
        public int count;

        public void ButtonDown() => count++;
    }

    [Fact]
    public void Helpers_place_things_for_portrait_then_for_landscape()
    {
        var position = Add<GUI_Position>("Position");
        (position.xPortrait, position.yPortrait, position.xLandscape, position.yLandscape) = (1, 2, 3, 4);
        var text = Add<GUIText>("Text");
        var offset = text.gameObject.AddComponent<GUI_Text_New>();
        (offset.xPortrait, offset.yPortrait, offset.xLandscape, offset.yLandscape) = (5, 6, 7, 8);
        var test = Add<Test>("Test");
        Add<Screen_Orientation>("Orientation");
        Add<Left>("Left").x = 1;
        Add<CenterObject>("Centre").centerPosition = 3;
        Add<Variable_Tester>("Tester");
        var texture = Add<GUI_Texture>("Texture");
        texture.texture = new Texture { name = "logo" };
        // The first frame in portrait applies the portrait values and sets
        // Controller.screenOrientation to 0.
        Engine.Frame();
        Assert.Equal((1f, 2f), (position.transform.position.x, position.transform.position.y));
        Assert.Equal((5f, 6f), (text.pixelOffset.x, text.pixelOffset.y));
        Assert.Equal(0, test.transform.localScale.x);
        Assert.Equal(0, Controller.screenOrientation);
        // Integer division makes 480 / 100 + 1 equal 4 + 1 = 5.
        Assert.Equal(480 / 100 + 1, GameObject.Find("Left").transform.position.x);
        Assert.Equal(3, GameObject.Find("Centre").transform.position.x);
        Assert.Equal("False", Text("Tester"));
        Assert.Equal("logo", Text("Texture"));
        Assert.Equal(new Rect(48, 80, 48, 80).ToString(), Engine.gui.First(d => d.name == "Texture").rect.ToString());
        // After the switch the landscape values take over, Test scales to 0.66 and
        // screenOrientation reads 1.
        Screen.orientation = ScreenOrientation.LandscapeLeft;
        Engine.Frame();
        Assert.Equal((3f, 4f), (position.transform.position.x, position.transform.position.y));
        Assert.Equal((7f, 8f), (text.pixelOffset.x, text.pixelOffset.y));
        Assert.Equal(0.66f, test.transform.localScale.x);
        Assert.Equal(1, Controller.screenOrientation);
    }

    [Fact]
    public void Button_effect_shows_the_press_unless_the_rate_prompt_is_up()
    {
        var texture = Add<GUITexture>("Effect");
        texture.pixelInset = new Rect(0, 0, 100, 100);
        var effect = texture.gameObject.AddComponent<GUI_Button_Effect>();
        (effect.xPortrait, effect.yPortrait) = (50, 60);
        // The first frame moves pixelInset to the portrait x and y.
        Engine.Frame();
        Assert.Equal((50f, 60f), (texture.pixelInset.x, texture.pixelInset.y));
        // While pressed the object scales to 0.06 by 0.04 and returns to 0 on release; with
        // Controller.question set, a press shows nothing.
        Engine.Press("Effect");
        Engine.Frame();
        Assert.Equal((0.06f, 0.04f), (effect.transform.localScale.x, effect.transform.localScale.y));
        Engine.Release();
        Engine.Frame();
        Assert.Equal(0, effect.transform.localScale.x);
        Controller.question = true;
        Engine.Press("Effect");
        Engine.Frame();
        Assert.Equal(0, effect.transform.localScale.x);
    }

    [Fact]
    public void Texture_buttons_send_ButtonDown_once_a_tap_or_every_frame_held()
    {
        var once = Add<GUI_Texture_Button_Down>("Once").gameObject.AddComponent<Downs>();
        var held = Add<GUI_Texture_RepeatButton_Down>("Held");
        held.xPositionPortrait = 1000;
        var repeats = held.gameObject.AddComponent<Downs>();
        Engine.Frame();
        // Each button is held for 0.5 s: the tap button sends ButtonDown once, while the repeat
        // button sends it every held frame, 16 times.
        Engine.Hold("Once", 0.5f);
        Engine.Hold("Held", 0.5f);
        Assert.Equal((1, 16), (once.count, repeats.count));
    }
}
