namespace Main;
internal class Ldgz
{
	/// <summary>
	/// One-value input decoded by Zkzd.U with T(84, 15).
	/// </summary>
	internal int[] Gf()
	{
		return new int[1] { 1749 };
	}
}
