namespace Main;
internal class Hwye
{
	/// <summary>
	/// Cache behind Xlglz.D; null means the next read recomputes it.
	/// </summary>
	internal static string Xe { get; set; }
}
