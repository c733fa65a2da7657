namespace Main
{
    /// <summary>
    /// A combo box item whose shown text differs from the value it stands for.
    /// </summary>
    internal class ComboItem
    {
        internal string Text { get; set; }
        internal string RealValue { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
