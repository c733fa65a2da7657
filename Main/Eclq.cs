namespace Main;
internal class Eclq
{
	/// <summary>
	/// One-value input decoded by Bfcy.N with T(25, 13).
	/// </summary>
	internal int[] Qs()
	{
		return new int[1] { 1312 };
	}
}
