/*
 * Checks MainScript's behaviour through the example's host. Each test's constructor resets the
 * static engine and the advert count, lays a fresh scene and runs one zero-second frame so that
 * Start has run. Do then feeds the example's commands, each running one frame. The assertions read
 * clip names, lit keys, effect clones and positions from the scene. The timing tests rely on
 * one-second clips and on engine time moving only through "wait".
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The engine stand-in's state is static, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test lays out the example's scene afresh and drives MainScript with the example's commands.
public class KeyboardTests
{
    readonly MainScript script;

    public KeyboardTests()
    {
        Engine.Reset();
        Advertisement.requests = 0;
        script = Program.Lay();
        // Without this frame Start would not have run, and the sleep-timeout check would see the
        // system setting.
        Engine.Frame(0f);
    }

    void Do(params string[] lines)
    {
        foreach (var line in lines) Program.Do(script, line);
    }

    /// <summary>
    /// isPlaying needs a clip and less than one second of engine time since Play.
    /// </summary>
    static void AssertPlays(GameObject key, string clip)
    {
        var source = key.GetComponent<AudioSource>();
        Assert.True(source.isPlaying);
        Assert.Equal(clip, source.clip.name);
    }

    /// <summary>
    /// The tuple lets Assert.Equal compare positions exactly, float for float.
    /// </summary>
    static (float, float) Xy(GameObject o) => (o.transform.position.x, o.transform.position.y);

    // The jobs

    [Fact]
    public void StartKeepsTheScreenOnAndPlaysPiano()
    {
        Assert.Equal(-1, Screen.sleepTimeout);
        Do("touch B1");
        AssertPlays(script.MainBtn[0], "Piano 1");
    }

    [Fact]
    public void BackButtonQuits()
    {
        var quits = 0;
        Application.quitting += () => quits++;
        // A plain frame must not quit; only the Escape release on the next command may.
        Do("wait 0");
        Assert.Equal(0, quits);
        Do("back");
        Assert.Equal(1, quits);
    }

    [Fact]
    public void MainKeySoundsLightsAndThrowsAnEffect()
    {
        Do("touch B1", "wait 2", "touch B4");
        AssertPlays(script.MainBtn[3], "Piano 4");
        Assert.Equal(new[] { "B4" }, Program.Lit(script));
        // Single shows that B1's effect is already gone after two seconds, and B4's effect lies at
        // its key's x, -2.6.
        Assert.Equal((-2.6f, -4.5f), Xy(Assert.Single(Program.Effects())));
        Do("wait 2");
        Assert.Empty(Program.Effects());
    }

    [Fact]
    public void SecondRowPlaysTheNoteAndClearsTheMainKeys()
    {
        Do("touch B1", "touch BB3");
        AssertPlays(script.ChildBtn[2], "Piano 3");
        Assert.Empty(Program.Lit(script));
    }

    [Fact]
    public void LiftingTheFingerClearsTheKeys()
    {
        // The finger ends off the keys, so only the full reset can clear B6.
        Do("touch B6", "slide Party", "lift");
        Assert.Empty(Program.Lit(script));
    }

    [Fact]
    public void ChoosingAnInstrumentMovesPartyAsksForAnAdvertAndChangesTheSound()
    {
        Do("sound Drum");
        Assert.Equal((-1.45f, 3.3f), Xy(script.Party));
        // Each valid instrument choice makes exactly one advert request.
        Assert.Equal(1, Advertisement.requests);
        Do("touch B2");
        AssertPlays(script.MainBtn[1], "Drum 2");
    }

    [Fact]
    public void NoteButtonPlaysOnTheSecondRow()
    {
        Do("child 2");
        // The argument 2 selects ChildBtn[2] and the clip "Piano 3": the index counts from 0 while
        // clip names count from 1.
        AssertPlays(script.ChildBtn[2], "Piano 3");
    }

    // The rules and error paths

    [Fact]
    public void MainKeyDoesNotSoundAgainUntilItsClipHasEnded()
    {
        // A replay at 0.5 s would still sound at 1.1 s.
        Do("touch B4", "wait 0.5", "slide B4", "wait 0.6");
        Assert.False(script.MainBtn[3].GetComponent<AudioSource>().isPlaying);
        // The slide at 0.5 s made no second effect either.
        Assert.Single(Program.Effects());
        // At 1.1 s the first clip has ended, so the same slide now sounds and adds an effect.
        Do("slide B4");
        AssertPlays(script.MainBtn[3], "Piano 4");
        Assert.Equal(2, Program.Effects().Count());
    }

    [Fact]
    public void SecondRowPlaysThroughUnderASlidingFingerButRestartsOnATouch()
    {
        // A restart at 0.5 s would still sound at 1.1 s.
        Do("touch BB3", "wait 0.5", "slide BB3", "wait 0.6");
        Assert.False(script.ChildBtn[2].GetComponent<AudioSource>().isPlaying);
        // Engine time is 1.1 here, so the second touch restarts the clip at 1.6 and the check at
        // 2.2 falls within its second.
        Do("touch BB3", "wait 0.5", "touch BB3", "wait 0.6");
        AssertPlays(script.ChildBtn[2], "Piano 3");
    }

    [Fact]
    public void UnknownInstrumentLightsKeysButPlaysNothing()
    {
        Do("sound Banjo", "touch B5");
        // An unknown instrument leaves Party at its laid-out place and asks for no advert.
        Assert.Equal((-7.24f, 3.3f), Xy(script.Party));
        Assert.Equal(0, Advertisement.requests);
        Assert.Equal(new[] { "B5" }, Program.Lit(script));
        Do("touch BB1", "child 3");
        Assert.DoesNotContain(Engine.objects, o => o.GetComponent<AudioSource>()?.isPlaying == true);
    }

    [Fact]
    public void NoteButtonRejectsTextAndIndicesOutsideTheRow()
    {
        // These calls go straight to the script without a frame: "x" is not a number, and 12 lies
        // past the seven second-row keys.
        Assert.Throws<FormatException>(() => script.OnChildBnt("x"));
        Assert.Throws<ArgumentOutOfRangeException>(() => script.OnChildBnt("12"));
    }
}
