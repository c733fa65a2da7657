namespace Main;
internal class Ttea
{
	/// <summary>
	/// Cache behind Bmh.G1; null means it has not been computed.
	/// </summary>
	internal static string Fi { get; set; }
}
