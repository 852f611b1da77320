using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ZalneRex
{
    /// <summary>
    /// The main window: the card list, shown one row a card in the list's order.
    /// </summary>
    public partial class Main : Form
    {
        private Questions questions = new Questions();

        /// <summary>
        /// The settings, read at start and written back when the window closes.
        /// </summary>
        internal EnvData env_data;

        /// <summary>
        /// The side that printDocument1 draws, and the index of the next card it draws.
        /// </summary>
        private PrintState print_state;
        private int print_index;

        public Main()
        {
            InitializeComponent();
            env_data = LoadEnvData();
            this.Location = env_data.form_setting.location;
            this.Size = env_data.form_setting.size;
            topMostToolStripMenuItem.Checked = env_data.is_top_most;
            // Mono's preview has a ToolBar whose print button, tagged 0, does nothing of its own.
            foreach (Control control in printPreviewDialog1.Controls)
            {
                if (control is ToolBar)
                {
                    ((ToolBar)control).ButtonClick += new ToolBarButtonClickEventHandler(this.previewToolBar_ButtonClick);
                }
            }
        }

        /// <summary>
        /// The one settings file, in the user's application data folder.
        /// </summary>
        internal static string EnvDataPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZalneRex", "EnvData.dat");
        }

        /// <summary>
        /// The settings used when there is no settings file that can be read: the page dialog's
        /// own values and a plain card layout in millimetres.
        /// </summary>
        private static EnvData DefaultEnvData()
        {
            CardInfo card = new CardInfo("標準", 91, 55, 5, 5, 5, 5, new Font(FontFamily.GenericSansSerif, 20), 8, true, PagePosition.Center, Color.Black, Color.White, Color.Black, Color.White, ImageSizeMode.Normal);
            PageInfo page = new PageInfo(10, 10, 10, 10, 0, 0, 0, 0, false);
            return new EnvData(card, page, new FormSetting(new Point(100, 100), new Size(600, 400)), false);
        }

        private static EnvData LoadEnvData()
        {
            try
            {
                using (FileStream stream = File.OpenRead(EnvDataPath()))
                {
                    return (EnvData)new BinaryFormatter().Deserialize(stream);
                }
            }
            catch (Exception)
            {
                return DefaultEnvData();
            }
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Rectangle bounds = this.WindowState == FormWindowState.Normal ? this.Bounds : this.RestoreBounds;
            env_data.form_setting = new FormSetting(bounds.Location, bounds.Size);
            Directory.CreateDirectory(Path.GetDirectoryName(EnvDataPath()));
            using (FileStream stream = File.Create(EnvDataPath()))
            {
                new BinaryFormatter().Serialize(stream, env_data);
            }
        }

        /// <summary>
        /// Redraws the list view from the card list and selects the row at selected, if any.
        /// </summary>
        private void RefreshList(int selected)
        {
            listViewQuestions.BeginUpdate();
            listViewQuestions.Items.Clear();
            Item question, answer;
            for (int i = 0; i < questions.Count(); i++)
            {
                questions.GetByIndex(i, out question, out answer);
                listViewQuestions.Items.Add(new ListViewItem(new string[] { question.Text, answer.Text }));
            }
            if (selected >= 0 && selected < questions.Count())
            {
                listViewQuestions.Items[selected].Selected = true;
            }
            listViewQuestions.EndUpdate();
        }

        /// <summary>
        /// The selected card's index, or -1 when no card is selected.
        /// </summary>
        private int SelectedIndex()
        {
            return listViewQuestions.SelectedIndices.Count > 0 ? listViewQuestions.SelectedIndices[0] : -1;
        }

        private void MoveSelected(int offset)
        {
            int index = SelectedIndex();
            if (index >= 0 && questions.Swap(index, index + offset))
            {
                RefreshList(index + offset);
            }
        }

        /// <summary>
        /// Replaces the card list with the cards of the file at path, in the file's order. A file
        /// that is not a card list is refused with a message, and the list stays as it was.
        /// </summary>
        internal void ReadXml(string path)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                document.Load(path);
            }
            catch (XmlException)
            {
                document = null;
            }
            if (document == null || document.DocumentElement.Name != TangoXML.Questions)
            {
                MessageBox.Show(path + " は単語カードのファイルではありません。", "開く", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            questions.Clear();
            foreach (XmlElement item in document.DocumentElement.GetElementsByTagName(TangoXML.Item))
            {
                questions.Add(item[TangoXML.Question].InnerText, item[TangoXML.Answer].InnerText);
            }
            RefreshList(-1);
        }

        /// <summary>
        /// Writes the card list to path as UTF-8 XML, with the names that TangoXML holds. Line
        /// breaks are written as character references so that they come back unchanged.
        /// </summary>
        internal void WriteXml(string path)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;
            settings.NewLineHandling = NewLineHandling.Entitize;
            using (XmlWriter writer = XmlWriter.Create(path, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement(TangoXML.Questions);
                writer.WriteAttributeString(TangoXML.Version, "1.0");
                Item question, answer;
                for (int i = 0; i < questions.Count(); i++)
                {
                    questions.GetByIndex(i, out question, out answer);
                    writer.WriteStartElement(TangoXML.Item);
                    writer.WriteElementString(TangoXML.Question, question.Text);
                    writer.WriteElementString(TangoXML.Answer, answer.Text);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            questions.Clear();
            RefreshList(-1);
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ReadXml(openFileDialog1.FileName);
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                WriteXml(saveFileDialog1.FileName);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void topMostToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            this.TopMost = env_data.is_top_most = topMostToolStripMenuItem.Checked;
        }

        private void pageSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            env_data.page_info = PageSetteingDialog.Show(env_data.page_info, env_data.is_top_most);
        }

        /// <summary>
        /// Shows the print preview of one side of the cards; its print button prints them.
        /// </summary>
        private void PrintCards(PrintState state)
        {
            if (questions.Count() == 0)
            {
                MessageBox.Show("印刷するカードがありません。", "印刷", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            print_state = state;
            printPreviewDialog1.TopMost = env_data.is_top_most;
            printPreviewDialog1.PrintPreviewControl.InvalidatePreview();
            printPreviewDialog1.ShowDialog();
        }

        private void previewToolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            if (e.Button.Tag is int && (int)e.Button.Tag == 0)
            {
                printDocument1.PrintController = new StandardPrintController();
                printDocument1.Print();
            }
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            print_index = 0;
        }

        /// <summary>
        /// Draws one sheet, in millimetres: as many cards as fit inside the margins, in rows from
        /// the next card on. The back mirrors each card's place left to right, so that the answer
        /// lies behind its question when the sheet is turned over, then moves it by the
        /// adjustments.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            CardInfo card = env_data.card_info;
            PageInfo page = env_data.page_info;
            // The page's own unit is the hundredth of an inch, as PageBounds's is; a world transform
            // makes it millimetres. The text goes in as paths (DrawCard), since Mono draws strings
            // without the page unit.
            e.Graphics.ScaleTransform(100 / 25.4f, 100 / 25.4f);
            SizeF sheet = new SizeF(e.PageBounds.Width * 0.254f, e.PageBounds.Height * 0.254f);
            float area_width = sheet.Width - page.margin_left - page.margin_right;
            float area_height = sheet.Height - page.margin_top - page.margin_bottom;
            int columns = Math.Max(1, (int)(area_width / card.width));
            int rows = Math.Max(1, (int)(area_height / card.height));
            // Top, Center and Under are 0, 1 and 2: none, half or all of the room that the rows
            // leave goes above them.
            float top = page.margin_top + (area_height - rows * card.height) * (int)card.page_position / 2;
            for (int place = 0; place < columns * rows && print_index < questions.Count(); place++, print_index++)
            {
                RectangleF rect = new RectangleF(page.margin_left + place % columns * card.width, top + place / columns * card.height, card.width, card.height);
                if (print_state == PrintState.Head)
                {
                    DrawCard(e.Graphics, rect, questions.GetQuestionByIndex(print_index).Text, card.omote_font_color, card.omote_bg_color, true);
                }
                else
                {
                    rect.X = sheet.Width - rect.Right + page.adjust_left - page.adjust_right;
                    rect.Y += page.adjust_top - page.adjust_bottom;
                    DrawCard(e.Graphics, rect, questions.GetAnswerByIndex(print_index).Text, card.ura_font_color, card.ura_bg_color, page.draw_frame);
                }
            }
            e.HasMorePages = print_index < questions.Count();
        }

        /// <summary>
        /// Draws the card at print_index in rect: its background, frame, text and number.
        /// </summary>
        private void DrawCard(Graphics g, RectangleF rect, string text, Color font_color, Color bg_color, bool frame)
        {
            CardInfo card = env_data.card_info;
            RectangleF text_rect = new RectangleF(rect.X + card.margin_left, rect.Y + card.margin_top, rect.Width - card.margin_left - card.margin_right, rect.Height - card.margin_top - card.margin_bottom);
            float points = FitFontSize(g, text, card.font, card.min_font_size, text_rect.Size);
            using (Brush background = new SolidBrush(bg_color))
            using (Brush brush = new SolidBrush(font_color))
            using (Pen pen = new Pen(font_color, 0.2f))
            using (GraphicsPath path = new GraphicsPath())
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                path.AddString(text, card.font.FontFamily, (int)card.font.Style, Millimetres(points), text_rect, format);
                if (card.is_print_number)
                {
                    path.AddString((print_index + 1).ToString(), card.font.FontFamily, (int)card.font.Style, Millimetres(card.min_font_size), new PointF(rect.X + 1, rect.Y + 1), StringFormat.GenericDefault);
                }
                g.FillRectangle(background, rect);
                if (frame)
                {
                    g.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                }
                g.FillPath(brush, path);
            }
        }

        private static float Millimetres(float points)
        {
            return points * 25.4f / 72;
        }

        /// <summary>
        /// The size in points of font, made a point smaller at a time while text does not fit in
        /// size, but not below min_font_size.
        /// </summary>
        internal static float FitFontSize(Graphics g, string text, Font font, int min_font_size, SizeF size)
        {
            float points = font.SizeInPoints;
            while (points - 1 >= min_font_size)
            {
                using (Font fit = new Font(font.FontFamily, Millimetres(points), font.Style, GraphicsUnit.World))
                {
                    SizeF needed = g.MeasureString(text, fit, new SizeF(size.Width, 10000));
                    if (needed.Width <= size.Width && needed.Height <= size.Height)
                    {
                        break;
                    }
                }
                points--;
            }
            return points;
        }

        private void frontPrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintCards(PrintState.Head);
        }

        private void backPrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintCards(PrintState.Tail);
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string question = Prompt.Show("追加", "問題", "");
            if (question == "") return;
            questions.Add(question, Prompt.Show("追加", "解答", ""));
            RefreshList(questions.Count() - 1);
        }

        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = SelectedIndex();
            if (index < 0) return;
            Item question, answer;
            questions.GetByIndex(index, out question, out answer);
            question = new Item(Prompt.Show("編集", "問題", question.Text));
            answer = new Item(Prompt.Show("編集", "解答", answer.Text));
            questions.SetByIndex(index, question, answer);
            RefreshList(index);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = SelectedIndex();
            if (index < 0) return;
            questions.RemoveAt(index);
            RefreshList(-1);
        }

        private void upToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void downToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }
    }
}
