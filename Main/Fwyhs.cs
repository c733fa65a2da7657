namespace Main;
internal class Fwyhs
{
	/// <summary>
	/// Holds the shared array that Ycvw.F returns.
	/// </summary>
	internal static int[] K9 { get; set; }
}
