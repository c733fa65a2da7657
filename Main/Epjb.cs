/*
 * Holds two settable boolean flags, one starting true, one starting false.
 */
using Main;

namespace Main
{
    internal class Epjb
    {
        public bool A { get; set; } = true;

        /// <summary>
        /// Has no initializer, so it starts as false.
        /// </summary>
        public bool B { get; set; }
    }
}
