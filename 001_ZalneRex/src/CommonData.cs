using System.Windows.Forms;

namespace ZalneRex
{
    /*
     * 使い方
     * 
     * License.No			No License
     * License.Standard		Standard  License
     * License.Pro		    Pro License
     * 
     * 
     */
    public enum License
    {
        No,
        Standard,
        Pro
    }

    /// <summary>
    /// Which side of the card is being printed.
    /// </summary>
    public enum PrintState
    {
        Head,
        Tail
    }

    /// <summary>
    /// Where the card sits on the printed page.
    /// </summary>
    public enum PagePosition
    {
        Top,
        Center,
        Under
    }

    public enum ImageSizeMode
    {
        Normal,
        Stretch
    }

}
