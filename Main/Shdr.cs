/*
 * Handler type for Windows Forms ScrollEventArgs; same signature as Scdl.
 */
using System.Windows.Forms;

namespace Main
{
    internal delegate void Shdr(object sender, ScrollEventArgs e);
}
