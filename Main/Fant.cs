namespace Main;
internal class Fant
{
	/// <summary>
	/// Cache for Ebi.Mj; it stays null if parsing throws.
	/// </summary>
	internal static int[] Lj { get; set; }
}
