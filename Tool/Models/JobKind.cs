namespace Tool.Models
{
    /// <summary>
    /// The job kind of a run (RunConfig.JobKind, RunSettings.G9). Running kinds are above 0; 1 and 3 are the kinds
    /// that follow page links. The values name the history files, so they stay as they are.
    /// </summary>
    public enum JobKind
    {
        Copy = 1,
        Print = 2,
        CopyMuch = 3,
        Image = 4,
        Blank = 5,
        QrCode = 6,
        Header = 7,
        QrWatermark = 8,
        QrLaser = 9,
        K = 10,
        L = 11,
        Mssql = 12,
        OracleAthena = 13,
        Lol = 14,
        Dd = 15,
        Bc = 16,
        Fa = 17,
        Ho = 18,
        Start = 19,
        Gx = 20,
        Stop = 21,
        Next = 22,
    }
}
