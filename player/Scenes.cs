// What the scene files would hold: each scene's objects, the scripts on them and their public
// fields, wired by name as the editor wires them. Pictures are blank sprites.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects for the engine's scene table. Register maps every scene name to a
/// builder, and Engine.Load runs that builder while scene building is on, so SetActive calls here
/// wake nothing until the load ends. Builders make objects through Make, which adds them to
/// Engine.objects, then attach scripts and fill the scripts' public fields by reflection through
/// Set and Labels, skipping fields a script lacks. Handler binds buttons to script methods by name,
/// and Buttons names each button after its handler, so a tap command names the method it calls.
/// </summary>
public static class Scenes
{
    /// <summary>The build settings: the scenes that exist.</summary>
    public static void Register()
    {
        // Load looks builders up by these exact keys, case included; assigning a key again
        // replaces its builder.
        Engine.scenes["mainmenu"] = Mainmenu;
        Engine.scenes["mainmenu2"] = Mainmenu2;
        Engine.scenes["sonuc"] = Sonuc;
        Engine.scenes["Level1"] = Level1;
        Engine.scenes["Level2"] = Level2;
        Engine.scenes["Level3"] = Level3;
        Engine.scenes["Level4"] = Level4;
        Engine.scenes["Level6"] = Level6;
        Engine.scenes["Level7"] = Level7;
        Engine.scenes["Level8"] = Level8;
        Engine.scenes["Level9"] = Level9;
    }

    static void Mainmenu()
    {
        mainmenu menu = Make("mainmenu").AddComponent<mainmenu>();
        menu.logo = Make("logo");
        menu.slctktgr = Make("slctktgr");
        menu.panel = Make("panel");
        // Inactive, so the buttons put under it on the next line can't be found or tapped until
        // panel1 is set active.
        menu.panel1 = Make("panel1", active: false);
        menu.butonokk = Press("butonokk", menu.butonok);
        Buttons(menu, menu.panel1, "mem1", "mem2", "log1", "log2", "log3", "calc1", "calc2", "vis1", "vis2");
        Make("onesignal").AddComponent<onesignal>();
        NewGamePlaySystem run = Make("NewGamePlaySystem").AddComponent<NewGamePlaySystem>();
        // Every registered scene whose name starts with "Level": eight here, leaving out mainmenu,
        // mainmenu2 and sonuc.
        run.scenes = Engine.scenes.Keys.Where(name => name.StartsWith("Level")).ToArray();
        run.resultScene = "mainmenu2";
        Make("gpgleaderboard").AddComponent<gpgleaderboard>();
    }

    static void Mainmenu2()
    {
        GameObject root = Make("mainmenu1");
        mainmenu1 menu = root.AddComponent<mainmenu1>();
        menu.btn = Make("btn", root).AddComponent<Toggle>();
        // The new value is ignored: Tap flips isOn before invoking this, so btn.isOn already holds
        // the new state when toogle runs.
        menu.btn.onValueChanged = isOn => menu.toogle();
        menu.scrollBar = Make("scrollBar", root).AddComponent<Scrollbar>();
        GameObject list = Make("scrollRect", root);
        menu.scrollRect = list.AddComponent<ScrollRect>();
        Buttons(menu, list, "mem1", "mem2", "log1", "log2", "log3", "calc1", "calc2", "vis1", "vis2");
        // Markers such as "kilit log3" carry only the tag "kilit" and no script.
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
        // Panels panel1 to panel9 fill indices 0 to 8. For n = 3 the labels are lvl3d, lvl3t,
        // lvl3dogru and lvl3yanls, each made only if the script has that field.
        result.panel = new GameObject[9];
        for (int n = 1; n <= 9; n++)
        {
            result.panel[n - 1] = Make("panel" + n, root);
            Labels(result, result.panel[n - 1], "lvl" + n + "d", "lvl" + n + "t", "lvl" + n + "dogru", "lvl" + n + "yanls");
        }
        Buttons(result, root, "nextScene", "okbtn", "facebtn");
    }

    static void Level1()
    {
        GameObject controller = Make("Gamecontroller");
        // Tap sends OnMouseDown only to objects with an enabled Collider2D or Collider, so this
        // collider makes the controller tappable.
        controller.AddComponent<BoxCollider2D>();
        Gamecontroller game = controller.AddComponent<Gamecontroller>();
        Hud(game);
        game.objectPool = new GameObject[10];
        for (int k = 0; k < 10; k++)
        {
            // Pool tiles start inactive, so Load doesn't wake them; when a script activates one,
            // Engine.Enable runs its tiklanma Awake, then OnEnable.
            GameObject tile = game.objectPool[k] = Make("tile" + k, tag: "image", active: false);
            tile.AddComponent<Image>();
            tile.AddComponent<BoxCollider2D>();
            tile.AddComponent<tiklanma>();
        }
    }

