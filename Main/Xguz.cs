namespace Main;
internal class Xguz
{
	/// <summary>
	/// Cache behind Wdklx.Sn; null means it is computed on the next read.
	/// </summary>
	internal static string D2 { get; set; }
}
