namespace Main;
internal class Bwpn
{
	/// <summary>
	/// One-value input decoded by Nzeyj.Sk with T(43, 70).
	/// </summary>
	internal int[] Ss()
	{
		return new int[1] { 7043 };
	}
}
