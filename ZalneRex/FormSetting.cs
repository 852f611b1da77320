using System;
using System.Drawing;

namespace ZalneRex
{
    /// <summary>
    /// The main window's place on the screen, kept in EnvData between runs.
    /// </summary>
    [Serializable]
    public struct FormSetting
    {
        public Point location;
        public Size size;

        public FormSetting(Point location, Size size)
        {
            this.location = location;
            this.size = size;
        }
    }
}
