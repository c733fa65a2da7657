namespace Main;
internal class Riph
{
	/// <summary>
	/// Holds the array that Zfu.Hw returns on every read.
	/// </summary>
	internal static int[] Bg { get; set; }
}
