namespace Main;
internal class Zsqg
{
	/// <summary>
	/// Cache for Ynxaf.K; it stays null if parsing throws.
	/// </summary>
	internal static int[] Dc { get; set; }
}
