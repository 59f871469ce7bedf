// Stand-in for the map telemetry service: sends nothing, counts the cancels it was asked for.
namespace EFT.UI.Map
{
	public class MapStatistics
	{
		public static readonly MapStatistics Instance = new MapStatistics();

		public readonly Counter MapTimer = new Counter();

		public readonly Counter MapLookCounter = new Counter();

		public class Counter
		{
			public int Cancels;

			public void CancelIfShould()
			{
				this.Cancels++;
			}
		}
	}
}
