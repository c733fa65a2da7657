namespace Main;
internal class Wfuh
{
	/// <summary>
	/// One-value input decoded by Cklgf.Cp with T(72, 27).
	/// </summary>
	internal int[] Mu()
	{
		return new int[1] { 3096 };
	}
}
