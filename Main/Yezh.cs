namespace Main;
internal class Yezh
{
	/// <summary>
	/// Source for Malm.X0; it must decode to dot-separated integers.
	/// </summary>
	internal int[] H1()
	{
		return new int[5] { 294, 278, 250, 262, 282 };
	}
}
