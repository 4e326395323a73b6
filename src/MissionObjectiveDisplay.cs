/*
 * Shows the current mission goal in a UI text when the component wakes. In career mode it picks
 * the entry for UserPrefs.currentLevel from a fixed table of goals, each built with a target count
 * from Constants.totalFoodPerLevel; in any other mode it shows a fixed label.
 */
#region Using Directives
using PIDSystem;
using UnityEngine;
using UnityEngine.UI;
#endregion
public class MissionObjectiveDisplay : MonoBehaviour
{
	public Text missionObjective;
	/// <summary>
	/// Built once per component instance as a field initializer, before Awake runs, so every entry
	/// embeds the same count: row 0 of totalFoodPerLevel for the level current at that moment.
	/// Entries are zero-indexed, so currentLevel 0 reads the Level 1 line.
	/// </summary>
	private string[] LEVEL_DESCRIPTION = 
	{
		"Kill " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " human", //Level 1
		"Kill " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " humans", //Level 2
		"Defeat " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " shark", //Level 3
		"Eat " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " dolphins", //Level 4
		"Destroy " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " fishing boats", //Level 5
		"Defeat " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " whales", //Level 6
		"Kill " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " humans", //Level 7
		"Defeat " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " sharks", //Level 8
		"Kill " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " dolphins", //Level 9
		"Destroy " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " fishing boats", //Level 10
		"Kill " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " humans", //Level 11
		"Defeat " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " sharks", //Level 12
		"Kill " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " humans", //Level 13
		"Defeat " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " whales", //Level 14
		"Kill " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " humans", //Level 15
		"Eat " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " dolphins", //Level 16
		"Kill " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " humans", //Level 17
		"Defeat " + Constants.totalFoodPerLevel[0, UserPrefs.currentLevel] + " sharks" //Level 18
	};

	#region MonoBehaviour Functions
	void Awake ()
	{
		if (Variables.currentModeType.Equals (Variables.ModeType.CAREERMODE)) {
			// The table holds 18 entries, so any currentLevel outside 0 to 17 throws
			// IndexOutOfRangeException here.
			missionObjective.text = LEVEL_DESCRIPTION [UserPrefs.currentLevel];
		} else {
			missionObjective.text = "Free Mode";
		}
	}
	#endregion
}
