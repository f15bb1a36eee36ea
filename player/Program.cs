// The console player, the host's part: it starts the game at scene mainmenu, runs frames and takes
// typed commands, one a line, until quit or the end of input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null && Do(line))
        {
        }
    }

    /// <summary>Registers the scenes, says each one that loads, and builds mainmenu.</summary>
    public static void Start()
    {
        Scenes.Register();
        Engine.loaded = name => Console.WriteLine("scene " + name);
        Engine.Load("mainmenu");
    }

    /// <summary>Carries out one command; false for quit.</summary>
    public static bool Do(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "tap":
                Tap(rest);
                break;
            case "wait" when double.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds):
                for (int i = (int)Math.Round(seconds * 60); i > 0; i--)
                    Engine.Frame();
                break;
            case "touch":
                Contact(rest, "OnTriggerEnter2D");
                break;
            case "leave":
                Contact(rest, "OnTriggerExit2D");
                break;
            case "show":
                Show();
                break;
            case "quit":
                return false;
            case "":
                break;
            default:
                Console.WriteLine("commands: tap NAME, wait SECONDS, touch A B, leave A B, show, quit");
                break;
        }
        return true;
    }

    /// <summary>
    /// Presses a button, flips a toggle, or else sends OnMouseDown to an object with an enabled
    /// collider; then one frame runs.
    /// </summary>
    static void Tap(string name)
    {
        GameObject target = GameObject.Find(name);
        if (target == null)
        {
            Console.WriteLine("no active object " + name);
            return;
        }
        Button button = target.GetComponent<Button>();
        Toggle toggle = target.GetComponent<Toggle>();
        if (button != null && !(button.enabled && button.interactable))
        {
            Console.WriteLine(name + " can't be pressed");
            return;
        }
        if (button != null)
            button.onClick?.Invoke();
        else if (toggle != null)
        {
            toggle.isOn = !toggle.isOn;
            toggle.onValueChanged?.Invoke(toggle.isOn);
        }
        else if (target.GetComponent<Collider2D>()?.enabled == true || target.GetComponent<Collider>()?.enabled == true)
        {
            Engine.tapping = true;
            target.SendMessage("OnMouseDown");
        }
        else
        {
            Console.WriteLine(name + " takes no taps");
            return;
        }
        Engine.Frame();
        Engine.tapping = false;
    }

    /// <summary>
    /// The trigger contact between A, named first, and B: each side's scripts get the message with
    /// the other's collider.
    /// </summary>
    static void Contact(string names, string message)
    {
        string[] pair = names.Split(' ', 2);
        Collider2D a = GameObject.Find(pair[0])?.GetComponent<Collider2D>();
        Collider2D b = pair.Length > 1 ? GameObject.Find(pair[1])?.GetComponent<Collider2D>() : null;
        if (a == null || b == null)
        {
            Console.WriteLine("give two active objects with colliders");
            return;
        }
        a.gameObject.SendMessage(message, b);
        b.gameObject.SendMessage(message, a);
    }

    /// <summary>The screen as text: every active object, indented under its parent.</summary>
    static void Show()
    {
        Console.WriteLine("scene " + Engine.scene + (AudioListener.pause ? ", sound paused" : ", sound on"));
        foreach (GameObject o in Engine.objects.Where(o => o.activeInHierarchy))
        {
            string line = "";
            for (Transform t = o.transform.parent; t != null; t = t.parent)
                line += "  ";
            line += "  " + o.name;
            if (o.tag != "Untagged")
                line += " [" + o.tag + "]";
            Text text = o.GetComponent<Text>();
            if (text != null && text.enabled)
                line += " \"" + text.text + "\"";
            Image image = o.GetComponent<Image>();
            if (image != null && image.fillAmount < 1)
                line += " fill " + (Math.Floor(image.fillAmount * 100) / 100).ToString("0.00", CultureInfo.InvariantCulture);
            if (image != null && image.color.a == 0)
                line += " hidden";
            Button button = o.GetComponent<Button>();
            if (button != null && !(button.enabled && button.interactable))
                line += " (can't be pressed)";
            Toggle toggle = o.GetComponent<Toggle>();
            if (toggle != null)
                line += toggle.isOn ? " on" : " off";
            Scrollbar scrollbar = o.GetComponent<Scrollbar>();
            if (scrollbar != null)
                line += " value " + scrollbar.value.ToString(CultureInfo.InvariantCulture);
            Console.WriteLine(line);
        }
    }
}
