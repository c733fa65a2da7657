namespace Main;
internal class Iuxj
{
	/// <summary>
	/// Sixteen values; Ypph.Z caches this array on first use.
	/// </summary>
	internal int[] Eh()
	{
		return new int[16]
		{
			4191, 7043, 7787, 5555, 4439, 5307, 7787, 4873, 6113, 6609,
			6919, 2951, 4935, 6733, 6423, 7043
		};
	}
}
