namespace Main;
internal class Emds
{
	/// <summary>
	/// Cache for Znlk.Oz; null means it has not been computed yet.
	/// </summary>
	internal static string Gk { get; set; }
}
