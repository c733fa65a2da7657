namespace Main;
internal class Uakn
{
	/// <summary>
	/// Cache behind Zkzd.U; null means the next read recomputes it.
	/// </summary>
	internal static string Fj { get; set; }
}
