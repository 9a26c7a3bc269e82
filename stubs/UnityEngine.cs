// A stand-in for the Unity engine, which these machines do not have. It holds only the members that
// MainScript and AdsCotroller call, each doing its work plainly, and the few that a host needs to lay
// out a scene and run its frames (marked "host").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero => new Vector2(0f, 0f);

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Object
    {
        public string name;

        // Clones the given object, with its components, into the scene; a null one throws, as in the engine.
        public static GameObject Instantiate(GameObject original)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var copy = new GameObject(original.name + "(Clone)");
            copy.components.Clear();
            foreach (var part in original.components)
            {
                var clone = (Component)part.MemberwiseClone();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            return copy;
        }

        // The object leaves the scene once t seconds of engine time have passed.
        public static void Destroy(GameObject obj, float t)
        {
            Engine.doomed[obj] = Engine.time + t;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        // host: a new object in the scene
        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            AddComponent<Transform>();
            if (inScene) Engine.objects.Add(this);
        }

        public Transform transform => GetComponent<Transform>();

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        // host
        public T AddComponent<T>() where T : Component, new()
        {
            var part = new T { gameObject = this };
            components.Add(part);
            return part;
        }
    }

    public class Component : Object
    {
        internal GameObject gameObject;

        public new string name => gameObject.name;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    public class Sprite : Object { }

    public class AudioClip : Object
    {
        internal float length;

        // host: a silent clip of lengthSamples / frequency seconds
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        float playedAt = float.NegativeInfinity;

        // Starts the clip from its start.
        public void Play()
        {
            playedAt = Engine.time;
        }

        // True from Play() until the clip's length has passed in engine time.
        public bool isPlaying => clip != null && Engine.time < playedAt + clip.length;
    }

    // An orthographic camera centred on the world's origin, 10 units high on a 1920 by 1080 pixel screen.
    public class Camera : Component
    {
        const float unitsPerPixel = 10f / 1080f;
        const float halfWidth = 960f, halfHeight = 540f;

        public static Camera main => Engine.objects.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            return new Vector3((p.x - halfWidth) * unitsPerPixel, (p.y - halfHeight) * unitsPerPixel, p.z);
        }

        // host
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            return new Vector3(p.x / unitsPerPixel + halfWidth, p.y / unitsPerPixel + halfHeight, p.z);
        }
    }

    public class BoxCollider2D : Component
    {
        // host
        public Vector2 size = new Vector2(1f, 1f);
    }

    public struct RaycastHit2D
    {
        public BoxCollider2D collider;

        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    public static class Physics2D
    {
        // Cast with a zero direction, as the script does, the ray is a point query: it hits the first box
        // collider in the scene that holds the point.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            return new RaycastHit2D
            {
                collider = Engine.objects.Select(o => o.GetComponent<BoxCollider2D>()).FirstOrDefault(box => box != null
                    && Math.Abs(origin.x - box.gameObject.transform.position.x) <= box.size.x / 2f
                    && Math.Abs(origin.y - box.gameObject.transform.position.y) <= box.size.y / 2f)
            };
        }
    }

    public enum TouchPhase { Began, Moved, Ended }

    public struct Touch
    {
        public TouchPhase phase;
        // host: in pixels
        public Vector2 position;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        // host: the finger (this stand-in has one) and the released key for the next frame only
        public static Touch? touch;
        public static KeyCode? keyUp;

        public static int touchCount => touch.HasValue ? 1 : 0;

        public static Touch GetTouch(int index) => touch.Value;

        // The first touch's position in pixels.
        public static Vector3 mousePosition => touch?.position ?? Vector2.zero;

        public static bool GetKeyUp(KeyCode key) => keyUp == key;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        // Starts at the system setting, as the engine's does.
        public static int sleepTimeout = SleepTimeout.SystemSetting;
    }

    public static class Application
    {
        // host: raised by Quit()
        public static Action quitting;

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }

    public static class Random
    {
        static readonly System.Random numbers = new System.Random();

        // The maximum is excluded.
        public static int Range(int min, int max) => numbers.Next(min, max);
    }

    public static class Resources
    {
        // A prefab that the Resources folder beside the program holds loads as an object outside the
        // scene; any other name loads as null.
        public static Object Load(string path)
        {
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".prefab");
            return File.Exists(file) ? new GameObject(path, false) : null;
        }
    }

    // host: the engine's own loop and scene
    public static class Engine
    {
        internal static float time;
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly Dictionary<GameObject, float> doomed = new Dictionary<GameObject, float>();

        // One frame: that much engine time passes, objects whose time is up leave the scene, then each
        // MonoBehaviour's own Start() runs once and its Update() every frame. The input set for this
        // frame is gone after it.
        public static void Frame(float seconds)
        {
            time += seconds;
            foreach (var gone in doomed.Where(d => d.Value <= time).Select(d => d.Key).ToList())
            {
                objects.Remove(gone);
                doomed.Remove(gone);
            }
            try
            {
                foreach (var script in objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
                {
                    if (!script.started)
                    {
                        script.started = true;
                        Call(script, "Start");
                    }
                    Call(script, "Update");
                }
            }
            finally
            {
                Input.touch = null;
                Input.keyUp = null;
            }
        }

        static void Call(MonoBehaviour script, string method)
        {
            script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        // A fresh engine: an empty scene at time 0, no input, no quit handler, the system's sleep setting.
        public static void Reset()
        {
            time = 0f;
            objects.Clear();
            doomed.Clear();
            Input.touch = null;
            Input.keyUp = null;
            Screen.sleepTimeout = SleepTimeout.SystemSetting;
            Application.quitting = null;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        public Sprite sprite;
    }
}
