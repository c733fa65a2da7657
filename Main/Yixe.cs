namespace Main;
internal class Yixe
{
	/// <summary>
	/// One-value input decoded by Sfmy.Os with T(44, 81).
	/// </summary>
	internal int[] Vx()
	{
		return new int[1] { 8306 };
	}
}
