// The example host: a short console program that does the Unity player's part for the scripts in
// src/, on the plain UnityEngine stand-in in stubs/. It is not the Unity player.
//   dotnet run --project example -- SCRIPT [WIDTH HEIGHT]
// then one frame a line of standard input: click X Y, touch X Y [PHASE], hit NAME, send MESSAGE,
// load, or an empty line. X and Y count from the screen's top left, as a person sees it.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Host {
    const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static void Main(string[] args) {
        Screen.width = args.Length > 2 ? int.Parse(args[1]) : 480;
        Screen.height = args.Length > 2 ? int.Parse(args[2]) : 800;
        var type = typeof(Menu).Assembly.GetType(args[0]) ?? throw new ArgumentException($"no script named {args[0]}");
        var script = Load(type);
        var texts = type.GetFields(Members).Where(f => f.FieldType == typeof(GUIText)).ToArray();
        string line;
        while ((line = Console.ReadLine()) != null) {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Input.touches.Clear();
            GUI.click = null;
            switch (words.FirstOrDefault()) {
                case "click":
                    GUI.click = new Vector2(float.Parse(words[1]), float.Parse(words[2]));
                    break;
                case "touch":
                    // Unity gives touches in screen coordinates, whose y counts up from the bottom.
                    var phase = words.Length > 3 ? Enum.Parse<TouchPhase>(words[3], true) : TouchPhase.Began;
                    Input.touches.Add(new Touch { position = new Vector2(float.Parse(words[1]), Screen.height - float.Parse(words[2])), phase = phase });
                    break;
                case "hit":
                    Send(script, "OnCollisionEnter", new Collision { collider = new Collider { name = words[1] }, gameObject = new GameObject { name = words[1] } });
                    break;
                case "send":
                    Send(script, words[1]);
                    break;
                case "load":
                    script = Load(type);
                    break;
            }
            Send(script, "Update");
            Send(script, "OnGUI");
            Console.WriteLine($"timeScale {Time.timeScale}");
            foreach (var field in texts) {
                Console.WriteLine($"{field.Name}: {((GUIText)field.GetValue(script)).text}");
            }
        }
    }

    // Creates the script as a scene load does: each engine-object field gets a blank placeholder
    // named after it, the GUITexture covers the 100x100 square at the screen's top right.
    static MonoBehaviour Load(Type type) {
        var script = (MonoBehaviour)Activator.CreateInstance(type);
        foreach (var field in type.GetFields(Members).Where(f => f.FieldType.IsSubclassOf(typeof(UnityEngine.Object)))) {
            var placeholder = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
            placeholder.name = field.Name;
            field.SetValue(script, placeholder);
        }
        script.guiTexture.pixelInset = new Rect(Screen.width - 100, Screen.height - 100, 100, 100);
        Send(script, "Awake");
        Send(script, "Start");
        return script;
    }

    // Calls the method of that name where the script has one, as Unity's messages do.
    static void Send(MonoBehaviour script, string message, params object[] args) =>
        script.GetType().GetMethod(message, Members)?.Invoke(script, args);
}
