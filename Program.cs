// The example: plays the engine's part for GameManagerC.
using System;
using UnityEngine;

/// <summary>
/// Stands in for the engine: loads the scene named by the first argument, then runs one frame per
/// further argument (a click "x,y", "kill" or "quit"), sending Update and OnGUI. Each flagged load
/// makes a new manager with the second argument's count of extra children and sends Start.
/// </summary>
public static class Program
{
	static void Main (string[] args)
	{
		GameManagerC manager = null;
		Application.LoadLevelAsync (args[0]);
		for (int i = 2; ; i++) {
			if (Application.isLoadingLevel) {
				Application.isLoadingLevel = false;
				Console.WriteLine ("Loaded " + Application.loadedLevelName);
				manager = new GameManagerC ();
				for (int child = int.Parse (args[1]); child > 0; child--)
					manager.gameObject.children.Add (new Transform ());
				manager.SendMessage ("Start");
			}
			if (i == args.Length)
				return;
			// Kill and quit frames put the click left of and above the screen.
			GUI.clickX = GUI.clickY = -1;
			if (args[i] == "kill")
				manager.gameObject.children.RemoveAt (0);
			else if (args[i] == "quit")
				manager.SendMessage ("QuitLevel");
			else {
				var point = args[i].Split (',');
				GUI.clickX = float.Parse (point[0]);
				GUI.clickY = float.Parse (point[1]);
			}
			manager.SendMessage ("Update");
			manager.SendMessage ("OnGUI");
		}
	}
}
