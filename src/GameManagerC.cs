/*
 * Detects when a level is finished and draws the end-of-level and quit dialogs with immediate-mode
 * GUI. Update sets the completion flag once this object has no child transforms left, and
 * QuitLevel sets the quit flag. OnGUI reads both flags on every GUI pass and draws buttons that
 * load other scenes or close the quit dialog.
 */
using UnityEngine;


public class  GameManagerC: MonoBehaviour
{
	public bool BlevelComplete;
	public bool BquitLevel;
	public Texture2D quitbg;
	public Texture yesbtn;
	public Texture nobtn;
	void Start ()
	{
		BlevelComplete = false;
		BquitLevel = false;
	}

	void Update ()
	{
		var transforms = gameObject.GetComponentsInChildren<Transform> ();
		// GetComponentsInChildren includes this object's own Transform, so a length of 1 means no
		// children remain.
		if (transforms.Length == 1) {
			BlevelComplete = true;
		}

	}

	void OnGUI ()
	{

		if (BquitLevel == true) {
			GUI.DrawTexture (new Rect (Screen.width / 2 - 300, Screen.height / 2 - 200, 600, 400), quitbg, ScaleMode.StretchToFill);
			if (GUI.Button (new Rect (Screen.width / 2 - 250, Screen.height / 2 + 25, 250, 100), yesbtn)) {
				Application.LoadLevelAsync ("MainMenu");
			}
			if (GUI.Button (new Rect (Screen.width / 2, Screen.height / 2 + 25, 250, 100), nobtn)) {
				BquitLevel = false;
			}
		}
		if (BlevelComplete == true) {
			GUI.Box (new Rect (Screen.width / 2 - 300, Screen.height / 2 - 200, 600, 400), "Level Completed");
			if (GUI.Button (new Rect (Screen.width / 2 - 120, Screen.height / 2 - 100, 250, 100), "Next Location")) {
				// Desert leads to Village, and any other scene, Village included, loads Forest.
				if (Application.loadedLevelName == "Desert") {
					Application.LoadLevelAsync ("Village");
				} else if (Application.loadedLevelName == "Village") {
					Application.LoadLevelAsync ("Forest");
				} else
					Application.LoadLevelAsync ("Forest");
			}
			if (GUI.Button (new Rect (Screen.width / 2 - 260, Screen.height / 2 + 25, 250, 100), "Restart")) {
				// Reloads the current scene by its build index, synchronously, unlike the other
				// buttons.
				Application.LoadLevel (Application.loadedLevel);

			}
			if (GUI.Button (new Rect (Screen.width / 2 + 10, Screen.height / 2 + 25, 250, 100), "Main Menu")) {
				Application.LoadLevelAsync ("MainMenu");
			}
		}
	}
	void QuitLevel ()
	{
		BquitLevel = true;

	}

}
