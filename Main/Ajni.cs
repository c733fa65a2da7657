namespace Main;
internal class Ajni
{
	/// <summary>
	/// Cache for Ofpg.W; it stays null if parsing throws.
	/// </summary>
	internal static int[] S { get; set; }
}
