namespace Main;
internal class Zfu
{
	internal static int[] Hw
	{
		get
		{
			int[] array = Riph.Bg;
			int[] result = array;
			// A new Jyhbz array is made only on the first read.
			if (array == null)
			{
				result = (Riph.Bg = new Jyhbz().Ye());
			}
			return result;
		}
	}
}
