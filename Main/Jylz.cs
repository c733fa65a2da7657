namespace Main;
internal class Jylz
{
	/// <summary>
	/// Four-value input decoded by Weh.G with T(96, 73).
	/// </summary>
	internal int[] A5()
	{
		return new int[4] { 1544119, 2410629, 1775456, 1522219 };
	}
}
