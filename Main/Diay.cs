namespace Main;
internal class Diay
{
	/// <summary>
	/// Single-element input for Znlk.Oz; a new array is made on each call.
	/// </summary>
	internal int[] O()
	{
		return new int[1] { 2530 };
	}
}
