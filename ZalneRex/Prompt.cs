/*
 * Shows a modal dialog with a description and one text box, and returns the entered text. Callers
 * use the static Show, which builds the form, runs it modally and reads the box before disposing
 * it. Enter presses the OK button and Escape the Cancel button.
 */
using System;
using System.Windows.Forms;

namespace ZalneRex
{
    public class Prompt : Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox input;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.labelDescription = new System.Windows.Forms.Label();
            this.input = new System.Windows.Forms.TextBox();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(10, 8);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(29, 12);
            this.labelDescription.TabIndex = 0;
            this.labelDescription.Text = "説明";
            // 
            // input
            // 
            this.input.Location = new System.Drawing.Point(46, 23);
            this.input.Name = "input";
            this.input.Size = new System.Drawing.Size(200, 19);
            this.input.TabIndex = 1;
            // 
            // btnSetting
            // 
            this.btnSetting.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSetting.Location = new System.Drawing.Point(85, 63);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(100, 20);
            this.btnSetting.TabIndex = 2;
            this.btnSetting.Text = "設定";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(191, 63);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 20);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Prompt
            // 
            this.AcceptButton = this.btnSetting;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(293, 89);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.input);
            this.Controls.Add(this.labelDescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Prompt";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prompt";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #region factory

        /// <summary>
        /// Private, so instances come only from Show.
        /// </summary>
        private Prompt() 
        {
            InitializeComponent();
        }


        /// <summary>
        /// prompt dialog
        /// </summary>
        /// <param name="Title">text of dialog title</param>
        /// <param name="Description">text of description</param>
        /// <param name="value">initial text of input text box</param>
        private Prompt(string Title, string Description, string value)
            : this()
        {
            // Runs after this() has called InitializeComponent, so the controls exist and these
            // values replace the designer defaults.
            this.Text = Title;
            labelDescription.Text = Description;
            input.Text = value;
        }

        /// <summary>
        /// Show prompt dialog
        /// </summary>
        /// <param name="Title">text of dialog title</param>
        /// <param name="Description">text of description</param>
        /// <param name="value">initial text of input text box</param>
        /// <returns>entered text</returns>
        public static string Show(string Title, string Description, string value)
        {
            using (Prompt form = new Prompt(Title, Description, value))
            {
                // Cancel, Escape or closing the window give a result other than OK and return the
                // original value, so a caller cannot tell a cancel from confirming unchanged text;
                // the text is read before using disposes the form.
                if (form.ShowDialog() == DialogResult.OK) return form.input.Text;
                else return value;
            }
        }

        #endregion


        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button's DialogResult of OK is assigned before Click runs, so closing here keeps OK
        /// as the result.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
