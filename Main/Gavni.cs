namespace Main;
internal class Gavni
{
	/// <summary>
	/// Cache behind Kxye.Ey; null means the next read recomputes it.
	/// </summary>
	internal static string B4 { get; set; }
}
