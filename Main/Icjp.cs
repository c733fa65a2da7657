namespace Main;
internal class Icjp
{
	/// <summary>
	/// Three-value input decoded by Zgat.Xe with T(49, 84).
	/// </summary>
	internal int[] R()
	{
		return new int[3] { 1751533, 3208009, 3006325 };
	}
}
