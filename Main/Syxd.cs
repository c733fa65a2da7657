namespace Main;
internal class Syxd
{
	/// <summary>
	/// Cache for Khwv.A; null until a parse succeeds.
	/// </summary>
	internal static int[] Nf { get; set; }
}
