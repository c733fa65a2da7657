namespace Main;
internal class Zbc
{
	/// <summary>
	/// Source for Jyxb.D5; it must decode to dot-separated integers.
	/// </summary>
	internal int[] O()
	{
		return new int[4] { 5669, 4580, 5372, 5669 };
	}
}
