namespace Main;
internal class Iqyk
{
	/// <summary>
	/// Source for Iroq.I; the decoded text must be dot-separated integers.
	/// </summary>
	internal int[] Be()
	{
		return new int[5] { 69, 70, 65, 73, 75 };
	}
}
