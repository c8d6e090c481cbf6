// A plain stand-in for the Unity engine, not Unity itself: only the members that the scripts in src/
// call, and the few that the example host sets. It renders nothing; it prints a line for each GUI
// control drawn, each level loaded, a quit, each object destroyed, each PlayerPrefs value stored and
// each print().
using System;
using System.Collections.Generic;
using static System.FormattableString;

namespace UnityEngine {
    public class Object {
        public string name;

        public static void Destroy(Object obj) => Console.WriteLine($"Destroy {obj.name}");
    }

    public class GameObject : Object { }

    public class Collider : Object { }

    public class GUISkin : Object { }

    public class GUIText : Object {
        public string text;
    }

    public class Texture : Object {
        // A blank placeholder is one pixel.
        public int width = 1, height = 1;

        public Vector2 texelSize => new Vector2(1f / width, 1f / height);
    }

    public class GUITexture : Object {
        // The texture's rect on the screen, in screen coordinates (y counts up from the bottom).
        public Rect pixelInset;

        public bool HitTest(Vector2 screenPosition) => pixelInset.Contains(screenPosition);
    }

    public class MonoBehaviour : Object {
        public GUITexture guiTexture;

        public static void print(object message) => Console.WriteLine(message);
    }

    public class Collision {
        public Collider collider;
        public GameObject gameObject;
    }

    public struct Vector2 {
        public float x, y;

        public Vector2(float x, float y) {
            this.x = x;
            this.y = y;
        }
    }

    public struct Rect {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height) {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;

        public override string ToString() => Invariant($"({x}, {y}, {width}, {height})");
    }

    public static class Screen {
        public static int width, height;
    }

    public static class Application {
        public static void LoadLevel(string name) => Console.WriteLine($"LoadLevel {name}");

        public static void Quit() => Console.WriteLine("Quit");
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch {
        public TouchPhase phase;
        public Vector2 position;
    }

    public static class Input {
        // This frame's touches, set by the host.
        public static readonly List<Touch> touches = new List<Touch>();

        public static int touchCount => touches.Count;

        public static Touch GetTouch(int index) => touches[index];
    }

    public static class Time {
        public static float timeScale = 1;
    }

    public static class PlayerPrefs {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.GetValueOrDefault(key);

        public static void SetInt(string key, int value) {
            ints[key] = value;
            Console.WriteLine($"PlayerPrefs {key} = {value}");
        }
    }

    public static class GUI {
        public static GUISkin skin;

        // The click that the host gives for this OnGUI pass, in GUI coordinates (y counts down from
        // the top); the first button drawn under it takes it.
        public static Vector2? click;

        public static bool Button(Rect position, string text) => Button(position, text, null);

        public static bool Button(Rect position, string text, string style) {
            Draw("Button", position, text, style);
            if (click is Vector2 point && position.Contains(point)) {
                click = null;
                return true;
            }
            return false;
        }

        public static void Box(Rect position, string text) => Draw("Box", position, text, null);

        public static void DrawTexture(Rect position, Texture image) => Draw("DrawTexture", position, image.name, null);

        static void Draw(string control, Rect position, string text, string style) =>
            Console.WriteLine($"{control} \"{text}\" style={style ?? "-"} skin={skin?.name ?? "-"} rect={position}");
    }
}
