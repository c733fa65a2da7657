/*
 * Seven states pairing X, Max and Min with Over or Down, plus None.
 */
namespace Main
{
    internal enum Bste
    {
        XOver, MaxOver, MinOver, XDown, MaxDown, MinDown, None
    }
}
