/*
 * Handler type for Windows Forms ScrollEventArgs; same signature as Shdr.
 */
using System.Windows.Forms;

namespace Main
{
    internal delegate void Scdl(object sender, ScrollEventArgs e);
}
