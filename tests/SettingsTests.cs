/*
 * Checks that page settings, the always-on-top choice and the window bounds carry from a closed
 * window into the next one. The test also checks that cancelling the page dialog keeps the old
 * values and that a settings file that cannot be read gives the defaults. Values are set through
 * the dialog's NumericUpDown controls, found by name.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZalneRex.Tests
{
    public class SettingsTests
    {
        static readonly string[] PageSetting = { "印刷", "用紙の設定..." };

        /// <summary>
        /// The search includes nested controls and takes the first control with that name.
        /// </summary>
        static void SetNumber(Form dialog, string name, int value)
        {
            ((NumericUpDown)dialog.Controls.Find(name, true)[0]).Value = value;
        }

        [Fact]
        public void SettingsChangedInOneWindowAreThereInTheNext()
        {
            Main first = Screen.NewMain();
            Screen.Click(first, PageSetting, dialog =>
            {
                SetNumber(dialog, "upDownYohakuUe", 15);
                SetNumber(dialog, "upDownAdLeft", 3);
                ((Button)dialog.AcceptButton).PerformClick();
            });
            // This menu item turns always-on-top on.
            Screen.Click(first, new[] { "表示", "常に手前に表示" });
            first.Bounds = new Rectangle(120, 80, 500, 300);
            // The second window is opened only after this close, so it has to read back the
            // margin, the adjustment, TopMost and the bounds.
            first.Close();

            using (Main second = Screen.NewMain())
            {
                Assert.Equal(15, second.env_data.page_info.margin_top);
                Assert.Equal(3, second.env_data.page_info.adjust_left);
                // The bottom margin was never changed and keeps its default of 10.
                Assert.Equal(10, second.env_data.page_info.margin_bottom);
                Assert.True(second.TopMost);
                Assert.Equal(new Rectangle(120, 80, 500, 300), second.Bounds);

                Screen.Click(second, PageSetting, dialog =>
                {
                    SetNumber(dialog, "upDownYohakuUe", 30);
                    // A value typed before Cancel must not replace the saved 15.
                    Screen.Cancel(dialog);
                });
                Assert.Equal(15, second.env_data.page_info.margin_top);
            }
        }

        [Fact]
        public void AnUnreadableSettingsFileGivesTheDefaults()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Main.EnvDataPath()));
            // The text is not a settings file, so the new window must fall back to its defaults.
            File.WriteAllText(Main.EnvDataPath(), "not settings");
            using (Main main = Screen.NewMain())
            {
                Assert.Equal(10, main.env_data.page_info.margin_top);
                Assert.False(main.TopMost);
            }
        }
    }
}
