namespace Main;
internal class Ofhp
{
	/// <summary>
	/// One-value input to Gnrn.J, decoded with T(23, 58).
	/// </summary>
	internal int[] Ni()
	{
		return new int[1] { 6171 };
	}
}
