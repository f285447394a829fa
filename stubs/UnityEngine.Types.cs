// Stand-in for the Unity engine (not the engine itself): vectors, colours, maths, screen, input,
// camera, renderers, assets and the application, holding only the members the scripts use.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero { get { return new Vector2(0, 0); } }
        public static float Distance(Vector2 a, Vector2 b)
        {
            float dx = a.x - b.x, dy = a.y - b.y;
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2})", x, y); }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
        /// <summary>
        /// Components are compared exactly here, while Unity's Vector3 == counts two vectors as
        /// equal when their difference is below a tiny tolerance.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
        public override bool Equals(object o) { return o is Vector3 v && v == this; }
        public override int GetHashCode() { return HashCode.Combine(x, y, z); }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z); }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color black { get { return new Color(0, 0, 0); } }
        public static Color blue { get { return new Color(0, 0, 1); } }
        public static Color green { get { return new Color(0, 1, 0); } }
        public static Color grey { get { return new Color(0.5f, 0.5f, 0.5f); } }
        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color white { get { return new Color(1, 1, 1); } }
        public static Color yellow { get { return new Color(1, 0.92f, 0.016f); } }
        /// <summary>
        /// This is an exact comparison, while Unity compares colours within the same kind of small
        /// tolerance.
        /// </summary>
        public static bool operator ==(Color x, Color y) { return x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a; }
        public static bool operator !=(Color x, Color y) { return !(x == y); }
        public override bool Equals(object o) { return o is Color c && c == this; }
        public override int GetHashCode() { return HashCode.Combine(r, g, b, a); }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a); }
    }

    public static class Mathf
    {
        public static float Abs(float f) { return Math.Abs(f); }
        public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
        public static float Pow(float f, float p) { return (float)Math.Pow(f, p); }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>Set once Quit was called; the console ends the program.</summary>
        public static bool isQuitting { get; private set; }
        /// <summary>
        /// This stub only prints the URL, while Unity hands it to the system to open.
        /// </summary>
        public static void OpenURL(string url) { Console.WriteLine("OpenURL " + url); }
        public static void Quit() { Console.WriteLine("Application.Quit"); isQuitting = true; }
        internal static void Reset() { isQuitting = false; targetFrameRate = -1; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class GUI
    {
        /// <summary>Immediate-mode GUI focus; the stand-in draws no such controls.</summary>
        public static void FocusControl(string name) { }
    }

    public enum CursorMode { Auto, ForceSoftware }

    public static class Cursor
    {
        public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode)
        {
            Console.WriteLine("Cursor " + (texture == null ? "default" : texture.name));
        }
    }

    public enum KeyCode
    {
        None, Return, Escape, Space, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7,
        A, B, D, G, H, I, L, M, N, P, S, Y, UpArrow, DownArrow, RightArrow, LeftArrow
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
    }

    /// <summary>
    /// Input of the stand-in: the console presses keys, moves the mouse, turns the wheel and puts
    /// fingers down; "down" states last one frame.
    /// </summary>
    public static class Input
    {
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> releaseAfterFrame = new HashSet<KeyCode>();
        static readonly bool[] buttonHeld = new bool[3];
        static readonly bool[] buttonDown = new bool[3];
        static float wheel;

        public static bool multiTouchEnabled { get; set; }
        public static Vector3 mousePosition { get; set; }
        public static Touch[] touches { get; set; } = new Touch[0];
        public static int touchCount { get { return touches.Length; } }

        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKey(KeyCode key) { return held.Contains(key); }
        public static bool GetMouseButton(int button) { return buttonHeld[button]; }
        public static bool GetMouseButtonDown(int button) { return buttonDown[button]; }
        public static Touch GetTouch(int index) { return touches[index]; }
        /// <summary>
        /// Every axis except the wheel reads 0 here, while Unity returns the value of any defined
        /// axis and throws for an unknown name.
        /// </summary>
        public static float GetAxis(string axisName) { return axisName == "Mouse ScrollWheel" ? wheel : 0f; }

        /// <summary>A key pressed this frame and released after it.</summary>
        public static void PressKey(KeyCode key) { down.Add(key); held.Add(key); releaseAfterFrame.Add(key); }
        public static void HoldKey(KeyCode key, bool hold) { if (hold) held.Add(key); else held.Remove(key); }
        public static void SetMouseButton(int button, bool hold)
        {
            buttonDown[button] = hold && !buttonHeld[button];
            buttonHeld[button] = hold;
        }
        public static void SetWheel(float value) { wheel = value; }

        internal static void EndFrame()
        {
            down.Clear();
            foreach (KeyCode k in releaseAfterFrame) held.Remove(k);
            releaseAfterFrame.Clear();
            Array.Clear(buttonDown, 0, buttonDown.Length);
            wheel = 0;
        }
    }

    /// <summary>An orthographic camera looking down the z axis; 5 world units above and below its centre.</summary>
    public class Camera : Behaviour
    {
        const float orthographicSize = 5f;
        public Color backgroundColor;

        public static Camera main
        {
            get
            {
                // This returns the first active object with a Camera and ignores the camera's
                // enabled flag; Unity's Camera.main looks for the MainCamera tag instead.
                foreach (GameObject go in GameObject.all)
                {
                    Camera c = go.GetComponent<Camera>();
                    if (c != null && go.activeInHierarchy) return c;
                }
                return null;
            }
        }

        float PixelsPerUnit { get { return Screen.height / (2 * orthographicSize); } }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) * PixelsPerUnit + Screen.width / 2f, (p.y - c.y) * PixelsPerUnit + Screen.height / 2f, p.z - c.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3((p.x - Screen.width / 2f) / PixelsPerUnit + c.x, (p.y - Screen.height / 2f) / PixelsPerUnit + c.y, p.z + c.z);
        }
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha = 1f;
    }

    public class Material
    {
        public Color color = Color.white;
    }

    public class Texture2D : Object
    {
        public Texture2D(int width, int height) { }
    }

    public class TextAsset : Object
    {
        readonly string content;
        public TextAsset(string text) { content = text; }
        public string text { get { return content; } }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
        public Rendering.ShadowCastingMode shadowCastingMode { get; set; }
        public bool receiveShadows { get; set; }
        public bool allowOcclusionWhenDynamic { get; set; }

        internal override Component CloneFor(GameObject go)
        {
            Renderer copy = (Renderer)base.CloneFor(go);
            copy.material = new Material { color = material.color };
            return copy;
        }
    }

    public enum LineAlignment { View, TransformZ }

    public class LineRenderer : Renderer
    {
        // A new line holds two positions, as the engine's does.
        Vector3[] points = new Vector3[2];
        public bool useWorldSpace { get; set; }
        public float startWidth { get; set; }
        public float endWidth { get; set; }
        public LineAlignment alignment { get; set; }
        public int positionCount
        {
            get { return points.Length; }
            set { Array.Resize(ref points, value); }
        }
        public void SetPosition(int index, Vector3 position) { points[index] = position; }
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

    [AttributeUsage(AttributeTargets.Field)]
    public class SpaceAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }
}

namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off, On }
}
