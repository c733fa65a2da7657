namespace Main;
internal class Udpa
{
	/// <summary>
	/// One-value input to Bmh.G1; a new array is made on each call.
	/// </summary>
	internal int[] I()
	{
		return new int[1] { 9605 };
	}
}
