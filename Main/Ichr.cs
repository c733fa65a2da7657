/*
 * Handler type taking a sender and ItemEventArgs; same signature as Iche.
 */
namespace Main
{
    internal delegate void Ichr(object sender, ItemEventArgs e);
}
