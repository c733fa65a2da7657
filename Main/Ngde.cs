namespace Main;
internal class Ngde
{
	/// <summary>
	/// Holds the array that Hneh.X returns on every read.
	/// </summary>
	internal static int[] Lc { get; set; }
}
