namespace Main;
internal class Otwi
{
	/// <summary>
	/// Sixteen values; Herh.Zl keeps the first array it receives.
	/// </summary>
	internal int[] X()
	{
		return new int[16]
		{
			861, 978, 1185, 861, 699, 825, 1185, 762, 942, 1014,
			1059, 483, 879, 996, 942, 1113
		};
	}
}
