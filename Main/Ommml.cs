namespace Main;
internal class Ommml
{
	/// <summary>
	/// Source for Ynxaf.K; it must decode to dot-separated integers.
	/// </summary>
	internal int[] Ly()
	{
		return new int[5] { 4936, 4596, 4001, 4681, 4426 };
	}
}
