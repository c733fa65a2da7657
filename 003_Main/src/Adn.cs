namespace Main
{
    /// <summary>
    /// Members take the default values 0 through 5, in declaration order.
    /// </summary>
    internal enum Adn
    {
        In, Out, InOutIn, InOutOut, InOutRepeatingIn, InOutRepeatingOut
    }
}
