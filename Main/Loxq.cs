namespace Main;
internal class Loxq
{
	/// <summary>
	/// Cache behind Sfmy.Os; null means the next read decodes again.
	/// </summary>
	internal static string Y { get; set; }
}
