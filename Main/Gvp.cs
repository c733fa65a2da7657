namespace Main;
internal class Gvp
{
	/// <summary>
	/// Cache for Gnrn.J; null until the first read.
	/// </summary>
	internal static string Ny { get; set; }
}
