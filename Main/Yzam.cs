namespace Main;
internal class Yzam
{
	/// <summary>
	/// Cache behind Xkbk.Lf; null means the next read recomputes it.
	/// </summary>
	internal static string Hz { get; set; }
}
