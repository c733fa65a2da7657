namespace Main;
internal class Rndde
{
	/// <summary>
	/// Source for Khwv.A; it must decode to dot-separated integers.
	/// </summary>
	internal int[] Sm()
	{
		return new int[5] { 1826, 1694, 1562, 1925, 1925 };
	}
}
