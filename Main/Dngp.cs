namespace Main;
internal class Dngp
{
	/// <summary>
	/// Cache behind Weh.G; null means the next read recomputes it.
	/// </summary>
	internal static string Yc { get; set; }
}
