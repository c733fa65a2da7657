namespace Main;
internal class Zzzv
{
	/// <summary>
	/// Fourteen values; Ycvw.F caches this array after first use.
	/// </summary>
	internal int[] A()
	{
		return new int[14]
		{
			4704, 8202, 5826, 4638, 5562, 8202, 5100, 6420, 6948, 7278,
			3054, 5760, 6684, 6882
		};
	}
}
