using System;
using System.Windows.Forms;

namespace ZalneRex
{
    public partial class PageSetteingDialog : Form
    {
        /// <summary>
        /// Constructors are private, so the dialog opens only through Show.
        /// </summary>
        private PageSetteingDialog()
        {
            InitializeComponent();
        }

        private PageSetteingDialog(PageInfo info, bool is_top_most)
            :this()
        {
            this.TopMost = is_top_most;
            // Values must lie in 0..100, the NumericUpDown default range, or setting Value throws.
            this.upDownYohakuUe.Value = info.margin_top;
            this.upDownYohakuSita.Value = info.margin_bottom;
            this.upDownYohakuHidari.Value = info.margin_left;
            this.upDownYohakuMigi.Value = info.margin_right;

            // The minimum here is also 0, so a negative adjustment throws.
            this.upDownAdTop.Value = info.adjust_top;
            this.upDownAdBottom.Value = info.adjust_bottom;
            this.upDownAdLeft.Value = info.adjust_left;
            this.upDownAdRight.Value = info.adjust_right;

            this.checkBoxUraFrame.Checked = info.draw_frame;
        }

        /// <summary>
        /// Returns a new PageInfo on OK; on Cancel, Escape or closing the window, returns the same
        /// info object.
        /// </summary>
        public static PageInfo Show(PageInfo info, bool is_top_most)
        {
            PageSetteingDialog dialog = new PageSetteingDialog(info, is_top_most);
            if (dialog.ShowDialog() == DialogResult.OK)
              return new PageInfo()
                {
                  margin_top = (int)dialog.upDownYohakuUe.Value,
                  margin_bottom = (int)dialog.upDownYohakuSita.Value,
                  margin_left = (int)dialog.upDownYohakuHidari.Value,
                  margin_right = (int)dialog.upDownYohakuMigi.Value,
                  adjust_top = (int)dialog.upDownAdTop.Value,
                  adjust_bottom = (int)dialog.upDownAdBottom.Value,
                  adjust_left = (int)dialog.upDownAdLeft.Value,
                  adjust_right = (int)dialog.upDownAdRight.Value,
                  draw_frame = dialog.checkBoxUraFrame.Checked,
                };
            else
              return info;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
