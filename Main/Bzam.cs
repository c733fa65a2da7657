namespace Main;
internal class Bzam
{
	internal static int[] W
	{
		get
		{
			int[] array = Hlif.B9;
			int[] result = array;
			// A new Tjwyf array is made only while the cache is null.
			if (array == null)
			{
				result = (Hlif.B9 = new Tjwyf().U());
			}
			return result;
		}
	}
}
