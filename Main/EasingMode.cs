namespace Main
{
    /// <summary>
    /// Members take the default values 0 through 5, in declaration order.
    /// </summary>
    internal enum EasingMode
    {
        In, Out, InOutIn, InOutOut, InOutRepeatingIn, InOutRepeatingOut
    }
}
