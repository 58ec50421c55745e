// The start: builds the game's first scene (the level menu), sends the choice a gaze click would,
// and runs frames until the chosen level has loaded.
using System;
using UnityEngine;

int level = args.Length > 0 ? int.Parse(args[0]) : 1;
new GameObject("loadlevelMenu");
var manager = new GameObject("LevelManager").AddComponent<GARRIREX_LevelManager>();

EngineHost.RunFrames(1);
Console.WriteLine("Choosing level " + level);
manager.gameObject.SendMessage("loadLevel" + level);
Console.WriteLine("Menu visible: " + (GameObject.Find("loadlevelMenu") != null));
while (manager != null && Time.time < 60)
    EngineHost.RunFrames(1);
Console.WriteLine(manager == null ? "Level " + Application.loadedLevel + " loaded after " + Time.time.ToString("0.00") + " s"
    : "No level loaded after " + Time.time.ToString("0.00") + " s");
