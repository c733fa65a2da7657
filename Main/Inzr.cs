namespace Main;
internal class Inzr
{
	/// <summary>
	/// Static string slot; null until something assigns it.
	/// </summary>
	internal static string En { get; set; }
}
