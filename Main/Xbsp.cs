namespace Main;
internal class Xbsp
{
	/// <summary>
	/// Four-value input decoded by Mxrt.Wv with T(6, 36).
	/// </summary>
	internal int[] O()
	{
		return new int[4] { 906882, 1256118, 1136670, 1081914 };
	}
}
