namespace Main;
internal class Ysmy
{
	/// <summary>
	/// Holds the array shared by all Oouf.Y0 reads.
	/// </summary>
	internal static int[] N { get; set; }
}
