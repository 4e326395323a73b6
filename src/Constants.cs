namespace PIDSystem
{
	public static class Constants
	{
		/// <summary>
		/// Row 0 holds how many targets each level asks for; column 0 is level 1.
		/// </summary>
		public static readonly int[,] totalFoodPerLevel = {
			{ 1, 3, 1, 3, 3, 2, 5, 2, 5, 4, 6, 3, 8, 2, 10, 6, 12, 4 }
		};
	}
}
