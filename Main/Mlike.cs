namespace Main;
internal class Mlike
{
	/// <summary>
	/// Cache for Jyxb.D5; null until a parse succeeds.
	/// </summary>
	internal static int[] O { get; set; }
}
