namespace Tool.Handler
{
    internal static partial class Kpe
    {
        /// <summary>True for a status whose response the browser does not record: no response, or one without content.</summary>
        internal static bool IsUnrecordedStatus(int status)
        {
            return status < 200 || status == 204 || status == 304;
        }
    }
}
