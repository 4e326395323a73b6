/*
 * Checks the start screen's labels and what Cancel changes in the shared static state. UserPrefs,
 * Variables, the AdsManager instance and the scene list are static, so every test in a run sees
 * the others' changes.
 */
using System;
using PIDSystem;
using UnityEngine;
using Xunit;

public class LevelStartScreenTests
{
	/// <summary>
	/// Opens the screen as the example does, then clears it from the scene, so that only the
	/// Cancel test's screen is ever found there.
	/// </summary>
	static LevelStartScreen Open (int level, bool freeMode)
	{
		LevelStartScreen screen = new LevelStartScreen (level, freeMode);
		foreach (GameObject o in screen.objects)
			UnityEngine.Object.Destroy (o);
		return screen;
	}

	[Fact]
	public void ObjectiveLabelShowsTheLevelsGoalOrFreeMode ()
	{
		Assert.Equal ("Defeat 1 shark", Open (3, false).objectiveLabel.text);
		Assert.Equal ("Free Mode", Open (3, true).objectiveLabel.text);
		// Level 19 is past the 18 entries of totalFoodPerLevel; ThrowsAny accepts any exception
		// type.
		Assert.ThrowsAny<Exception> (() => new LevelStartScreen (19, false));
	}

	[Fact]
	public void BriefingTypesOutTheWholeLevelTextOrFreeMode ()
	{
		Assert.Equal ("Kill and eat humans!", Open (17, false).briefingLabel.text);
		Assert.Equal ("Free Mode.\nKill to your hearts content.", Open (17, true).briefingLabel.text);
	}

	[Fact]
	public void CancelStartsTheTutorialResetsTheCameraAsksForAnAdAndClosesTheBriefing ()
	{
		// Opened without Open, so its tagged panel stays in the scene until Cancel.
		LevelStartScreen screen = new LevelStartScreen (17, false);
		screen.camera.position = new Vector3 (4, 2, -6);
		screen.briefing.OnBtnCancel ();
		Assert.True (Variables.allowTutorial);
		Assert.True (screen.tutorial.enabled);
		// (0, 1, -10) is the position the constructor set before Awake recorded it.
		Assert.Equal (new Vector3 (0, 1, -10), screen.camera.position);
		// Expects 1 because this test is the only place Cancel is pressed.
		Assert.Equal (1, AdsManager.Instance.adsRequested);
		Assert.Null (GameObject.FindGameObjectWithTag ("LevelStart"));
	}
}
