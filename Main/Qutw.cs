namespace Main;
internal class Qutw
{
	/// <summary>
	/// Holds the array that Lhge.N returns on every read.
	/// </summary>
	internal static int[] X1 { get; set; }
}
