namespace Main;
internal class Zxtp
{
	/// <summary>
	/// Five-value input decoded by Wxx.L1 with T(6, 27).
	/// </summary>
	internal int[] Ko()
	{
		return new int[5] { 711915, 686940, 2274, 1842, 2031 };
	}
}
