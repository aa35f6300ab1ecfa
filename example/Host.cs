using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays Unity's part: loads a scene through its builder, runs frames, hands clicks and keys to
/// the scripts and prints what the screen shows. The tests drive the game through it too.
/// </summary>
public static class Host
{
    /// <summary>Resets the engine, loads the scene and runs one second of frames.</summary>
    public static void Start(string scene)
    {
        Engine.Reset();
        SceneManager.sceneLoaded += (s, mode) => Scenes.Build(s.name);
        LoadScene(scene);
    }

    public static void LoadScene(string scene)
    {
        SceneManager.LoadScene(scene);
        Engine.Run(1f);
    }

    /// <summary>What a button wired to the method does: SendMessage on the n-th (from 1) active
    /// object of that name, then a second of frames.</summary>
    public static void Click(string target, string method, string argument = null)
    {
        string[] parts = target.Split('#');
        int n = parts.Length > 1 ? int.Parse(parts[1]) : 1;
        GameObject go = Active().Where(g => g.name == parts[0]).Skip(n - 1).FirstOrDefault()
            ?? throw new ArgumentException("no active object " + target);
        object value = null;
        if (argument != null)
        {
            ParameterInfo p = go.GetComponents<MonoBehaviour>()
                .Select(b => b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                .FirstOrDefault(m => m != null && m.GetParameters().Length == 1)?.GetParameters()[0]
                ?? throw new ArgumentException("no method " + method + " with an argument on " + target);
            value = Convert(argument, p.ParameterType);
        }
        go.SendMessage(method, value);
        Engine.Run(1f);
    }

    static object Convert(string argument, Type type)
    {
        if (typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject))
        {
            GameObject go = Active().FirstOrDefault(g => g.name == argument) ?? throw new ArgumentException("no active object " + argument);
            return type == typeof(GameObject) ? go : go.GetComponent(type);
        }
        if (type.IsEnum) return Enum.Parse(type, argument);
        return System.Convert.ChangeType(argument, type, CultureInfo.InvariantCulture);
    }

    public static void Key(KeyCode key, float seconds)
    {
        Input.SetKey(key, true);
        Engine.Run(seconds);
        Input.SetKey(key, false);
    }

    /// <summary>Active objects in hierarchy order.</summary>
    public static IEnumerable<GameObject> Active() =>
        Engine.GameObjects.Where(g => g.transform.parent == null).ToList().SelectMany(g => Tree(g.transform)).Where(g => g.activeInHierarchy);

    static IEnumerable<GameObject> Tree(Transform t)
    {
        yield return t.gameObject;
        for (int i = 0; i < t.childCount; i++)
            foreach (var g in Tree(t.GetChild(i))) yield return g;
    }

    /// <summary>The active scene, each active Text, and each active world object with a sprite.</summary>
    public static string Screen()
    {
        var sb = new StringBuilder("scene: " + SceneManager.GetActiveScene().name + "\n");
        foreach (var g in Active())
        {
            Text text = g.GetComponent<Text>();
            if (text != null && text.enabled) sb.Append(g.name + ": " + text.text + "\n");
            SpriteRenderer sprite = g.GetComponent<SpriteRenderer>();
            if (sprite != null && sprite.enabled) sb.Append(g.name + " at " + g.transform.position + "\n");
        }
        return sb.ToString();
    }

    /// <summary>Runs one command line; false for an unknown command.</summary>
    public static bool Command(string line)
    {
        string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return true;
        switch (w[0])
        {
            case "click" when w.Length >= 3: Click(w[1], w[2], w.Length > 3 ? string.Join(" ", w.Skip(3)) : null); return true;
            case "key" when w.Length == 3: Key(Enum.Parse<KeyCode>(w[1]), float.Parse(w[2], CultureInfo.InvariantCulture)); return true;
            case "wait" when w.Length == 2: Engine.Run(float.Parse(w[1], CultureInfo.InvariantCulture)); return true;
            case "scene" when w.Length == 2: LoadScene(w[1]); return true;
            case "screen": Console.Write(Screen()); return true;
            default: return false;
        }
    }

    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: dotnet run --project example -- <Scene>   (commands on standard input)");
            return 2;
        }
        Start(args[0]);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                if (!Command(line.Trim())) Console.Error.WriteLine("unknown command: " + line);
            }
            catch (ArgumentException e) { Console.Error.WriteLine(e.Message); }
        }
        Console.Write(Screen());
        return 0;
    }
}
