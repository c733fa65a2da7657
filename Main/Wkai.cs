namespace Main;
internal class Wkai
{
	/// <summary>
	/// Cache behind Wxx.L1; null means the next read recomputes it.
	/// </summary>
	internal static string Np { get; set; }
}
