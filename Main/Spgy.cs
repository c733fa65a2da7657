namespace Main;
internal class Spgy
{
	/// <summary>
	/// Holds the array that Wlmj.K returns on every read.
	/// </summary>
	internal static int[] A { get; set; }
}
