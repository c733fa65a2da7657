namespace Main;
internal class Rfky
{
	/// <summary>
	/// Two-value input decoded by Aoxx.Cz with T(15, 66).
	/// </summary>
	internal int[] I()
	{
		return new int[2] { 1757661, 2578239 };
	}
}
