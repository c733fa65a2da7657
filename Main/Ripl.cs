namespace Main;
internal class Ripl
{
	/// <summary>
	/// Each call allocates and returns a new one-element array.
	/// </summary>
	internal int[] Y()
	{
		return new int[1] { 3634 };
	}
}
