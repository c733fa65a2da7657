namespace Main;
internal class Hgztj
{
	/// <summary>
	/// One-value input decoded by Ebg.R with T(90, 64).
	/// </summary>
	internal int[] Y3()
	{
		return new int[1] { 7322 };
	}
}
