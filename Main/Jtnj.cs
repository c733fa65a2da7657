namespace Main;
internal class Jtnj
{
	/// <summary>
	/// Cache for Iroq.I; it stays null if parsing throws.
	/// </summary>
	internal static int[] Y { get; set; }
}
