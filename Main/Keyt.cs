namespace Main;
internal class Keyt
{
	/// <summary>
	/// Cache behind Lunn.Tg; null means the next read recomputes it.
	/// </summary>
	internal static string Af { get; set; }
}
