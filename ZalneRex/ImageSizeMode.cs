/*
 * Names two image sizing modes, Normal (0) and Stretch (1), by declaration order.
 */
namespace ZalneRex
{
    public enum ImageSizeMode
    {
        Normal,
        Stretch,
    }
}
