namespace Main;
internal class Ntoho
{
	/// <summary>
	/// Cache behind Qama.Y; null means the next read recomputes it.
	/// </summary>
	internal static string G { get; set; }
}
