// The host's part, where Unity would load a scene: lays out the objects that MainScript expects, as its
// comments describe them, runs its frames, and reads one command a line from standard input:
// touch NAME, slide NAME, lift, back, sound NAME, child TEXT, wait SECONDS.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public static class Program
{
    // Each main key stands at the x where MainScript places its effect, B1 to B10.
    static readonly float[] KeyX = { -7.8f, -6f, -4.4f, -2.6f, -0.96f, 0.85f, 2.57f, 4.26f, 5.5f, 7.8f };
    /// <summary>
    /// The last touched point in pixels, kept so that "lift" ends the touch where the last touch or
    /// slide left it; before any touch it is the zero vector, the screen's corner.
    /// </summary>
    static Vector2 finger;

    // Lays out the scene and returns its script; its Start runs on the first frame.
    public static MainScript Lay()
    {
        // Camera.main is the first object holding a Camera, and Do converts every touch through
        // it, so the camera must be laid out.
        new GameObject("Main Camera").AddComponent<Camera>();
        var script = new GameObject("Keyboard").AddComponent<MainScript>();
        // Lit compares sprites by reference, so a main key counts as lit only when its Image holds
        // this very Pr instance.
        script.Wr = new Sprite { name = "Wr" };
        script.Pr = new Sprite { name = "Pr" };
        script.PianoMain = Clips("Piano");
        script.OrganMain = Clips("Organ");
        script.DrumMain = Clips("Drum");
        script.XylophoneMain = Clips("Xylophone");
        script.FluteMAin = Clips("Flute");
        script.ToysMain = Clips("Toys");
        // Main keys lie at y -3 and second-row keys at x -6, -4 … 6 and y -0.5; the closest main
        // keys are 1.24 apart, more than a 1.2-wide box, so no point falls in two keys. Second-row
        // keys get no Image.
        script.MainBtn = KeyX.Select((x, k) => Key("B" + (k + 1), x, -3f, script.Wr)).ToList();
        script.ChildBtn = Enumerable.Range(0, 7).Select(k => Key("BB" + (k + 1), 2f * k - 6f, -0.5f, null)).ToList();
        script.Party = new GameObject("Party");
        script.Party.transform.position = new Vector2(-7.24f, 3.3f);
        return script;
    }

    // Ten blank clips of one second, "<instrument> 1" to "<instrument> 10".
    static List<AudioClip> Clips(string instrument)
    {
        // 44100 samples at 44100 Hz make each clip exactly one second long, so isPlaying holds for
        // one second of engine time after Play.
        return Enumerable.Range(1, 10).Select(k => AudioClip.Create(instrument + " " + k, 44100, 1, 44100, false)).ToList();
    }

    static GameObject Key(string name, float x, float y, Sprite look)
    {
        var key = new GameObject(name);
        key.transform.position = new Vector2(x, y);
        key.AddComponent<BoxCollider2D>().size = new Vector2(1.2f, 1.5f);
        key.AddComponent<AudioSource>();
        if (look != null) key.AddComponent<Image>().sprite = look;
        return key;
    }

    // Carries out one command, then runs a frame.
    public static void Do(MainScript script, string line)
    {
        // The limit of 2 keeps the rest of the line as one argument. An empty line gives the word
        // "", which falls to the unknown-command error.
        var words = line.Trim().Split(' ', 2);
        var arg = words.Length > 1 ? words[1] : "";
        var seconds = 0f;
        switch (words[0])
        {
            case "touch":
            case "slide":
                // Effect copies carry a "(Clone)" suffix, so a key's own name never matches them.
                var target = Engine.objects.FirstOrDefault(o => o.name == arg) ?? throw new ArgumentException("no object named " + arg);
                // One world unit is 108 pixels, so B1 at (-7.8, -3) becomes (-842.4 + 960, -324 +
                // 540) = (117.6, 216).
                var at = Camera.main.WorldToScreenPoint(target.transform.position);
                finger = new Vector2(at.x, at.y);
                // Frame clears Input afterwards, so each touch or slide lasts exactly one frame.
                Input.touch = new Touch { phase = words[0] == "touch" ? TouchPhase.Began : TouchPhase.Moved, position = finger };
                break;
            case "lift":
                Input.touch = new Touch { phase = TouchPhase.Ended, position = finger };
                break;
            case "back":
                Input.keyUp = KeyCode.Escape;
                break;
            case "sound":
                script.OnSoundChange(arg);
                break;
            case "child":
                script.OnChildBnt(arg);
                break;
            case "wait":
                // A bad number throws FormatException before any frame runs; Main prints it.
                seconds = float.Parse(arg);
                break;
            default:
                throw new ArgumentException("unknown command " + words[0]);
        }
        // Sound and note commands still run a frame, with no input and no time passing.
        Engine.Frame(seconds);
    }

    public static IEnumerable<string> Lit(MainScript script) => script.MainBtn.Where(b => b.GetComponent<Image>().sprite == script.Pr).Select(b => b.name);

    public static IEnumerable<GameObject> Effects() => Engine.objects.Where(o => o.name.EndsWith("(Clone)"));

    static string State(MainScript script)
    {
        // A source only counts as playing while it has a clip, so reading a.clip.name here cannot
        // hit a null clip.
        var playing = Engine.objects.Select(o => o.GetComponent<AudioSource>()).Where(a => a != null && a.isPlaying).Select(a => a.name + "=" + a.clip.name);
        var effects = Effects().Select(o => o.name + " at " + At(o.transform.position));
        return $"lit: {List(Lit(script))} | playing: {List(playing)} | effects: {List(effects)} | Party at {At(script.Party.transform.position)} | adverts: {Advertisement.requests} | sleepTimeout: {Screen.sleepTimeout}";
    }

    static string List(IEnumerable<string> items) => items.Any() ? string.Join("; ", items) : "none";

    static string At(Vector3 p) => $"({p.x}, {p.y})";

    static void Main()
    {
        var script = Lay();
        var quit = false;
        Application.quitting += () => quit = true;
        // This zero-second frame runs MainScript's Start, so the first printed state already shows
        // its effects.
        Engine.Frame(0f);
        Console.WriteLine(State(script));
        string line;
        // The quit flag is checked before each read, so reading stops after the command that quit,
        // once its state is printed. End of input also ends the loop.
        while (!quit && (line = Console.ReadLine()) != null)
        {
            try
            {
                Do(script, line);
            }
            catch (Exception e)
            {
                // Exceptions thrown inside Start or Update arrive unwrapped, because Call passes
                // DoNotWrapExceptions. Frame's finally still clears the input.
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
            }
            Console.WriteLine(State(script));
        }
        if (quit) Console.WriteLine("quit (Application.quitting)");
    }
}
