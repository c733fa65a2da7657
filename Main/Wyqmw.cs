namespace Main;
internal class Wyqmw
{
	/// <summary>
	/// Cache behind Bfcy.N; null means the next read recomputes it.
	/// </summary>
	internal static string Is { get; set; }
}
