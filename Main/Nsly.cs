namespace Main;
internal class Nsly
{
	/// <summary>
	/// Cache behind Zgat.Xe; null means the next read recomputes it.
	/// </summary>
	internal static string N4 { get; set; }
}
