namespace Tool.Handler
{
    internal static partial class Obc
    {
        internal static bool Fe(string path)
        {
            // This gives false for a null, empty or invalid path instead of throwing.
            return System.IO.File.Exists(path);
        }
    }
}
