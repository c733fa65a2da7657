/*
 * Handler type taking a sender and ItemEventArgs; same signature as Ichr.
 */
namespace Main
{
    internal delegate void Iche(object sender, ItemEventArgs e);
}
