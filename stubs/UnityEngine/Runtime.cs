// Stand-in for the Unity engine (not Unity itself): game time, input set by the host, saved
// preferences (in memory for the run), logging, and Engine, the host's side: one frame step and a
// reset for tests.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        internal static double now;

        public static float time => (float)now;
        public static float deltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        /// <summary>Editor drawing: nothing to draw here.</summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
        }
    }

    public enum TouchPhase
    {
        Began
    }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
    }

    /// <summary>Set by the host before a frame; a click or a tap lasts that one frame.</summary>
    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly List<Touch> touches = new List<Touch>();
        static bool mouseDown;

        public static Vector3 acceleration { get; set; }
        public static Vector3 mousePosition { get; set; }
        public static int touchCount => touches.Count;

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0f;
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
        public static Touch GetTouch(int index) => touches[index];

        /// <summary>The left mouse button goes down at that screen point.</summary>
        public static void Click(Vector3 position)
        {
            mousePosition = position;
            mouseDown = true;
        }

        /// <summary>A finger touches the screen at that point.</summary>
        public static void Tap(Vector2 position) => touches.Add(new Touch { phase = TouchPhase.Began, position = position });

        internal static void EndFrame()
        {
            mouseDown = false;
            touches.Clear();
        }

        internal static void Reset()
        {
            EndFrame();
            axes.Clear();
            acceleration = Vector3.zero;
            mousePosition = Vector3.zero;
        }
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
        public static void DeleteAll() => ints.Clear();
    }

    /// <summary>The host's side of the engine.</summary>
    public static class Engine
    {
        internal static readonly List<(MonoBehaviour script, string method, double time)> invokes = new();
        internal static readonly List<(Object target, double time)> destroys = new();

        /// <summary>
        /// One frame: a pending scene loads, time advances, the active objects' enabled scripts get
        /// Start the first time, then FixedUpdate, then Update; then due Invokes and Destroys run and
        /// the one-frame input ends.
        /// </summary>
        public static void Frame(float deltaTime = 0.02f)
        {
            SceneManager.LoadPending();
            Time.frameCount++;
            Time.deltaTime = deltaTime;
            Time.now += deltaTime;
            List<MonoBehaviour> scripts = GameObject.scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour script in scripts.Where(s => !s.started && Runs(s)))
            {
                script.started = true;
                script.Call("Start");
            }
            foreach (string message in new[] { "FixedUpdate", "Update" })
                foreach (MonoBehaviour script in scripts.Where(s => s.started && Runs(s)))
                    script.Call(message);
            foreach (var due in invokes.Where(i => i.time <= Time.now).ToList())
            {
                invokes.Remove(due);
                if (GameObject.scene.Contains(due.script.gameObject))
                    due.script.Call(due.method);
            }
            foreach (var due in destroys.Where(d => d.time <= Time.now).ToList())
            {
                destroys.Remove(due);
                if (due.target is GameObject gameObject)
                    GameObject.scene.Remove(gameObject);
                else
                    ((Component)due.target).gameObject.components.Remove((Component)due.target);
            }
            Input.EndFrame();
        }

        static bool Runs(MonoBehaviour script) => script.enabled && script.gameObject.activeSelf;

        /// <summary>Back to an empty engine: no scenes, objects, time, input, preferences or ads.</summary>
        public static void Reset()
        {
            GameObject.scene.Clear();
            SceneManager.Reset();
            invokes.Clear();
            destroys.Clear();
            Time.now = 0;
            Time.deltaTime = 0f;
            Time.frameCount = 0;
            Input.Reset();
            PlayerPrefs.DeleteAll();
            Advertisement.Reset();
        }
    }
}
