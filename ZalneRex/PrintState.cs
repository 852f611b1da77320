namespace ZalneRex
{
    /// <summary>
    /// Which side of the card is being printed.
    /// Head is 0 and Tail is 1 by declaration order. Code that stores or compares the number
    /// depends on this order.
    /// </summary>
    public enum PrintState
    {
        Head,
        Tail
    }
}
