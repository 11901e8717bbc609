// A plain stand-in for the Unity engine, which cannot be had here: time, input, levels, animators, text and the player loop.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// Scenes are not written here, so a level is not loaded: the request is recorded for the host to read.
    /// </summary>
    public static class Application
    {
        public static int loadedLevel = -1;
        public static string loadedLevelName;
        public static bool quitAsked;

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
        }

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
        }

        public static void Quit()
        {
            quitAsked = true;
        }
    }

    public struct Touch
    {
        public Vector2 position;
    }

    /// <summary>
    /// Set by the host as the device would: the fingers now down, the mouse and whether its left button is held.
    /// </summary>
    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static Vector3 mousePosition;
        public static bool mouseHeld;
        internal static bool mouseHeldBefore;

        public static int touchCount => touches.Length;

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && mouseHeld && !mouseHeldBefore;
        }
    }

    /// <summary>
    /// Records its parameters; no animation is played.
    /// </summary>
    public class Animator : Component
    {
        readonly Dictionary<string, bool> parameters = new Dictionary<string, bool>();

        public void SetTrigger(string name)
        {
            parameters[name] = true;
        }

        public void SetBool(string name, bool value)
        {
            parameters[name] = value;
        }

        public bool GetBool(string name)
        {
            return parameters.TryGetValue(name, out var value) && value;
        }
    }

    public class GUIText : Component
    {
        public string text;
    }

    public class AudioClip : Object
    {
    }

    /// <summary>
    /// The engine's frame: the host calls Step once a frame and Reset before a new scene.
    /// </summary>
    public static class PlayerLoop
    {
        class Coroutine
        {
            public MonoBehaviour owner;
            public IEnumerator routine;
            public double resumeAt;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroys = new List<Object>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static double time;

        public static void Reset()
        {
            objects.Clear();
            destroys.Clear();
            coroutines.Clear();
            Physics.contacts.Clear();
            time = 0;
            Application.loadedLevel = -1;
            Application.loadedLevelName = null;
            Application.quitAsked = false;
            Input.touches = new Touch[0];
            Input.mouseHeld = Input.mouseHeldBefore = false;
        }

        /// <summary>
        /// Start once before an object's first Update, collisions, Update, coroutines, then the destroys.
        /// </summary>
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            time += deltaTime;
            foreach (var behaviour in Behaviours().Where(b => !b.started))
            {
                behaviour.started = true;
                if (Send(behaviour, "Start") is IEnumerator routine) behaviour.StartCoroutine(routine);
            }
            Physics.Simulate(deltaTime);
            foreach (var behaviour in Behaviours().Where(b => b.started)) Send(behaviour, "Update");
            foreach (var coroutine in coroutines.ToArray())
            {
                if (!coroutine.owner) coroutines.Remove(coroutine);
                else if (time + 1e-6 >= coroutine.resumeAt) Resume(coroutine);
            }
            foreach (var obj in destroys)
            {
                obj.destroyed = true;
                if (!(obj is GameObject gameObject)) continue;
                objects.Remove(gameObject);
                foreach (var component in gameObject.components) component.destroyed = true;
            }
            destroys.Clear();
            Input.mouseHeldBefore = Input.mouseHeld;
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(coroutine);
            Resume(coroutine);
        }

        static void Resume(Coroutine coroutine)
        {
            if (!coroutine.routine.MoveNext()) coroutines.Remove(coroutine);
            else coroutine.resumeAt = time + (coroutine.routine.Current is WaitForSeconds wait ? wait.seconds : 0);
        }

        static List<MonoBehaviour> Behaviours()
        {
            return objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        /// <summary>
        /// Calls the message on each script of the object that has it, public or private.
        /// </summary>
        internal static void Send(GameObject target, string message, object argument)
        {
            foreach (var behaviour in target.components.OfType<MonoBehaviour>().ToList()) Send(behaviour, message, argument);
        }

        static object Send(MonoBehaviour target, string message, params object[] arguments)
        {
            var method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }
    }
}
