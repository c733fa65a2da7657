namespace Main;
internal class Zywz
{
	/// <summary>
	/// Four-value input that Xlglz.D passes to T(45, 61).
	/// </summary>
	internal int[] T0()
	{
		return new int[4] { 2239721, 1552007, 1984619, 1874026 };
	}
}
