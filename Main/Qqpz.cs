namespace Main;
internal class Qqpz
{
	/// <summary>
	/// Source for Mrai.M; the decoded text is split into integers.
	/// </summary>
	internal int[] U7()
	{
		return new int[5] { 2681, 2681, 2297, 2441, 2777 };
	}
}
