namespace Main;
internal class Olvd
{
	/// <summary>
	/// Cache for Mjav.H; a parse failure leaves it null.
	/// </summary>
	internal static int[] Du { get; set; }
}
