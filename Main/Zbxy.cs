namespace Main;
internal class Zbxy
{
	/// <summary>
	/// Returns a new array on every call; Njdd caches the decoded string instead.
	/// </summary>
	internal int[] I()
	{
		return new int[4] { 4744, 6055, 6226, 6739 };
	}
}
