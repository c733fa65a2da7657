namespace Main;
internal class Xgna
{
	/// <summary>
	/// Holds Wywq.G; once set, every caller shares this one array instance.
	/// </summary>
	internal static int[] I { get; set; }
}
