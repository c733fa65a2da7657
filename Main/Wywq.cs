namespace Main;
internal class Wywq
{
	internal static int[] G
	{
		get
		{
			int[] array = Xgna.I;
			int[] result = array;
			// Caches the Ngnt array itself, so changes made to it persist across calls.
			if (array == null)
			{
				result = (Xgna.I = new Ngnt().Q8());
			}
			return result;
		}
	}
}
