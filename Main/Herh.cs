namespace Main;
internal class Herh
{
	internal static int[] Zl
	{
		get
		{
			int[] array = Mige.K;
			int[] result = array;
			// A new Otwi array is made only when Mige.K is null.
			if (array == null)
			{
				result = (Mige.K = new Otwi().X());
			}
			return result;
		}
	}
}
