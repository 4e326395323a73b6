// Does the Unity host's part for the level start screen: builds its scene, fills the serialized
// fields, calls Awake then Start, and presses Cancel.
// dotnet run --project example -- LEVEL [free]   (LEVEL from 1 to 18)
using System;
using System.Reflection;
using PIDSystem;
using UnityEngine;
using UnityEngine.UI;

public class LevelStartScreen
{
	public readonly GameObject[] objects;
	public readonly Text objectiveLabel, briefingLabel;
	public readonly MissionTypeWriterController briefing;
	public readonly TutorialManager tutorial;
	public readonly Transform camera;

	/// <summary>
	/// level counts from 1, as the player does.
	/// </summary>
	public LevelStartScreen (int level, bool freeMode)
	{
		// Stored counted from 0, so level 3 is kept as 2.
		UserPrefs.currentLevel = level - 1;
		// Only the exact word "free" picks FREEMODE; anything else, or no second argument, gives
		// CAREERMODE.
		Variables.currentModeType = freeMode ? Variables.ModeType.FREEMODE : Variables.ModeType.CAREERMODE;
		GameObject hud = new GameObject ();
		objectiveLabel = hud.AddComponent<Text> ();
		// Gives the objective display the label it fills in; the tests read the result from
		// objectiveLabel.text.
		hud.AddComponent<MissionObjectiveDisplay> ().missionObjective = objectiveLabel;
		GameObject panel = new GameObject ();
		// The tag is how FindGameObjectWithTag finds this panel, which is the check that it has
		// left the scene after Cancel.
		panel.tag = "LevelStart";
		briefingLabel = panel.AddComponent<Text> ();
		briefing = panel.AddComponent<MissionTypeWriterController> ();
		// levelPrintText is not public, so reflection sets it; if the field name did not match,
		// GetField would return null and SetValue would throw.
		typeof (MissionTypeWriterController).GetField ("levelPrintText", BindingFlags.Instance | BindingFlags.NonPublic).SetValue (briefing, briefingLabel);
		tutorial = new GameObject ().AddComponent<TutorialManager> ();
		// Starts off, so enabled reads true after Cancel only if something turned it on.
		tutorial.enabled = false;
		camera = new GameObject ().AddComponent<CameraPositionController> ().transform;
		// Must be set before the Awake loop, because CameraPositionController.Awake records this
		// position as the one ResetCamera returns to.
		camera.position = new Vector3 (0, 1, -10);
		objects = new GameObject[] { hud, panel, tutorial.gameObject, camera.gameObject };
		// Every object gets Awake before any gets Start, in the array's order.
		foreach (GameObject o in objects)
			o.SendMessage ("Awake");
		foreach (GameObject o in objects)
			o.SendMessage ("Start");
	}

	static void Main (string[] args)
	{
		// args[0] is the level from 1; a missing or non-numeric argument throws before anything is
		// built.
		LevelStartScreen screen = new LevelStartScreen (int.Parse (args [0]), args.Length > 1 && args [1] == "free");
		Console.WriteLine ("Objective: " + screen.objectiveLabel.text);
		Console.WriteLine ("Briefing: " + screen.briefingLabel.text);
		// Moves the camera off its start so a reset by Cancel shows in the next lines.
		screen.camera.position = new Vector3 (4, 2, -6);
		Console.WriteLine ("Camera moved to " + screen.camera.position + "; Cancel pressed");
		screen.briefing.OnBtnCancel ();
		Console.WriteLine ("Tutorial runs: " + screen.tutorial.enabled);
		Console.WriteLine ("Camera at: " + screen.camera.position);
		// AdsManager.Instance is made on first use, so this counts only requests made in this run.
		Console.WriteLine ("Ads asked for: " + AdsManager.Instance.adsRequested);
		Console.WriteLine ("LevelStart found: " + (GameObject.FindGameObjectWithTag ("LevelStart") != null));
	}
}
