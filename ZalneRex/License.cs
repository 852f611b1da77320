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
}
