namespace Main;
internal class Lnb
{
	/// <summary>
	/// Holds the array that Ypph.Z returns on every read.
	/// </summary>
	internal static int[] Pr { get; set; }
}
