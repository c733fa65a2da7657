namespace Main;
internal class Wlmj
{
	internal static int[] K
	{
		get
		{
			int[] array = Spgy.A;
			int[] result = array;
			// Creates the Udpb array once and reuses that instance afterwards.
			if (array == null)
			{
				result = (Spgy.A = new Udpb().Qi());
			}
			return result;
		}
	}
}
