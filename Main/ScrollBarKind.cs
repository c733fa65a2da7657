namespace Main
{
    /// <summary>
    /// Keep this order: the values 0 to 3 match the Win32 SB_ constants.
    /// </summary>
    internal enum ScrollBarKind { SB_HORZ, SB_VERT, SB_CTL, SB_BOTH }
}
