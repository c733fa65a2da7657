namespace Main;
internal class Zixi
{
	/// <summary>
	/// Cache behind Pcqi.L; null means the next read recomputes it.
	/// </summary>
	internal static string E { get; set; }
}
