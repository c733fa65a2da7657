namespace Main;
internal class Wdjts
{
	/// <summary>
	/// One-value input decoded by Pcqi.L with T(36, 74).
	/// </summary>
	internal int[] O0()
	{
		return new int[1] { 8176 };
	}
}
