namespace Main;
internal class Jorr
{
	/// <summary>
	/// One-value input decoded by Xkbk.Lf with T(52, 85).
	/// </summary>
	internal int[] Bm()
	{
		return new int[1] { 9147 };
	}
}
