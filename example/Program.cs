/*
 * Runs the game's Play Games setup and decal components outside Unity. Each key=value argument is
 * stored as an integer PlayerPrefs entry, so saved progress comes from the command line. GSConfig
 * is then started, signed in, asked for achievements and disabled, and each decal component type
 * is printed.
 */
using System;
using UnityEngine;

foreach (string l_Argument in args)
{
   // An argument without '=' makes l_Pair[1] throw IndexOutOfRangeException, and a non-integer
   // value makes int.Parse throw FormatException, e.g. "careerModeUnlockedLevs=5" works.
   string[] l_Pair = l_Argument.Split('=');
   PlayerPrefs.SetInt(l_Pair[0], int.Parse(l_Pair[1]));
}

GameObject l_GameObject = new GameObject();
l_GameObject.AddComponent<GSConfig>();
l_GameObject.SendMessage("Start");
Console.WriteLine("app id: " + PlayGameServices.appId);
GPGManager.signIn("player");
Console.WriteLine("signed in: " + GSConfig.isSignG);
GSConfig.checkAchievments();
Console.WriteLine("unlocked: " + string.Join(" ", PlayGameServices.unlockedAchievements));
l_GameObject.SendMessage("OnDisable");

GameObject l_Decals = new GameObject();
Console.WriteLine(l_Decals.AddComponent<DS_Decals>().CreateDecalsMeshRenderer().GetType().Name);
Console.WriteLine(l_Decals.AddComponent<DS_SkinnedDecals>().CreateSkinnedDecalsMeshRenderer().GetType().Name);
Console.WriteLine(l_Decals.AddComponent<DS_DecalProjector>().GetType().Name);
Console.WriteLine(l_Decals.AddComponent<DS_DecalProjectorGroup>().GetType().Name);
Console.WriteLine(l_Decals.AddComponent<DS_SkinnedDecalProjector>().GetType().Name);
Console.WriteLine(l_Decals.AddComponent<DS_SkinnedDecalProjectorGroup>().GetType().Name);
