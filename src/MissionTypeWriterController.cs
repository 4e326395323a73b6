/*
 * Types out a mission briefing one character at a time when the level intro starts. In career mode
 * it uses a story line per level, and otherwise a fixed line. Start picks the text and hands it to
 * a coroutine that rewrites the UI text on each step. A cancel handler ends the intro: it enables
 * the tutorial, resets the camera, requests an ad and destroys the object tagged LevelStart.
 */
#region Using Directives
using PIDSystem;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
#endregion
public class MissionTypeWriterController : MonoBehaviour {

	#region Variables
	[SerializeField] Text levelPrintText;
	/// <summary>
	/// Zero-indexed by UserPrefs.currentLevel, so currentLevel 0 gives the Level 1 line, and values
	/// past 17 throw IndexOutOfRangeException.
	/// </summary>
	string[] LEVEL_DESCRIPTION ={
		"Kelly is swimming towards the beach.\n Kill her before she escapes!", //Level 1
		"Kill and eat her family too.\n Be quick, don’t let them get away!", //Level 2
		"Fight with the shark.\n Kill before you get killed!", //Level 3 
		"Dolphins make yummy dinner.\nGo eat them!.", //Level 4
		"Jump over the boats and destroy them.", //Level 5
		"Whales are here. Kill one, to warn\n them all!", //Level 6
		"There are too many swimmers around. \nKill them!.", //Level 7
		"Eradicate the Great White Shark,\nruling the sea.", //Level 8
		"You feel hungry.\nDolphins are here too.", //Level 9
		"They are back with new boats. \nDemolish them!.", //Level 10
		"Deep sea divers are exploring your \nkingdom. Teach them a lesson!", //Level 11
		"Give these viscous sharks a taste\n of your ferocity!", //Level 12
		"Kill and eat humans \npolluting the ocean.", //Level 13
		"Killer whale is consuming your preys.\nKill it because MONSTERS don’t share!", //Level 14
		"Sea is full of swimmers.\nYou know what to do!", //Level 15
		"They say Dolphins are funny\nbut you know they are yummy.", //Level 16
		"Kill and eat humans!", //Level 17
		"Remember the Great White Sharks? Few of \nthem are left. Kill them to rule the ocean!" //Level 18
	};
	#endregion

	#region MonoBehaviour Functions
	void Start(){
		string levelText = null;
		if (Variables.currentModeType.Equals(Variables.ModeType.CAREERMODE)) {
			levelText = LEVEL_DESCRIPTION [UserPrefs.currentLevel];
		} else {
			levelText = "Free Mode.\nKill to your hearts content.";
		}
			StartCoroutine (TypeWriter(levelText));
	}
	#endregion

	#region Private Functions
	/// <summary>
	/// Appends one character per step, writes the whole prefix so far, then waits 0.04 s. A
	/// 25-character line shows in full after 24 waits, about one second. An empty string writes
	/// nothing and leaves the text unchanged.
	/// </summary>
	IEnumerator TypeWriter(string stringlevelText){
		int index = 0;
		string _prevText = string.Empty;
		while(index < stringlevelText.Length){
			_prevText = _prevText + stringlevelText[index++];
			levelPrintText.text = _prevText;
			yield return new WaitForSeconds (0.04f);
		}
	}
	#endregion

	#region OnEvent Functions
	/// <summary>
	/// Sets allowTutorial before the TutorialManager call, then removes the intro object last.
	/// </summary>
	public void OnBtnCancel(){
		Variables.allowTutorial = true;
		SingletonForScripts<TutorialManager>.Instance.SetTutorialManager ();
		SingletonForScripts<CameraPositionController>.Instance.ResetCamera ();
		SingeltonBase<AdsManager>.Instance.RequestForMopubAd ();
		Destroy (GameObject.FindGameObjectWithTag ("LevelStart"));
	}
	#endregion
}