    static void Level2()
    {
        GameObject controller = Make("Controller");
        controller.AddComponent<BoxCollider>();
        level2 game = controller.AddComponent<level2>();
        Hud(game);
        game.objectPool = new GameObject[10];
        game.objectPool2 = new GameObject[10];
        for (int k = 0; k < 10; k++)
        {
            game.objectPool[k] = Make("picture" + k, tag: "image", active: false);
            game.objectPool[k].AddComponent<Image>().sprite = new Sprite();
        }
        for (int k = 0; k < 10; k++)
        {
            game.objectPool2[k] = Press("Image" + k, Handler(game, "buton" + k), tag: "alt", active: false);
            // Image k gets the same sprite reference as picture k, e.g. Image3 and picture3.
            game.objectPool2[k].AddComponent<Image>().sprite = game.objectPool[k].GetComponent<Image>().sprite;
        }
        game.panel = Make("panel", tag: "panel");
        game.panel.AddComponent<BoxCollider2D>();
        GameObject gate = Make("gecis");
        gate.AddComponent<BoxCollider2D>();
        Labels(gate.AddComponent<gecis>(), gate, "starttext");
    }

    static void Level3()
    {
        level3yeni game = Make("level3yeni").AddComponent<level3yeni>();
        Hud(game);
        for (int n = 1; n <= 3; n++)
        {
            // n = 1 gives suffix "" and 5 circles, n = 2 gives "2" and 7, n = 3 gives "3" and 9.
            // Only bolum1 starts active.
            string suffix = n == 1 ? "" : n.ToString();
            GameObject stage = Make("bolum" + n, active: n == 1);
            Set(game, "bolum" + n, stage);
            Set(game, "yuvarlak" + suffix, Circles(stage, 2 * n + 3));
            string[] rows = { "altbir", "altiki", "altuc" };
            for (int r = 1; r <= 3; r++)
                Set(game, rows[r - 1] + suffix, Circles(Press(n.ToString() + r, Handler(game, "alt" + n + r), stage), 2 * n + 3));
        }
    }

    /// <summary>
    /// Circle names repeat across parents, so GameObject.Find returns the first active match in
    /// creation order.
    /// </summary>
    static GameObject[] Circles(GameObject parent, int count) => Enumerable.Range(0, count).Select(k => Make("circle" + k, parent, "image", false)).ToArray();

    static void Level4()
    {
        level4 game = Make("level4").AddComponent<level4>();
        Hud(game);
        game.bolum1 = Make("bolum1");
        Press("Image (3)", game.buton1, game.bolum1, "alt");
        game.blm12 = Press("Image (4)", game.buton2, game.bolum1, "alt");
        Press("Image (5)", game.buton3, game.bolum1, "alt");
        // Indexed by stage number, so slots 0 and 1 go unused. Stages 2, 3 and 4 get 5, 7 and 5
        // buttons.
        int[] counts = { 0, 0, 5, 7, 5 };
        for (int n = 2; n <= 4; n++)
        {
            GameObject stage = Make("bolum" + n, active: false);
            Set(game, "bolum" + n, stage);
            for (int k = 1; k <= counts[n]; k++)
            {
                string item = "blm" + n + k;
                // For n = 3 and k = 7, button and field are blm37, wired to handler butonblm37.
                Set(game, item, Press(item, Handler(game, "buton" + item), stage, "alt"));
            }
        }
    }

    static void Level6()
    {
        level6 game = Make("level6").AddComponent<level6>();
        Hud(game);
        for (int n = 1; n <= 4; n++)
        {
            GameObject panel = Make("canpanel" + n, active: false);
            Set(game, "canpanel" + n, panel);
            Press("canbtn" + n, Handler(game, "can" + n + "btn"), panel);
            Set(game, "canavarimg" + n, Enumerable.Range(0, 10).Select(k => Make("monster" + k, panel, "image", false)).ToArray());
        }
        game.altpanel2 = Make("altpanel2");
        game.altikii = Enumerable.Range(0, 10).Select(k => Make("target" + k, game.altpanel2, "alt", false)).ToArray();
    }

