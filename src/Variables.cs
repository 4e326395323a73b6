/*
 * Holds the shared static game mode and tutorial flag.
 */
namespace PIDSystem
{
	public static class Variables
	{
		public enum ModeType
		{
			CAREERMODE,
			FREEMODE
		}

		public static ModeType currentModeType;
		public static bool allowTutorial;
	}
}
