namespace Main;
internal class Hlif
{
	/// <summary>
	/// Holds the shared array that Bzam.W returns on every read.
	/// </summary>
	internal static int[] B9 { get; set; }
}
