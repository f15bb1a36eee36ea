// What the scene files would hold: each scene's objects, the scripts on them and their public
// fields, wired by name as the editor wires them. Pictures are blank sprites.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>The build settings: the scenes that exist.</summary>
    public static void Register()
    {
        Engine.scenes["mainmenu"] = Mainmenu;
        Engine.scenes["mainmenu2"] = Mainmenu2;
        Engine.scenes["sonuc"] = Sonuc;
    }

    static void Mainmenu()
    {
        mainmenu menu = Make("mainmenu").AddComponent<mainmenu>();
        menu.logo = Make("logo");
        menu.slctktgr = Make("slctktgr");
        menu.panel = Make("panel");
        menu.panel1 = Make("panel1", active: false);
        menu.butonokk = Press("butonokk", menu.butonok);
        Buttons(menu, menu.panel1, "mem1", "mem2", "log1", "log2", "log3", "calc1", "calc2", "vis1", "vis2");
        Make("onesignal").AddComponent<onesignal>();
        NewGamePlaySystem run = Make("NewGamePlaySystem").AddComponent<NewGamePlaySystem>();
        run.scenes = Engine.scenes.Keys.Where(name => name.StartsWith("Level")).ToArray();
        run.resultScene = "mainmenu2";
        Make("gpgleaderboard").AddComponent<gpgleaderboard>();
    }

    static void Mainmenu2()
    {
        GameObject root = Make("mainmenu1");
        mainmenu1 menu = root.AddComponent<mainmenu1>();
        menu.btn = Make("btn", root).AddComponent<Toggle>();
        menu.btn.onValueChanged = isOn => menu.toogle();
        menu.scrollBar = Make("scrollBar", root).AddComponent<Scrollbar>();
        GameObject list = Make("scrollRect", root);
        menu.scrollRect = list.AddComponent<ScrollRect>();
        Buttons(menu, list, "mem1", "mem2", "log1", "log2", "log3", "calc1", "calc2", "vis1", "vis2");
        foreach (string locked in new[] { "log3", "vis1", "vis2", "calc1", "calc2" })
            Make("kilit " + locked, list, "kilit");
        Press("leaderboard", menu.showLeaderboard, root);
        Press("play", menu.PlayGame, root);
        Buttons(menu, root, "next", "previous");
        GameObject summary = Make("summary");
        Labels(summary.AddComponent<resultPanel>(), summary, "memory", "logic", "calculation", "visual", "total");
    }

    static void Sonuc()
    {
        GameObject root = Make("NewBehaviourScript");
        NewBehaviourScript result = root.AddComponent<NewBehaviourScript>();
        result.panel = new GameObject[9];
        for (int n = 1; n <= 9; n++)
        {
            result.panel[n - 1] = Make("panel" + n, root);
            Labels(result, result.panel[n - 1], "lvl" + n + "d", "lvl" + n + "t", "lvl" + n + "dogru", "lvl" + n + "yanls");
        }
        Buttons(result, root, "nextScene", "okbtn", "facebtn");
    }

    static GameObject Make(string name, GameObject parent = null, string tag = "Untagged", bool active = true)
    {
        GameObject o = new GameObject(name) { tag = tag };
        if (parent != null)
            o.transform.SetParent(parent.transform);
        o.SetActive(active);
        return o;
    }

    static Text Label(string name, GameObject parent = null) => Make(name, parent).AddComponent<Text>();

    static GameObject Press(string name, Action onClick, GameObject parent = null, string tag = "Untagged", bool active = true)
    {
        GameObject o = Make(name, parent, tag, active);
        o.AddComponent<Button>().onClick = onClick;
        return o;
    }

    /// <summary>Buttons named as the script's handlers, each wired to its own.</summary>
    static void Buttons(MonoBehaviour script, GameObject parent, params string[] handlers)
    {
        foreach (string handler in handlers)
            Press(handler, Handler(script, handler), parent);
    }

    static Action Handler(MonoBehaviour script, string method) => (Action)Delegate.CreateDelegate(typeof(Action), script, method);

    /// <summary>Texts named as those of the script's public fields that exist, set on them.</summary>
    static void Labels(MonoBehaviour script, GameObject parent, params string[] fields)
    {
        foreach (FieldInfo field in fields.Select(script.GetType().GetField).Where(field => field != null))
            field.SetValue(script, Label(field.Name, parent));
    }
}
