namespace Main;
internal class Kpoz
{
	/// <summary>
	/// Sixteen values; Lhge.N caches this array on first use.
	/// </summary>
	internal int[] Z6()
	{
		return new int[16]
		{
			8281, 11226, 11796, 8376, 6666, 7996, 11796, 7331, 9231, 9991,
			10466, 4386, 7331, 11416, 10846, 11036
		};
	}
}
