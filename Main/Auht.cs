namespace Main;
internal class Auht
{
	/// <summary>
	/// Cache for Clod.O; it stays null if parsing ever throws.
	/// </summary>
	internal static int[] G { get; set; }
}
