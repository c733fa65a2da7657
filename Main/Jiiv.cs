namespace Main;
internal class Jiiv
{
	/// <summary>
	/// One-value input decoded by Kxye.Ey with T(66, 36).
	/// </summary>
	internal int[] V()
	{
		return new int[1] { 3558 };
	}
}
