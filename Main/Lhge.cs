namespace Main;
internal class Lhge
{
	internal static int[] N
	{
		get
		{
			int[] array = Qutw.X1;
			int[] result = array;
			// Creates the Kpoz array on the first read only.
			if (array == null)
			{
				result = (Qutw.X1 = new Kpoz().Z6());
			}
			return result;
		}
	}
}
