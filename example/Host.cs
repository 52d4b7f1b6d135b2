// The start: does the Unity engine's part; each input line presses a button.
using System;
using System.Reflection;
using UnityEngine;

static class Host
{
    static void Main(string[] args)
    {
        // Without an argument the first scene is "menu".
        Application.LoadLevel(args.Length > 0 ? args[0] : "menu");
        var game = Begin();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Input must name a public instance method declared on admobReklam itself;
            // DeclaredOnly excludes inherited ones like StartCoroutine.
            var button = typeof(admobReklam).GetMethod(line, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (button == null)
            {
                Console.WriteLine(line + " is no button");
                continue;
            }
            var scene = Application.loadedLevelName;
            // Nulling the name reveals whether the button called LoadLevel; if so a new instance
            // is started, else the old name returns.
            Application.loadedLevelName = null;
            button.Invoke(game, null);
            if (Application.loadedLevelName != null)
            {
                game = Begin();
            }
            Application.loadedLevelName ??= scene;
        }
    }

    static admobReklam Begin()
    {
        var game = new admobReklam();
        // Only a non-public Start matches these flags.
        typeof(admobReklam).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(game, null);
        return game;
    }
}
