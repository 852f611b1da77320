using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalneRex.Tests
{
    /// <summary>
    /// Drives windows as a user would: clicks menu items and answers the modal dialogs they open.
    /// </summary>
    static class Screen
    {
        public static readonly string[] Add = { "編集", "追加" };

        static Screen()
        {
            // Settings go to a folder of the test run's own, not to the user's.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "zalnerex-tests-" + Guid.NewGuid()));
        }

        public static Main NewMain()
        {
            Main main = new Main();
            main.Show();
            return main;
        }

        /// <summary>
        /// Clicks the menu item at path, answering each dialog it opens with the next step.
        /// </summary>
        public static void Click(Form form, string[] path, params Action<Form>[] steps)
        {
            ToolStripItemCollection items = form.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
                items = item.DropDownItems;
            }
            Answer(item.PerformClick, steps);
        }

        /// <summary>
        /// Runs command, answering each modal dialog it opens with the next step.
        /// </summary>
        public static void Answer(Action command, params Action<Form>[] steps)
        {
            int next = 0;
            Form answered = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != answered);
                if (dialog == null || next >= steps.Length) return;
                answered = dialog;
                steps[next++](dialog);
            };
            timer.Start();
            command();
            timer.Stop();
            timer.Dispose();
            Assert.Equal(steps.Length, next);
        }

        /// <summary>
        /// A step that types text into the dialog's text box and presses its OK button.
        /// </summary>
        public static Action<Form> Type(string text)
        {
            return dialog =>
            {
                dialog.Controls.OfType<TextBox>().Single().Text = text;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        public static void Cancel(Form dialog)
        {
            ((Button)dialog.CancelButton).PerformClick();
        }

        public static void Close(Form dialog)
        {
            dialog.Close();
        }

        public static ListView List(Form form)
        {
            return form.Controls.OfType<ListView>().Single();
        }

        public static string[] Rows(Form form)
        {
            return List(form).Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "/" + i.SubItems[1].Text).ToArray();
        }
    }
}
