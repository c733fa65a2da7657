namespace Main;
internal class Lbia
{
	/// <summary>
	/// Two-value input decoded by Lunn.Tg with T(48, 43).
	/// </summary>
	internal int[] V2()
	{
		return new int[2] { 1045808, 926741 };
	}
}
