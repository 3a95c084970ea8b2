/*
 * Each test drives Host the way its Main does: a new Host loads Title and runs its Start, buttons
 * are pressed by public method name, and the test checks SceneName, which GameObjects are active
 * and where Panelwalls sits. Stage skips the title by loading Stage1 itself. Host.Press resets
 * SceneManager.Requested to null after every press, so no request outlives the press that made it.
 */
using UnityEngine;
using Xunit;

// One class, so that the tests run one at a time: SceneManager holds the requested scene for all.
public class JobTests
{
    /// <summary>
    /// The Title loaded by the constructor is replaced by Stage1. Assert.True fails the test at the
    /// first name that is no public method declared on the scene script's own type.
    /// </summary>
    private static Host Stage(params string[] buttons)
    {
        Host host = new Host();
        host.Load("Stage1");
        foreach (string button in buttons)
        {
            Assert.True(host.Press(button));
        }
        return host;
    }

    /// <summary>
    /// Host leaves only Panelwalls active at load, with the default position (0, 0, 0); the tests
    /// read which panel is in view from this value.
    /// </summary>
    private static Vector3 Position(Host host)
    {
        return host.Objects["Panelwalls"].transform.localPosition;
    }

    [Fact]
    public void StartTheGame()
    {
        Host host = new Host();
        // Press loads any requested scene before it returns, so SceneName already holds the new
        // scene here.
        host.Press("PushStartButton");
        Assert.Equal("Stage1", host.SceneName);
    }

    [Fact]
    public void ReadTheRules()
    {
        Host host = new Host();
        host.Press("PushRuleButton");
        Assert.True(host.Objects["BackButton"].activeSelf);
        // Vector3 is a record struct, so Equal compares x, y and z and each float must match
        // exactly.
        Assert.Equal(new Vector3(-1000f, 0f, 0f), Position(host));
        host.Press("PushUpButton");
        host.Press("PushUpButton");
        Assert.Equal(new Vector3(-1000f, -1000f, 0f), Position(host));
        host.Press("PushDownButton");
        Assert.Equal(new Vector3(-1000f, 0f, 0f), Position(host));
        host.Press("BackTitle");
        Assert.False(host.Objects["BackButton"].activeSelf);
        Assert.Equal(new Vector3(0f, 0f, 0f), Position(host));
    }

    [Fact]
    public void BeginAStage()
    {
        Assert.Equal(new Vector3(-1000f, 0f, 0f), Position(Stage("PushStart")));
    }

    [Fact]
    public void CompareThePictures()
    {
        Host host = Stage("PushStart", "PushUpButton");
        Assert.Equal(new Vector3(-1000f, -1000f, 0f), Position(host));
        host.Press("PushDownButton");
        Assert.Equal(new Vector3(-1000f, 0f, 0f), Position(host));
        // A panel number with no panel leaves the strip where it is.
        host.Press("PushClear");
        host.Press("PushUpButton");
        Assert.Equal(new Vector3(-3000f, 0f, 0f), Position(host));
    }

    [Fact]
    public void FindTheThreeFaults()
    {
        Host host = Stage("PushStart", "PushUpButton", "Pushmiss2");
        Assert.True(host.Objects["OK2"].activeSelf);
        Assert.False(host.Objects["OK1"].activeSelf);
        // A fault pressed twice, with two of three found, does not complete the stage.
        host.Press("Pushmiss1");
        host.Press("Pushmiss1");
        Assert.True(host.Objects["OK1"].activeSelf);
        Assert.False(host.Objects["OK3"].activeSelf);
        Assert.Equal(new Vector3(-1000f, -1000f, 0f), Position(host));
        host.Press("Pushmiss3");
        Assert.True(host.Objects["OK3"].activeSelf);
        Assert.Equal(new Vector3(-2000f, 0f, 0f), Position(host));
    }

    [Fact]
    public void ReadTheExplanation()
    {
        Assert.Equal(new Vector3(-3000f, 0f, 0f), Position(Stage("PushClear")));
    }

    [Fact]
    public void GoToTheNextScene()
    {
        Host host = Stage("PushStart", "Pushmiss1", "PushNextButton");
        Assert.Equal("Stage2", host.SceneName);
        // Load builds a new script and new GameObjects, so OK1 is off again and Panelwalls is back
        // at the origin, whatever Stage1 left them as.
        Assert.False(host.Objects["OK1"].activeSelf);
        Assert.Equal(new Vector3(0f, 0f, 0f), Position(host));
        host.Press("PushNextButton");
        Assert.Equal("End", host.SceneName);
    }

    [Fact]
    public void BackToTheTitle()
    {
        Host host = new Host();
        // Load takes any key of Host's scene table; a name outside it throws KeyNotFoundException
        // from the dictionary.
        host.Load("End");
        host.Press("PushTitleButton");
        Assert.Equal("Title", host.SceneName);
    }
}
