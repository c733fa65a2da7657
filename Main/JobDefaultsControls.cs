using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// The job screen controls that JobScreenDefaults.Def gives their defaults.
    /// </summary>
    internal class JobDefaultsControls
    {
        internal TextBox A { get; set; }
        internal TextBox B { get; set; }
        internal ComboBox C { get; set; }
        internal ComboBox D { get; set; }
        internal ComboBox E { get; set; }
        internal ComboBox F { get; set; }
        internal TextBox J { get; set; }
        internal ComboBox K { get; set; }
    }
}
