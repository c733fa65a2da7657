namespace Main;
internal class Shc
{
	/// <summary>
	/// Cache behind Nzeyj.Sk; null means the next read recomputes it.
	/// </summary>
	internal static string Vs { get; set; }
}
