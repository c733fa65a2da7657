namespace Main;
internal class Wldn
{
	/// <summary>
	/// One-value input decoded by Aublg.X9 with T(87, 82).
	/// </summary>
	internal int[] Ab()
	{
		return new int[1] { 8615 };
	}
}
