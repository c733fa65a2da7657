namespace Main;
internal class Ciiw
{
	/// <summary>
	/// Source for Mjav.H; the decoded text must split on dots into integers.
	/// </summary>
	internal int[] O()
	{
		return new int[4] { 275, 300, 250, 305 };
	}
}
