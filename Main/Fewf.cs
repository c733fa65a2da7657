namespace Main;
internal class Fewf
{
	/// <summary>
	/// Cache behind Ebg.R; null means the next read recomputes it.
	/// </summary>
	internal static string Mj { get; set; }
}
