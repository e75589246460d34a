/*
 * Drives Button and Strobe through the stub's SendMessage as the engine would, checking the sprite
 * shown and the "ackapa" value in PlayerPrefs after each tap or frame. The tests share the static
 * off and on sprites and the stub's static PlayerPrefs, Input and Application state.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    static Sprite off = new(), on = new();

    [Fact]
    public void ButtonStartsOffAndEachTapTogglesIt()
    {
        var button = new Button { buttonKapali = off, buttonAcik = on };
        var renderer = button.GetComponent<SpriteRenderer>();
        // Stores 1 first, so the next check shows that Start writes 0 and is not just reading the
        // stub's default of 0.
        PlayerPrefs.SetFloat("ackapa", 1);
        button.SendMessage("Start");
        Assert.Same(off, renderer.sprite);
        Assert.Equal(0, PlayerPrefs.GetFloat("ackapa"));
        button.SendMessage("OnMouseDown");
        Assert.Same(on, renderer.sprite);
        Assert.Equal(1, PlayerPrefs.GetFloat("ackapa"));
        button.SendMessage("OnMouseDown");
        Assert.Same(off, renderer.sprite);
        Assert.Equal(0, PlayerPrefs.GetFloat("ackapa"));
    }

    [Fact]
    public void EscapeInAFrameQuits()
    {
        var button = new Button();
        button.SendMessage("Update");
        Assert.False(Application.quitting);
        Input.keyDown = KeyCode.Escape;
        button.SendMessage("Update");
        Assert.True(Application.quitting);
    }

    [Fact]
    public void StrobeBlinksUntilTappedOff()
    {
        var strobe = new Strobe { buttonKapali = off, buttonAcik = on };
        var renderer = strobe.GetComponent<SpriteRenderer>();
        strobe.SendMessage("OnMouseDown");
        Assert.Same(on, renderer.sprite);
        var frames = "";
        // The expected string is 30 frames of 1, then 31 of 0, then 1 again on the 62nd frame,
        // which pins how long each phase of the blink lasts.
        for (int frame = 0; frame < 62; frame++)
        {
            strobe.SendMessage("Update");
            frames += PlayerPrefs.GetFloat("ackapa");
        }
        Assert.Equal(new string('1', 30) + new string('0', 31) + "1", frames);
        // A second tap followed by one Update must leave the off sprite and 0, so the blinking
        // stops.
        strobe.SendMessage("OnMouseDown");
        strobe.SendMessage("Update");
        Assert.Same(off, renderer.sprite);
        Assert.Equal(0, PlayerPrefs.GetFloat("ackapa"));
    }
}
