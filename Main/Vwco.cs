namespace Main;
internal class Vwco
{
	/// <summary>
	/// Cache behind Cklgf.Cp; null means the next read recomputes it.
	/// </summary>
	internal static string D { get; set; }
}
