/*
 * Four named values with fixed numbers; 3 and 4 have no name.
 */
namespace Main
{
    internal enum Eaet
    {
        Top = 0, Right = 1, Left = 2, Bottom = 5
    }
}
