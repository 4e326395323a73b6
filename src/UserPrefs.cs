namespace PIDSystem
{
	public static class UserPrefs
	{
		/// <summary>
		/// The level being played, counted from 0 for level 1.
		/// </summary>
		public static int currentLevel;
	}
}
