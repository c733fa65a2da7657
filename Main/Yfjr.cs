namespace Main;
internal class Yfjr
{
	/// <summary>
	/// One-value input decoded by Vanw.N with T(27, 93).
	/// </summary>
	internal int[] V4()
	{
		return new int[1] { 9606 };
	}
}
