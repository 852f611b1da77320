namespace ZalneRex
{
    /// <summary>
    /// Where the card sits on the printed page.
    /// Top is 0, Center 1 and Under 2 by declaration order. Inserting a member shifts the values
    /// after it.
    /// </summary>
    public enum PagePosition
    {
        Top,
        Center,
        Under
    }
}
