namespace Main;
internal class Ypph
{
	internal static int[] Z
	{
		get
		{
			int[] array = Lnb.Pr;
			int[] result = array;
			// A new Iuxj array is made only when Lnb.Pr is null.
			if (array == null)
			{
				result = (Lnb.Pr = new Iuxj().Eh());
			}
			return result;
		}
	}
}
