/*
 * Edits the page settings that Main's printing uses. Show builds the dialog through the private
 * constructor, which fills the spin boxes and check box from a PageInfo, runs it modally and, on
 * OK, reads the controls back into a new PageInfo. Main passes env_data.page_info in and stores
 * what Show returns. printDocument1_PrintPage then lays the cards inside the margins, shifts only
 * the back side by the adjustments, and frames back cards only when draw_frame is set.
 */
using System;
using System.Windows.Forms;

namespace ZalneRex
{
    /// <summary>
    /// Modal dialog for page margins and back-side adjustments, both in millimetres as the group
    /// captions state. It is opened only through Show.
    /// </summary>
    public class PageSetteingDialog:Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Holds the four margin spin boxes and their labels, each label naming the side that its
        /// box sets.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxYohaku;
        private System.Windows.Forms.NumericUpDown upDownYohakuMigi;
        private System.Windows.Forms.Label labelYohakuMigi;
        private System.Windows.Forms.NumericUpDown upDownYohakuHidari;
        private System.Windows.Forms.Label labelYohakuHidari;
        private System.Windows.Forms.NumericUpDown upDownYohakuSita;
        private System.Windows.Forms.Label labelYohakuSita;
        private System.Windows.Forms.NumericUpDown upDownYohakuUe;
        private System.Windows.Forms.Label labelYohakuUe;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        /// <summary>
        /// Laid out like groupBoxYohaku, but its values move only the back-side cards when
        /// printing.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxAdjust;
        private System.Windows.Forms.NumericUpDown upDownAdRight;
        private System.Windows.Forms.Label labelAdRight;
        private System.Windows.Forms.NumericUpDown upDownAdLeft;
        private System.Windows.Forms.Label labelAdLeft;
        private System.Windows.Forms.NumericUpDown upDownAdBottom;
        private System.Windows.Forms.Label labelAdBottom;
        private System.Windows.Forms.NumericUpDown upDownAdTop;
        private System.Windows.Forms.Label labelAdTop;
        /// <summary>
        /// Becomes draw_frame, the frame flag that printing passes for back cards; front cards are
        /// always drawn with a frame.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxUraFrame;

