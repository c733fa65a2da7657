namespace Main;
internal class Yxhc
{
	/// <summary>
	/// Input for Clod.O; its decoded text must be dot-separated integers.
	/// </summary>
	internal int[] L()
	{
		return new int[5] { 1984, 1912, 1660, 2020, 2056 };
	}
}
