namespace Main;
internal class Fiupk
{
	/// <summary>
	/// Cache behind Vanw.N; null means the next read recomputes it.
	/// </summary>
	internal static string S { get; set; }
}
