namespace Main;
internal class Zdbv
{
	/// <summary>
	/// Two-value input decoded by Ibxi.J with T(39, 10).
	/// </summary>
	internal int[] Q6()
	{
		return new int[2] { 255549, 368519 };
	}
}
