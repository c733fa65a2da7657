namespace Main;
internal class Ngnt
{
	/// <summary>
	/// Sixteen values; Wywq.G stores this array once and reuses the same instance.
	/// </summary>
	internal int[] Q8()
	{
		return new int[16]
		{
			5189, 9389, 6689, 5339, 6389, 9389, 5864, 7364, 7964, 8339,
			3539, 6689, 8189, 7814, 8189, 9239
		};
	}
}
