namespace Main;
internal class Nkpe
{
	/// <summary>
	/// Cache behind Ibxi.J; null until the first read.
	/// </summary>
	internal static string Sq { get; set; }
}
