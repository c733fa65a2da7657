namespace Main;
internal class Vvr
{
	/// <summary>
	/// Four-value input decoded by Nkfp.Bp with T(41, 46).
	/// </summary>
	internal int[] L()
	{
		return new int[4] { 1212923, 1170373, 1195627, 1214993 };
	}
}
