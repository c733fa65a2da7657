namespace Main;
internal class Kqbw
{
	/// <summary>
	/// Source for Ofpg.W; the decoded text must be dot-separated integers.
	/// </summary>
	internal int[] O()
	{
		return new int[4] { 2456, 2174, 2550, 2409 };
	}
}
