namespace Main;
internal class Ewcqv
{
	/// <summary>
	/// Cache behind Aoxx.Cz; null means the next read recomputes it.
	/// </summary>
	internal static string K { get; set; }
}