    /// <summary>
    /// 使用されているリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
      // components is disposed only when disposing is true and it is not null.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.groupBoxYohaku = new System.Windows.Forms.GroupBox();
        this.upDownYohakuMigi = new System.Windows.Forms.NumericUpDown();
        this.labelYohakuMigi = new System.Windows.Forms.Label();
        this.upDownYohakuHidari = new System.Windows.Forms.NumericUpDown();
        this.labelYohakuHidari = new System.Windows.Forms.Label();
        this.upDownYohakuSita = new System.Windows.Forms.NumericUpDown();
        this.labelYohakuSita = new System.Windows.Forms.Label();
        this.upDownYohakuUe = new System.Windows.Forms.NumericUpDown();
        this.labelYohakuUe = new System.Windows.Forms.Label();
        this.buttonCancel = new System.Windows.Forms.Button();
        this.buttonOK = new System.Windows.Forms.Button();
        this.groupBoxAdjust = new System.Windows.Forms.GroupBox();
        this.upDownAdRight = new System.Windows.Forms.NumericUpDown();
        this.labelAdRight = new System.Windows.Forms.Label();
        this.upDownAdLeft = new System.Windows.Forms.NumericUpDown();
        this.labelAdLeft = new System.Windows.Forms.Label();
        this.upDownAdBottom = new System.Windows.Forms.NumericUpDown();
        this.labelAdBottom = new System.Windows.Forms.Label();
        this.upDownAdTop = new System.Windows.Forms.NumericUpDown();
        this.labelAdTop = new System.Windows.Forms.Label();
        this.checkBoxUraFrame = new System.Windows.Forms.CheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.groupBoxYohaku.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.upDownYohakuMigi)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownYohakuHidari)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownYohakuSita)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownYohakuUe)).BeginInit();
        this.groupBoxAdjust.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.upDownAdRight)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownAdLeft)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownAdBottom)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownAdTop)).BeginInit();
        this.SuspendLayout();
        // 
        // pictureBox1
        // 
        this.pictureBox1.Image = global::ZalneRex.Properties.Resources.page_margin;
        this.pictureBox1.Location = new System.Drawing.Point(12, 12);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(180, 220);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureBox1.TabIndex = 0;
        this.pictureBox1.TabStop = false;
        // 
        // groupBoxYohaku
        // 
        this.groupBoxYohaku.Controls.Add(this.upDownYohakuMigi);
        this.groupBoxYohaku.Controls.Add(this.labelYohakuMigi);
        this.groupBoxYohaku.Controls.Add(this.upDownYohakuHidari);
        this.groupBoxYohaku.Controls.Add(this.labelYohakuHidari);
        this.groupBoxYohaku.Controls.Add(this.upDownYohakuSita);
        this.groupBoxYohaku.Controls.Add(this.labelYohakuSita);
        this.groupBoxYohaku.Controls.Add(this.upDownYohakuUe);
        this.groupBoxYohaku.Controls.Add(this.labelYohakuUe);
        this.groupBoxYohaku.Location = new System.Drawing.Point(202, 12);
        this.groupBoxYohaku.Name = "groupBoxYohaku";
        this.groupBoxYohaku.Size = new System.Drawing.Size(209, 75);
        this.groupBoxYohaku.TabIndex = 3;
        this.groupBoxYohaku.TabStop = false;
        this.groupBoxYohaku.Text = "余白(mm)";
        // 
        // upDownYohakuMigi
        // 
        this.upDownYohakuMigi.Location = new System.Drawing.Point(139, 48);
        this.upDownYohakuMigi.Name = "upDownYohakuMigi";
        this.upDownYohakuMigi.Size = new System.Drawing.Size(58, 19);
        this.upDownYohakuMigi.TabIndex = 7;
        this.upDownYohakuMigi.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
        // 
        // labelYohakuMigi
        // 
        this.labelYohakuMigi.AutoSize = true;
        this.labelYohakuMigi.Location = new System.Drawing.Point(104, 50);
        this.labelYohakuMigi.Name = "labelYohakuMigi";
        this.labelYohakuMigi.Size = new System.Drawing.Size(23, 12);
        this.labelYohakuMigi.TabIndex = 6;
        this.labelYohakuMigi.Text = "右 :";
        // 
        // upDownYohakuHidari
        // 
        this.upDownYohakuHidari.Location = new System.Drawing.Point(40, 48);
        this.upDownYohakuHidari.Name = "upDownYohakuHidari";
        this.upDownYohakuHidari.Size = new System.Drawing.Size(58, 19);
        this.upDownYohakuHidari.TabIndex = 5;
        this.upDownYohakuHidari.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
        // 
        // labelYohakuHidari
        // 
        this.labelYohakuHidari.AutoSize = true;
        this.labelYohakuHidari.Location = new System.Drawing.Point(6, 50);
        this.labelYohakuHidari.Name = "labelYohakuHidari";
        this.labelYohakuHidari.Size = new System.Drawing.Size(23, 12);
        this.labelYohakuHidari.TabIndex = 4;
        this.labelYohakuHidari.Text = "左 :";
        // 
        // upDownYohakuSita
        // 
        this.upDownYohakuSita.Location = new System.Drawing.Point(139, 23);
        this.upDownYohakuSita.Name = "upDownYohakuSita";
        this.upDownYohakuSita.Size = new System.Drawing.Size(58, 19);
        this.upDownYohakuSita.TabIndex = 3;
        this.upDownYohakuSita.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
        // 
        // labelYohakuSita
        // 
        this.labelYohakuSita.AutoSize = true;
        this.labelYohakuSita.Location = new System.Drawing.Point(104, 25);
        this.labelYohakuSita.Name = "labelYohakuSita";
        this.labelYohakuSita.Size = new System.Drawing.Size(23, 12);
        this.labelYohakuSita.TabIndex = 2;
        this.labelYohakuSita.Text = "下 :";
        // 
        // upDownYohakuUe
        // 
        this.upDownYohakuUe.Location = new System.Drawing.Point(40, 23);
        this.upDownYohakuUe.Name = "upDownYohakuUe";
        this.upDownYohakuUe.Size = new System.Drawing.Size(58, 19);
        this.upDownYohakuUe.TabIndex = 1;
        this.upDownYohakuUe.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
        // 
        // labelYohakuUe
        // 
        this.labelYohakuUe.AutoSize = true;
        this.labelYohakuUe.Location = new System.Drawing.Point(6, 25);
        this.labelYohakuUe.Name = "labelYohakuUe";
        this.labelYohakuUe.Size = new System.Drawing.Size(23, 12);
        this.labelYohakuUe.TabIndex = 0;
        this.labelYohakuUe.Text = "上 :";
        // 
        // buttonCancel
        // 
        this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.buttonCancel.Location = new System.Drawing.Point(336, 241);
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.Size = new System.Drawing.Size(75, 23);
        this.buttonCancel.TabIndex = 6;
        this.buttonCancel.Text = "キャンセル";
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
        // 
        // buttonOK
        // 
        this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.buttonOK.Location = new System.Drawing.Point(254, 241);
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.Size = new System.Drawing.Size(75, 23);
        this.buttonOK.TabIndex = 5;
        this.buttonOK.Text = "設定";
        this.buttonOK.UseVisualStyleBackColor = true;
        this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
        // 
        // groupBoxAdjust
        // 
        this.groupBoxAdjust.Controls.Add(this.upDownAdRight);
        this.groupBoxAdjust.Controls.Add(this.labelAdRight);
        this.groupBoxAdjust.Controls.Add(this.upDownAdLeft);
        this.groupBoxAdjust.Controls.Add(this.labelAdLeft);
        this.groupBoxAdjust.Controls.Add(this.upDownAdBottom);
        this.groupBoxAdjust.Controls.Add(this.labelAdBottom);
        this.groupBoxAdjust.Controls.Add(this.upDownAdTop);
        this.groupBoxAdjust.Controls.Add(this.labelAdTop);
        this.groupBoxAdjust.Location = new System.Drawing.Point(202, 93);
        this.groupBoxAdjust.Name = "groupBoxAdjust";
        this.groupBoxAdjust.Size = new System.Drawing.Size(209, 75);
        this.groupBoxAdjust.TabIndex = 7;
        this.groupBoxAdjust.TabStop = false;
        this.groupBoxAdjust.Text = "裏面の微調整(mm)";
        // 
        // upDownAdRight
        // 
        this.upDownAdRight.Location = new System.Drawing.Point(139, 48);
        this.upDownAdRight.Name = "upDownAdRight";
        this.upDownAdRight.Size = new System.Drawing.Size(58, 19);
        this.upDownAdRight.TabIndex = 7;
        // 
        // labelAdRight
        // 
        this.labelAdRight.AutoSize = true;
        this.labelAdRight.Location = new System.Drawing.Point(104, 50);
        this.labelAdRight.Name = "labelAdRight";
        this.labelAdRight.Size = new System.Drawing.Size(23, 12);
        this.labelAdRight.TabIndex = 6;
        this.labelAdRight.Text = "右 :";
        // 
        // upDownAdLeft
        // 
        this.upDownAdLeft.Location = new System.Drawing.Point(40, 48);
        this.upDownAdLeft.Name = "upDownAdLeft";
        this.upDownAdLeft.Size = new System.Drawing.Size(58, 19);
        this.upDownAdLeft.TabIndex = 5;
        // 
        // labelAdLeft
        // 
        this.labelAdLeft.AutoSize = true;
        this.labelAdLeft.Location = new System.Drawing.Point(6, 50);
        this.labelAdLeft.Name = "labelAdLeft";
        this.labelAdLeft.Size = new System.Drawing.Size(23, 12);
        this.labelAdLeft.TabIndex = 4;
        this.labelAdLeft.Text = "左 :";
        // 
        // upDownAdBottom
        // 
        this.upDownAdBottom.Location = new System.Drawing.Point(139, 23);
        this.upDownAdBottom.Name = "upDownAdBottom";
        this.upDownAdBottom.Size = new System.Drawing.Size(58, 19);
        this.upDownAdBottom.TabIndex = 3;
        // 
        // labelAdBottom
        // 
        this.labelAdBottom.AutoSize = true;
        this.labelAdBottom.Location = new System.Drawing.Point(104, 25);
        this.labelAdBottom.Name = "labelAdBottom";
        this.labelAdBottom.Size = new System.Drawing.Size(23, 12);
        this.labelAdBottom.TabIndex = 2;
        this.labelAdBottom.Text = "下 :";
        // 
        // upDownAdTop
        // 
        this.upDownAdTop.Location = new System.Drawing.Point(40, 23);
        this.upDownAdTop.Name = "upDownAdTop";
        this.upDownAdTop.Size = new System.Drawing.Size(58, 19);
        this.upDownAdTop.TabIndex = 1;
        // 
        // labelAdTop
        // 
        this.labelAdTop.AutoSize = true;
        this.labelAdTop.Location = new System.Drawing.Point(6, 25);
        this.labelAdTop.Name = "labelAdTop";
        this.labelAdTop.Size = new System.Drawing.Size(23, 12);
        this.labelAdTop.TabIndex = 0;
        this.labelAdTop.Text = "上 :";
        // 
        // checkBoxUraFrame
        // 
        this.checkBoxUraFrame.AutoSize = true;
        this.checkBoxUraFrame.Location = new System.Drawing.Point(202, 174);
        this.checkBoxUraFrame.Name = "checkBoxUraFrame";
        this.checkBoxUraFrame.Size = new System.Drawing.Size(133, 16);
        this.checkBoxUraFrame.TabIndex = 8;
        this.checkBoxUraFrame.Text = "裏面も枠線を表示する";
        this.checkBoxUraFrame.UseVisualStyleBackColor = true;
        // 
        // PageSetteingDialog
        // 
        this.AcceptButton = this.buttonOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.buttonCancel;
        this.ClientSize = new System.Drawing.Size(423, 276);
        this.Controls.Add(this.checkBoxUraFrame);
        this.Controls.Add(this.groupBoxAdjust);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.groupBoxYohaku);
        this.Controls.Add(this.pictureBox1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "PageSetteingDialog";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = "用紙の設定";
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.groupBoxYohaku.ResumeLayout(false);
        this.groupBoxYohaku.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.upDownYohakuMigi)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownYohakuHidari)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownYohakuSita)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownYohakuUe)).EndInit();
        this.groupBoxAdjust.ResumeLayout(false);
        this.groupBoxAdjust.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.upDownAdRight)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownAdLeft)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownAdBottom)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.upDownAdTop)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion


        #region factory

        private PageSetteingDialog() 
        {
            InitializeComponent();
        }

        /// <summary>
        /// TopMost is set before the dialog is shown. The spin boxes keep their default range of 0
        /// to 100, so assigning a value outside it throws ArgumentOutOfRangeException. A PageInfo
        /// passed in must therefore hold every margin and adjustment within 0..100, and negative
        /// adjustments cannot be entered.
        /// </summary>
        private PageSetteingDialog(PageInfo info, bool is_top_most)
            : this()
        {
            TopMost = is_top_most;
            // Margins shrink the printable area. On a sheet 210 mm wide, left and right margins of
            // 10 leave 190 mm, and (int)(190 / 91) gives two 91 mm cards across.
            upDownYohakuUe.Value = info.margin_top;
            upDownYohakuSita.Value = info.margin_bottom;
            upDownYohakuHidari.Value = info.margin_left;
            upDownYohakuMigi.Value = info.margin_right;
            // Opposite adjustments cancel out. PrintPage adds adjust_left minus adjust_right to
            // each back card's X, and adjust_top minus adjust_bottom to its Y. So left 2 and right
            // 0 moves every back card 2 mm to the right.
            upDownAdTop.Value = info.adjust_top;
            upDownAdBottom.Value = info.adjust_bottom;
            upDownAdLeft.Value = info.adjust_left;
            upDownAdRight.Value = info.adjust_right;
            checkBoxUraFrame.Checked = info.draw_frame;
        }

        /// <summary>
        /// PageInfo is a struct, so the caller must use the returned value. On OK it is a new value
        /// read from the controls; on cancel or close it is the info passed in, unchanged.
        /// </summary>
        public static PageInfo Show(PageInfo info, bool is_top_most)
        {
            // A modal form is hidden, not disposed, when it closes, so the using block disposes it
            // after Show has read the controls.
            using (PageSetteingDialog dialog = new PageSetteingDialog(info, is_top_most))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The decimal-to-int cast truncates. DecimalPlaces keeps its default of 0, so
                    // the spin boxes only hold whole numbers, for example 10 gives 10.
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
                }
                else 
                {
                    return info;
                }
            }
        }

        #endregion

        /// <summary>
        /// The button's DialogResult of OK is what makes Show read the controls.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Pressing Enter also leads here, since buttonOK is the form's AcceptButton.
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Pressing Escape also leads here, since buttonCancel is the form's CancelButton, so
            // it too makes Show return info unchanged.
            Close();
        }
    }
}
