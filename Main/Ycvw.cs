namespace Main;
internal class Ycvw
{
	internal static int[] F
	{
		get
		{
			int[] array = Fwyhs.K9;
			int[] result = array;
			// Builds the Zzzv array once, so edits made to it stay visible.
			if (array == null)
			{
				result = (Fwyhs.K9 = new Zzzv().A());
			}
			return result;
		}
	}
}