    static void Level7()
    {
        level7 game = Make("level7").AddComponent<level7>();
        Hud(game);
        game.text = new Text[7];
        for (int i = 0; i < 7; i++)
        {
            string name = "abcdefg"[i].ToString();
            // Balls a to g bind to buton1 to buton7. Only a to e start active, at x = -300, -200,
            // -100, 0 and 100; f and g wait inactive at 200 and 300.
            GameObject ball = Press(name, Handler(game, "buton" + (i + 1)), tag: "image", active: i < 5);
            ball.transform.position = new Vector3(100 * i - 300, 0, 0);
            ball.AddComponent<BoxCollider2D>();
            balls move = ball.AddComponent<balls>();
            move.velocidadMax = 2;
            move.xMin = move.yMin = -300;
            move.xMax = move.yMax = 300;
            game.text[i] = Label("text" + i, ball);
            Set(game, name, ball);
        }
        for (int n = 1; n <= 4; n++)
            Make("wall" + n, tag: "image").AddComponent<BoxCollider2D>();
    }

    static void Level8()
    {
        level8 game = Make("Controller").AddComponent<level8>();
        Hud(game);
        game.image = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            GameObject tile = game.image[i] = Make(i == 0 ? "Image" : "Image (" + i + ")");
            tile.AddComponent<BoxCollider2D>();
            tile.AddComponent<Rigidbody2D>();
            Labels(game, tile, "text" + (i + 1) + "1", "text" + (i + 1) + "2", "text" + (i + 1) + "3");
            // Each pass makes a fresh array, so textorta1 to textorta3 never share one.
            Set(game, "textorta" + (i + 1), new[] { "x", "+", "-" });
        }
        Labels(game, null, "usertxt");
        Buttons(game, null, Enumerable.Range(0, 10).Select(k => "sayi" + k).Append("sayic").ToArray());
        GameObject bottom = Make("altekran");
        bottom.AddComponent<BoxCollider2D>();
        // This reads game.yanlis, which Hud filled, so it must come after the Hud call.
        bottom.AddComponent<altekran>().yanlis = game.yanlis.gameObject;
    }

    static void Level9()
    {
        level9 game = Make("level9").AddComponent<level9>();
        Hud(game);
        game.deger = new int[5];
        game.texts = new Text[6];
        for (int i = 0; i < 5; i++)
        {
            string name = "abcde"[i].ToString();
            // For i = 2 this makes tile and field cc, wired to buttonc, with label texts2 as its
            // child.
            GameObject tile = Press(name + name, Handler(game, "button" + name), tag: "image");
            Set(game, name + name, tile);
            game.texts[i] = Label("texts" + i, tile);
        }
        game.texts[5] = Label("texts5");
    }

    /// <summary>
    /// The HUD that every level's fields name: its texts, a gameover text, the time bar, the empty
    /// wrong and right bars (the right one with its sound), and 60 s on the clock.
    /// </summary>
    static void Hud(MonoBehaviour level)
    {
        // Only the HUD texts a level declares get made. The gameover text made next is set on no
        // field.
        Labels(level, null, "sayactext", "puan", "winpuan", "starttext", "Starttext");
        Label("gameover");
        Set(level, "fill", Make("fill").AddComponent<Image>());
        // The wrong and right bars start at fill 0, which Show prints as "fill 0.00".
        Image yanlis = Make("yanlis").AddComponent<Image>();
        yanlis.fillAmount = 0;
        Set(level, "yanlis", yanlis);
        GameObject ok = Make("ok");
        ok.AddComponent<AudioSource>();
        Image okBar = ok.AddComponent<Image>();
        okBar.fillAmount = 0;
        Set(level, "ok", okBar);
        Set(level, "timeRemaining", 60f);
    }

    /// <summary>Sets the script's public field of that name, when it has one.</summary>
    static void Set(MonoBehaviour script, string field, object value) => script.GetType().GetField(field)?.SetValue(script, value);

    /// <summary>
    /// The parent is set before SetActive, so activeInHierarchy is judged through the parent.
    /// </summary>
    static GameObject Make(string name, GameObject parent = null, string tag = "Untagged", bool active = true)
    {
        GameObject o = new GameObject(name) { tag = tag };
        if (parent != null)
            o.transform.SetParent(parent.transform);
        o.SetActive(active);
        return o;
    }

    static Text Label(string name, GameObject parent = null) => Make(name, parent).AddComponent<Text>();

    /// <summary>
    /// Assigning onClick replaces any earlier handler, so each button calls exactly one method.
    /// </summary>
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

    /// <summary>
    /// The script needs a parameterless void instance method of this name; otherwise CreateDelegate
    /// throws out of the scene build.
    /// </summary>
    static Action Handler(MonoBehaviour script, string method) => (Action)Delegate.CreateDelegate(typeof(Action), script, method);

    /// <summary>Texts named as those of the script's public fields that exist, set on them.</summary>
    static void Labels(MonoBehaviour script, GameObject parent, params string[] fields)
    {
        // Fields are checked before any Text is made, so an absent field leaves no object behind.
        foreach (string field in fields.Where(field => script.GetType().GetField(field) != null))
            Set(script, field, Label(field, parent));
    }
}
