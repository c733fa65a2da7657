namespace Main;
internal class Lpwg
{
	/// <summary>
	/// Twelve values decoded by Wdklx.Sn with T(82, 92).
	/// </summary>
	internal int[] A()
	{
		return new int[12]
		{
			3377954, 2340746, 2309650, 7902, 10202, 9742, 9190, 10294, 9282, 9374,
			2993210, 2826414
		};
	}
}
