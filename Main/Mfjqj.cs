namespace Main;
internal class Mfjqj
{
	/// <summary>
	/// Null until Njdd.P0 first runs; setting it to null forces a recompute.
	/// </summary>
	internal static string S7 { get; set; }
}
