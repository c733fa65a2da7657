namespace Main;
internal class Hneh
{
	internal static int[] X
	{
		get
		{
			int[] array = Ngde.Lc;
			int[] result = array;
			// Creates the Waog array on the first read only.
			if (array == null)
			{
				result = (Ngde.Lc = new Waog().G());
			}
			return result;
		}
	}
}
