using System;
using System.Windows.Forms;

namespace ZalneRex
{
    /// <summary>
    /// The main window: the card list, shown one row a card in the list's order.
    /// </summary>
    public partial class Main : Form
    {
        private Questions questions = new Questions();

        public Main()
        {
            InitializeComponent();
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
