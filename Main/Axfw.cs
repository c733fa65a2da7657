namespace Main;
internal class Axfw
{
	/// <summary>
	/// Cache behind Aublg.X9; null means it is recomputed on read.
	/// </summary>
	internal static string Un { get; set; }
}
