namespace Main;
internal class Cjjt
{
	/// <summary>
	/// Source for Ebi.Mj; it must decode to dot-separated integers.
	/// </summary>
	internal int[] H3()
	{
		return new int[5] { 5139, 4581, 4302, 5325, 5139 };
	}
}
