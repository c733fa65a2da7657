namespace Main;
internal class Tjwyf
{
	/// <summary>
	/// Seventeen values; Bzam.W caches this array after the first call.
	/// </summary>
	internal int[] U()
	{
		return new int[17]
		{
			3163, 4189, 4721, 3353, 2669, 3201, 4721, 2935, 3695, 3999,
			4189, 1757, 3315, 3809, 4075, 4113, 4569
		};
	}
}
