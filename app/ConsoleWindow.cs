/*
 * Reads text commands one line at a time and turns each into simulated input on the engine's Input
 * state, pointer handlers and UI components, then advances the engine by calling Frames. Execute
 * splits a line into a command word, the raw rest of the line and the space-separated arguments,
 * and Command dispatches on the word. Any exception from parsing or from a handler is caught and
 * printed, so one bad line doesn't end the loop. Input commands set Input state or call handlers,
 * then run one or more frames, and touch and pinch clear the touches afterwards. Show prints the
 * active object tree under a named object with its texts and colours.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The text console that stands in for the window: each command line is turned into the input of
/// one or more frames, and "show" prints what is on screen.
/// </summary>
public static class ConsoleWindow
{
    public const string Help =
        "key K | hold K | release K | click NAME | hover NAME | leave NAME | wheel D | drag DX DY |\n" +
        "touch DX DY | pinch D | type TEXT | choose NAME V | screen W H | frames N | show NAME";

    public static void Run(TextReader input)
    {
        string line;
        // isQuitting is checked before each read, so a quit raised during the last command's
        // frames stops the loop; ReadLine returning null at the end of input stops it too.
        while (!Application.isQuitting && (line = input.ReadLine()) != null)
        {
            Execute(line);
        }
    }

    public static void Execute(string line)
    {
        // Splitting into at most two parts keeps the rest of the line whole for commands that take
        // spaces. For example, "type hello world" gives rest "hello world" and args ["hello",
        // "world"].
        string[] words = line.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1].Trim() : "";
        // For an empty rest, args is empty, so a command such as "wheel" with no number throws an
        // index error that Execute reports.
        string[] args = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            Command(words[0], rest, args);
        }
        catch (Exception e)
        {
            // As the engine's log: the failed command is reported and the next one is read.
            Console.WriteLine("error: " + e.Message);
        }
    }

    static void Command(string command, string rest, string[] args)
    {
        switch (command)
        {
            // A blank line trims to "" and is ignored. "#" is ignored only as a separate first
            // word, so "#note" falls to the unknown-command reply.
            case "": case "#": return;
            // Key names are parsed case-insensitively; an unknown name throws and is reported.
            case "key": Input.PressKey(Key(rest)); Frames(1); break;
            case "hold": Input.HoldKey(Key(rest), true); Frames(1); break;
            case "release": Input.HoldKey(Key(rest), false); Frames(1); break;
            case "click": Click(rest); break;
            case "hover": Pointer<IPointerEnterHandler>(rest, h => h.OnPointerEnter(new PointerEventData())); break;
            case "leave": Pointer<IPointerExitHandler>(rest, h => h.OnPointerExit(new PointerEventData())); break;
            case "wheel": Input.SetWheel(Number(args[0])); Frames(1); break;
            case "drag": Drag(Number(args[0]), Number(args[1])); break;
            case "touch": Touch(Number(args[0]), Number(args[1])); break;
            case "pinch": Pinch(Number(args[0])); break;
            // Text goes only to the focused InputField, but the frame runs even when none is
            // focused.
            case "type": if (InputField.focused != null) InputField.focused.Type(rest); Frames(1); break;
            // The value is truncated to an int, so "choose NAME 2.7" selects 2. A missing or
            // inactive object or one without a TMP_Dropdown changes nothing, but a frame still
            // runs.
            case "choose": if (Target(args[0])?.GetComponent<TMP_Dropdown>() is TMP_Dropdown d) d.value = (int)Number(args[1]); Frames(1); break;
            case "screen": Screen.SetResolution((int)Number(args[0]), (int)Number(args[1]), false); Frames(1); break;
            // This uses the whole rest of the line, so "frames 3 4" fails to parse. A count of
            // zero or less runs no frame.
            case "frames": Frames((int)Number(rest)); break;
            case "show": Show(rest); break;
            default: Console.WriteLine("unknown command; commands: " + Help); break;
        }
    }

    public static void Frames(int count)
    {
        // The loop stops early if a frame sets isQuitting.
        for (int i = 0; i < count && !Application.isQuitting; i++) Engine.RunFrame();
    }

    /// <summary>The object of that name, an active one first.</summary>
    public static GameObject Find(string name)
    {
        // OrderBy is stable, so among objects with the same activity the first in GameObject.all
        // wins; the result is null when no object has that name.
        return GameObject.all.Where(g => g.name == name).OrderBy(g => g.activeInHierarchy ? 0 : 1).FirstOrDefault();
    }

    static KeyCode Key(string name) { return (KeyCode)Enum.Parse(typeof(KeyCode), name, true); }

    static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    static GameObject Target(string name)
    {
        GameObject go = Find(name);
        // One message covers both a missing object and an inactive one, and both return null.
        if (go == null || !go.activeInHierarchy) Console.WriteLine("no active object named " + name);
        return go != null && go.activeInHierarchy ? go : null;
    }

    /// <summary>A left click: the object's pointer-click handlers, then its button's listeners.</summary>
    static void Click(string name)
    {
        GameObject go = Target(name);
        if (go == null) return;
        // ToArray takes a snapshot first, so a handler that changes the components doesn't alter
        // the sequence being walked.
        foreach (IPointerClickHandler h in go.Components.OfType<IPointerClickHandler>().ToArray())
        {
            h.OnPointerClick(new PointerEventData { button = PointerEventData.InputButton.Left });
        }
        Button button = go.GetComponent<Button>();
        if (button != null) button.onClick.Invoke();
        Frames(1);
    }

    static void Pointer<T>(string name, Action<T> call)
    {
        GameObject go = Target(name);
        if (go == null) return;
        foreach (T h in go.Components.OfType<T>().ToArray()) call(h);
        Frames(1);
    }

    /// <summary>Right button pressed at the screen centre, moved by (dx, dy) pixels, released.</summary>
    static void Drag(float dx, float dy)
    {
        // On a 1920x1080 screen, "drag 100 -50" presses at (960, 540), holds at (1060, 490) on the
        // second frame and releases on the third.
        Vector3 start = new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
        Input.mousePosition = start;
        Input.SetMouseButton(1, true);
        Frames(1);
        Input.mousePosition = start + new Vector3(dx, dy, 0);
        Input.SetMouseButton(1, true);
        Frames(1);
        Input.SetMouseButton(1, false);
        Frames(1);
    }

    static void Touch(float dx, float dy)
    {
        // A single touch with only deltaPosition set lasts exactly one frame; clearing it
        // afterwards keeps later frames from seeing it again.
        Input.touches = new[] { new UnityEngine.Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(dx, dy) } };
        Frames(1);
        Input.touches = new UnityEngine.Touch[0];
    }

    /// <summary>Two fingers 200 pixels apart, spread by d pixels, lifted.</summary>
    static void Pinch(float d)
    {
        // On a 1920-wide screen the fingers are at x 860 and 1060. "pinch 50" moves the second
        // finger to 1110, so the gap grows from 200 to 250; a negative d closes it. Finger a stays
        // Stationary while b goes Began, Moved, Ended over three frames.
        Vector2 a = new Vector2(Screen.width / 2f - 100, Screen.height / 2f);
        Vector2 b = new Vector2(Screen.width / 2f + 100, Screen.height / 2f);
        Vector2 moved = new Vector2(b.x + d, b.y);
        Input.touches = new[] { new UnityEngine.Touch { phase = TouchPhase.Stationary, position = a }, new UnityEngine.Touch { phase = TouchPhase.Began, position = b } };
        Frames(1);
        Input.touches = new[] { new UnityEngine.Touch { phase = TouchPhase.Stationary, position = a }, new UnityEngine.Touch { phase = TouchPhase.Moved, position = moved } };
        Frames(1);
        Input.touches = new[] { new UnityEngine.Touch { phase = TouchPhase.Stationary, position = a }, new UnityEngine.Touch { phase = TouchPhase.Ended, position = moved } };
        Frames(1);
        Input.touches = new UnityEngine.Touch[0];
    }

    /// <summary>Prints the active objects under the named one, with their texts and colours.</summary>
    public static void Show(string name)
    {
        GameObject go = Find(name);
        if (go == null) { Console.WriteLine("no object named " + name); return; }
        if (!go.activeInHierarchy) { Console.WriteLine(name + " (hidden)"); return; }
        Show(go, 0);
    }

    static void Show(GameObject go, int depth)
    {
        // The root was already checked with activeInHierarchy. Below it, an inactive object and
        // its whole subtree are left out.
        if (!go.activeSelf) return;
        string line = new string(' ', 2 * depth) + go.name;
        foreach (Component c in go.Components)
        {
            if (c is TMP_Text t) line += " \"" + t.text + "\" " + t.color;
            if (c is Text u) line += " \"" + u.text + "\" " + u.color;
            if (c is TextMesh m) line += " \"" + m.text + "\"";
            if (c is Image i) line += " " + i.color;
            // A disabled renderer prints "(not drawn)" in place of its material colour.
            if (c is Renderer r) line += r.enabled ? " " + r.material.color : " (not drawn)";
            if (c is Camera cam) line += " background " + cam.backgroundColor + " at " + go.transform.position;
            if (c is CanvasGroup g) line += " alpha " + g.alpha;
        }
        // A null character has no glyph: it is not on screen.
        Console.WriteLine(line.Replace("\n", "\\n").Replace("\0", ""));
        // Each level of depth indents by two more spaces.
        for (int k = 0; k < go.transform.childCount; k++) Show(go.transform.GetChild(k).gameObject, depth + 1);
    }
}
