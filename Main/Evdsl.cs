namespace Main;
internal class Evdsl
{
	/// <summary>
	/// Cache behind Mxrt.Wv; null means the next read recomputes it.
	/// </summary>
	internal static string Tj { get; set; }
}
