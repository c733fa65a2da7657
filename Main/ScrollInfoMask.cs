namespace Main
{
    internal enum ScrollInfoMask
    {
        SIF_RANGE = 0x1, SIF_PAGE = 0x2, SIF_POS = 0x4, SIF_DISABLENOSCROLL = 0x8,
        /// <summary>
        /// SIF_ALL is 0x1|0x2|0x4|0x10 = 0x17, which leaves out SIF_DISABLENOSCROLL (0x8).
        /// </summary>
        SIF_TRACKPOS = 0x10, SIF_ALL = 0x17
    }
}
