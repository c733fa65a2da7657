namespace Main;
internal class Fosnu
{
	/// <summary>
	/// Cache for Malm.X0; it stays null if parsing throws.
	/// </summary>
	internal static int[] J { get; set; }
}
