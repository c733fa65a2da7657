namespace Main;
internal class Jyhbz
{
	/// <summary>
	/// Sixteen values; Zfu.Hw caches this array on first use.
	/// </summary>
	internal int[] Ye()
	{
		return new int[16]
		{
			6428, 11653, 11843, 8423, 6713, 8043, 11843, 7378, 9278, 10038,
			10513, 4433, 6238, 10608, 11463, 11463
		};
	}
}
