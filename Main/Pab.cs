namespace Main;
internal class Pab
{
	/// <summary>
	/// Cache for Mrai.M; null until parsing succeeds.
	/// </summary>
	internal static int[] Y { get; set; }
}
