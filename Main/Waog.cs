namespace Main;
internal class Waog
{
	/// <summary>
	/// Sixteen values; Hneh.X caches this array on first use.
	/// </summary>
	internal int[] G()
	{
		return new int[16]
		{
			399, 475, 559, 415, 343, 399, 559, 371, 451, 483,
			503, 247, 367, 531, 503, 503
		};
	}
}
