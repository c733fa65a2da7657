namespace Main;
internal class Oouf
{
	internal static int[] Y0
	{
		get
		{
			int[] array = Ysmy.N;
			int[] result = array;
			// Creates the Fuqt array once; later reads return the same instance.
			if (array == null)
			{
				result = (Ysmy.N = new Fuqt().Qu());
			}
			return result;
		}
	}
}
