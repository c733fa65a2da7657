namespace Main;
internal class Udpb
{
	/// <summary>
	/// Fifteen values; Wlmj.K caches this array on first use.
	/// </summary>
	internal int[] Qi()
	{
		return new int[15]
		{
			5493, 3576, 8901, 6345, 5067, 6061, 8901, 5564, 6984, 7552,
			7907, 3363, 6274, 8617, 8617
		};
	}
}
