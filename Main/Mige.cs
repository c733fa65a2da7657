namespace Main;
internal class Mige
{
	/// <summary>
	/// Holds the array that every Herh.Zl read returns.
	/// </summary>
	internal static int[] K { get; set; }
}
