using System;
using System.Drawing;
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

        public Main()
        {
            InitializeComponent();
            env_data = LoadEnvData();
            this.Location = env_data.form_setting.location;
            this.Size = env_data.form_setting.size;
            topMostToolStripMenuItem.Checked = env_data.is_top_most;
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
