// Does the engine's part for the game's scripts, on the stand-in for the Unity engine: builds each
// scene in code as its scene file would hold it, runs frames, and hands typed keys, contacts and
// button clicks to the scripts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
    public const string StartScene = "StartScreen";
    public const string ConfessionScene = "Confession";
    public const string LevelScene = "Level";
    public const string RedoScene = "Redo";

    public static bool quit;
    private static string pending;
    private static readonly List<GameObject> objects = new List<GameObject>();
    private static readonly HashSet<GameObject> started = new HashSet<GameObject>();
    private static readonly Dictionary<GameObject, string> shown = new Dictionary<GameObject, string>();
    // Each button's onClick: the script's object and the method it calls.
    private static readonly Dictionary<string, (MonoBehaviour script, string method)> buttons = new Dictionary<string, (MonoBehaviour, string)>();

    static Host()
    {
        SceneManager.loadRequested += name => pending = name;
        Application.quitting += () => quit = true;
    }

    public static void Main()
    {
        Load(StartScene);
        string line;
        while (!quit && (line = Console.ReadLine()) != null)
        {
            Run(line);
        }
    }

    public static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        LoadPending();
        Print();
    }

    // Runs one typed command, then the scene load that it asked for, and prints what changed.
    public static void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int count = 1;
        var keys = new List<KeyCode>();
        if (words.Length == 2 && words[0] == "click")
        {
            Click(words[1]);
        }
        else if (words.Length > 1 && words[0] == "key" && Keys(words, keys, ref count))
        {
            Frames(count, keys);
        }
        else if (words.Length == 2 && words[0] == "wait" && int.TryParse(words[1], out count))
        {
            Frames(count, keys);
        }
        else if (words.Length == 3 && words[0] is "hit" or "enter" or "exit")
        {
            Contact(words[0], words[1], words[2]);
        }
        else
        {
            Console.WriteLine("commands: click BUTTON | key KEY... [FRAMES] | wait FRAMES | hit A B | enter A B | exit A B");
        }
        LoadPending();
        Print();
    }

    public static GameObject Find(string name)
    {
        return objects.Find(o => o.name == name);
    }

    // Reads "key KEY... [FRAMES]".
    private static bool Keys(string[] words, List<KeyCode> keys, ref int count)
    {
        int end = words.Length;
        if (int.TryParse(words[end - 1], out int frames))
        {
            count = frames;
            end--;
        }
        for (int i = 1; i < end; i++)
        {
            if (!Enum.TryParse(words[i], true, out KeyCode key) || !Enum.IsDefined(key))
            {
                return false;
            }
            keys.Add(key);
        }
        return keys.Count > 0;
    }

    private static void Frames(int count, List<KeyCode> keys)
    {
        for (int frame = 0; frame < count; frame++)
        {
            Input.held.Clear();
            Input.held.UnionWith(keys);
            Input.down.Clear();
            if (frame == 0)
            {
                Input.down.UnionWith(keys);
            }
            foreach (GameObject o in objects)
            {
                if (o.activeSelf)
                {
                    Send(o, "Update", null);
                }
            }
            foreach (GameObject o in objects)
            {
                Rigidbody2D body = o.GetComponent<Rigidbody2D>();
                if (o.activeSelf && body != null)
                {
                    o.transform.Translate(body.velocity * Time.deltaTime);
                }
            }
            LoadPending();
        }
    }

    private static void Click(string name)
    {
        GameObject button = Find(name);
        if (button != null && button.activeSelf && buttons.TryGetValue(name, out var onClick))
        {
            Send(onClick.script.gameObject, onClick.method, null);
        }
        else
        {
            Console.WriteLine("no active button " + name);
        }
    }

    private static void Contact(string kind, string a, string b)
    {
        GameObject first = Find(a);
        GameObject second = Find(b);
        if (first == null || second == null)
        {
            Console.WriteLine("no object " + (first == null ? a : b));
            return;
        }
        string message = kind == "hit" ? "OnCollisionEnter2D" : kind == "enter" ? "OnTriggerEnter2D" : "OnTriggerExit2D";
        Send(first, message, kind == "hit" ? new Collision2D(second) : Collider(second));
        Send(second, message, kind == "hit" ? new Collision2D(first) : Collider(first));
    }

    private static Collider2D Collider(GameObject o)
    {
        return o.GetComponent<Collider2D>() ?? o.AddComponent<Collider2D>();
    }

    // Start runs on an object before anything else reaches it.
    private static void Send(GameObject o, string message, object value)
    {
        if (started.Add(o))
        {
            o.SendMessage("Start", null);
        }
        o.SendMessage(message, value);
    }

    private static void LoadPending()
    {
        if (pending == null)
        {
            return;
        }
        string name = pending;
        pending = null;
        objects.Clear();
        started.Clear();
        shown.Clear();
        buttons.Clear();
        SceneManager.SetActiveScene(new Scene { name = name });
        Console.WriteLine("scene " + name);
        if (name == StartScene)
        {
            BuildStart();
        }
        else if (name == ConfessionScene)
        {
            BuildConfession();
        }
        else if (name == LevelScene)
        {
            BuildLevel();
        }
        else if (name == RedoScene)
        {
            BuildRedo();
        }
        foreach (GameObject o in objects)
        {
            o.SendMessage("Awake", null);
        }
    }

    private static void BuildStart()
    {
        Startscreen screen = Script<Startscreen>("Startscreen");
        screen.Level1 = ConfessionScene;
        Add("ExitButton").AddComponent<ExitGame>();
        buttons["StartButton"] = (screen, "Begin");
        buttons["ExitButton"] = (screen, "Exit");
    }

    private static void BuildConfession()
    {
        ConfessionText confession = Script<ConfessionText>("ConfessionText");
        confession.Level1 = ConfessionScene;
        confession.Level2 = LevelScene;
        buttons["NextButton"] = (confession, "Talking");
        buttons["Choice1"] = (confession, "ChoiceYes");
        buttons["Choice2"] = (confession, "ChoiceNo");
        buttons["RetryButton"] = (confession, "Restart");
    }

    private static void BuildLevel()
    {
        Add("Camera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
        Gamemanager manager = Script<Gamemanager>("Gamemanager");
        Player player = Body<Player>("Player", 9, 0, 0);
        player.gameObject.AddComponent<SpriteRenderer>();
        player.gameObject.AddComponent<Animator>();
        player.gameManager = manager;
        Body<Enemy>("Enemy", 10, 3, 0).gameObject.AddComponent<SpriteRenderer>();
        Body<FlyingEnemy>("FlyingEnemy", 10, 5, 3).gameObject.AddComponent<SpriteRenderer>();
        Body<Movingblock>("Movingblock", 0, -5, 0);
        Body<HorizontalBlock>("HorizontalBlock", 0, -3, 2);
        Body<DiagonalBlock>("DiagonalBlock", 0, 2, 4);
        Add("Ground", 8, 0, -1);
        Add("LeftWall", 12, -10, 0);
        Add("RightWall", 12, 10, 0);
        Add("Layer11", 11, 3, -1);
        Switch lever = Add("Switch", 0, 6, 0).AddComponent<Switch>();
        lever.breakableWall = new[] { Add("BreakableWall1", 0, 8, 0), Add("BreakableWall2", 0, 8, 1) };
        Add("Portal", 0, 9, 0).AddComponent<Portal>().Level1 = RedoScene;
    }

    private static void BuildRedo()
    {
        RedoConfessionText redo = Script<RedoConfessionText>("RedoConfessionText");
        redo.RedoRedo = RedoScene;
        redo.Mainmenu = StartScene;
        buttons["NextButton"] = (redo, "Talking");
        buttons["Choice1"] = (redo, "ChoiceYes");
        buttons["Choice2"] = (redo, "ChoiceNo");
        buttons["RestartButton"] = (redo, "Restart");
        buttons["MainMenuButton"] = (redo, "MainMenu");
    }

    private static GameObject Add(string name, int layer = 0, float x = 0, float y = 0)
    {
        GameObject o = new GameObject(name);
        o.layer = layer;
        o.transform.position = new Vector3(x, y, 0);
        objects.Add(o);
        return o;
    }

    // An actor with the body that Actor gets.
    private static T Body<T>(string name, int layer, float x, float y) where T : Actor, new()
    {
        GameObject o = Add(name, layer, x, y);
        o.AddComponent<Rigidbody2D>();
        return o.AddComponent<T>();
    }

    // A script whose GameObject and Text fields are filled, as the inspector would, by placeholders
    // named after the fields.
    private static T Script<T>(string name) where T : MonoBehaviour, new()
    {
        T script = Add(name).AddComponent<T>();
        foreach (FieldInfo field in typeof(T).GetFields())
        {
            if (field.FieldType == typeof(GameObject))
            {
                GameObject placeholder = Add(field.Name);
                placeholder.SetActive(field.Name is "StartButton" or "NextButton" or "BackGround1");
                field.SetValue(script, placeholder);
            }
            else if (field.FieldType == typeof(Text))
            {
                field.SetValue(script, Add(field.Name).AddComponent<Text>());
            }
        }
        return script;
    }

    private static void Print()
    {
        foreach (GameObject o in objects)
        {
            Vector3 p = o.transform.position;
            string state = string.Format(CultureInfo.InvariantCulture, "{0}: {1} ({2:0.##}, {3:0.##}, {4:0.##})", o.name, o.activeSelf ? "active" : "inactive", p.x, p.y, p.z);
            Text text = o.GetComponent<Text>();
            SpriteRenderer sprite = o.GetComponent<SpriteRenderer>();
            if (text != null)
            {
                state += " text \"" + text.text + "\"";
            }
            if (sprite != null)
            {
                state += " flipX " + sprite.flipX;
            }
            if (!shown.TryGetValue(o, out string old) || old != state)
            {
                shown[o] = state;
                Console.WriteLine(state);
            }
        }
    }
}
