namespace Main;
internal class Fous
{
	/// <summary>
	/// Cache behind Nkfp.Bp; null means the next read recomputes it.
	/// </summary>
	internal static string Ah { get; set; }
}
