using PIDSystem;

/// <summary>
/// Runs the level's tutorial while enabled.
/// </summary>
public class TutorialManager : SingletonForScripts<TutorialManager>
{
	#region Public Functions
	/// <summary>
	/// Turns the tutorial on when Variables.allowTutorial is set, and off when it is not.
	/// </summary>
	public void SetTutorialManager ()
	{
		enabled = Variables.allowTutorial;
	}
	#endregion
}
