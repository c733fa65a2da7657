/*
 * Matches System.EventHandler's shape, yet is a separate, non-convertible delegate type.
 */
using System;

namespace Main
{
    internal delegate void Schr(object sender, EventArgs e);
}
