namespace Main;
internal class Fuqt
{
	/// <summary>
	/// Fifteen values; Oouf.Y0 caches this array on its first read.
	/// </summary>
	internal int[] Qu()
	{
		return new int[15]
		{
			1770, 2920, 2092, 1678, 2000, 2920, 1839, 2299, 2483, 2598,
			1126, 1747, 2322, 2828, 2483
		};
	}
}
