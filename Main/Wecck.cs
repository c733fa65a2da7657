namespace Main;
internal class Wecck
{
	/// <summary>
	/// One-value input decoded by Qama.Y with T(46, 85).
	/// </summary>
	internal int[] Cb()
	{
		return new int[1] { 8376 };
	}
}
