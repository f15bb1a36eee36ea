using System.IO;
using OneSignalPush;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the player in a fresh world and plays it by its own commands.</summary>
static class Game
{
    public static StringWriter output, log;

    public static void Start()
    {
        Engine.Reset();
        NewGamePlaySystem.instance = null;
        gpgleaderboard.instance = null;
        OneSignal.appId = null;
        OneSignal.opened = null;
        OneSignal.inFocusDisplayType = OneSignal.OSInFocusDisplayOption.None;
        System.Console.SetOut(output = new StringWriter());
        System.Console.SetError(log = new StringWriter());
        Program.Start();
    }

    /// <summary>From the start to mainmenu2, past its reload on the first launch.</summary>
    public static void Menu()
    {
        Start();
        Do("tap butonokk", "wait 0.1");
    }

    public static void Do(params string[] commands)
    {
        foreach (string command in commands)
            Program.Do(command);
    }

    /// <summary>Opens a game from its button in mainmenu2 and runs its first frame.</summary>
    public static void Open(string button)
    {
        Menu();
        Do("tap " + button, "wait 0.02");
    }

    /// <summary>Runs frames until the scene loads, at most the 60 s of a game and a little.</summary>
    public static void Until(string scene)
    {
        for (int frame = 0; frame < 3700 && Engine.scene != scene; frame++)
            Engine.Frame();
        Assert.Equal(scene, Engine.scene);
    }

    public static T Get<T>(string name) where T : class => GameObject.Find(name)?.GetComponent<T>();

    public static string Text(string name) => Get<Text>(name).text;
}
