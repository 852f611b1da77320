/*
 * Checks printing by drawing Main's own PrintDocument into preview images and sampling pixels at
 * positions given in millimetres. Each test first opens the print menu, whose dialog is answered,
 * and then prints again through a PreviewPrintController. Positions come from the A4 sheet, the
 * page margins and the card size, as the worked numbers below show. Further tests cover a print
 * through the preview's toolbar to a PDF queue, an empty list and the font fitting helper.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZalneRex.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// A Main with the default settings and count cards, printing on A4.
        /// </summary>
        static Main MainWithCards(int count)
        {
            // Removing the saved settings makes the new window start from its defaults.
            File.Delete(Main.EnvDataPath());
            Main main = Screen.NewMain();
            for (int i = 1; i <= count; i++)
            {
                Screen.Click(main, Screen.Add, Screen.Type("Q" + i), Screen.Type("A" + i));
            }
            // The size is given in hundredths of an inch: 827 x 1169 is about 210.06 x 296.93 mm.
            main.printDocument1.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            return main;
        }

        /// <summary>
        /// The sheets of the side that the menu item chooses, drawn by Main's own PrintDocument
        /// after its preview is closed; a pixel is a hundredth of an inch.
        /// </summary>
        static Bitmap[] Sheets(Main main, string menu)
        {
            // The menu's preview is only checked for its type and then closed. The pages are
            // captured by the separate print below.
            Screen.Click(main, new[] { "印刷", menu }, dialog =>
            {
                Assert.IsType<PrintPreviewDialog>(dialog);
                dialog.Close();
            });
            PreviewPrintController preview = new PreviewPrintController();
            main.printDocument1.PrintController = preview;
            main.printDocument1.Print();
            // Each preview page image is copied into a Bitmap so that its pixels can be read.
            return preview.GetPreviewPageInfo().Select(p => new Bitmap(p.Image)).ToArray();
        }

        /// <summary>
        /// Whether the sheet is dark within a pixel of the point x, y in millimetres.
        /// </summary>
        static bool Dark(Bitmap sheet, double x, double y)
        {
            // A hundredth of an inch is 0.254 mm, so 10 mm gives pixel 39. The 3 x 3 block around
            // that pixel counts as dark if any pixel has a brightness below 0.6.
            int px = (int)(x / 0.254), py = (int)(y / 0.254);
            for (int i = px - 1; i <= px + 1; i++)
                for (int j = py - 1; j <= py + 1; j++)
                    if (sheet.GetPixel(i, j).GetBrightness() < 0.6) return true;
            return false;
        }

        /// <summary>
        /// Samples the rectangle every half millimetre from left and top up to but not including
        /// right and bottom. Each sample also checks its neighbouring pixels.
        /// </summary>
        static bool Blank(Bitmap sheet, double left, double top, double right, double bottom)
        {
            for (double x = left; x < right; x += 0.5)
                for (double y = top; y < bottom; y += 0.5)
                    if (Dark(sheet, x, y)) return false;
            return true;
        }

        [Fact]
        public void AnswersPrintBehindTheirQuestionsOnTwoSheets()
        {
            using (Main main = MainWithCards(11))
            {
                // A4 less 10 mm margins holds 2 x 5 cards of 91 x 55 mm; card 11 goes alone on
                // sheet 2, at 10..101 x 10.96..65.96 mm on the front.
                main.env_data.page_info = new PageInfo(10, 10, 10, 10, 2, 0, 3, 0, true);
                Bitmap[] front = Sheets(main, "表面を印刷...");
                // At 10 cards a sheet, 11 cards need two sheets.
                Assert.Equal(2, front.Length);
                // The card's left edge at 10 mm. The 10.96 mm top is half of the 1.93 mm left
                // after five 55 mm rows on the 276.93 mm high area.
                Assert.True(Dark(front[1], 10, 40));
                Assert.False(Blank(front[1], 20, 20, 91, 56));

                // Mirrored on the 210.06 mm wide sheet, then 3 mm right and 2 mm down.
                Bitmap[] back = Sheets(main, "裏面を印刷...");
                Assert.Equal(2, back.Length);
                // Mirroring puts the card at 210.06 - 101 = 109.06 mm, and the 3 mm shift gives a
                // left edge of 112.06 mm.
                Assert.True(Dark(back[1], 112.06, 40));
                // The top edge is 10.96 mm plus the 2 mm shift.
                Assert.True(Dark(back[1], 150, 12.96));
                Assert.False(Blank(back[1], 122, 22, 193, 58));
                // The front's place for the card must be empty on the back.
                Assert.True(Blank(back[1], 5, 5, 108, 80));
            }
        }

        [Fact]
        public void ThePreviewsPrintButtonPrintsThePages()
        {
            // stubs/printer.sh's queue writes each job as a PDF file here.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(folder);
            // Files already in the folder are remembered so that only the new job's PDF is read.
            string[] before = Directory.GetFiles(folder);
            using (Main main = MainWithCards(11))
            {
                Screen.Click(main, new[] { "印刷", "裏面を印刷..." }, dialog =>
                {
                    // ToolBarButton has no PerformClick, so the toolbar's protected OnButtonClick
                    // is invoked through reflection with the button whose Tag is 0.
                    ToolBar toolbar = dialog.Controls.OfType<ToolBar>().Single();
                    ToolBarButton print = toolbar.Buttons.Cast<ToolBarButton>().Single(b => 0.Equals(b.Tag));
                    typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(toolbar, new object[] { new ToolBarButtonClickEventArgs(print) });
                    dialog.Close();
                });
            }
            int pages = 0;
            // The queue works on its own, so the folder is polled every 200 ms for up to 20
            // seconds until a new file holds two pages.
            for (int i = 0; i < 100 && pages != 2; i++)
            {
                Thread.Sleep(200);
                foreach (string pdf in Directory.GetFiles(folder).Except(before))
                {
                    // The \b keeps "/Type /Pages" from being counted as a page. If there are
                    // several new files, the last one read sets the count.
                    pages = Regex.Matches(File.ReadAllText(pdf), @"/Type\s*/Page\b").Count;
                }
            }
            Assert.Equal(2, pages);
        }

        [Fact]
        public void PagePositionPutsTheRowsAtTheTopMiddleOrBottom()
        {
            using (Main main = MainWithCards(1))
            {
                // Two rows of 100 mm leave 76.93 mm of the 276.93 mm high area.
                main.env_data.card_info.height = 100;
                // The expected tops are 10 mm, then 10 + 76.93 / 2 = 48.47 mm, then 10 + 76.93 =
                // 86.93 mm.
                foreach (var place in new[] { new { position = PagePosition.Top, top = 10.0 }, new { position = PagePosition.Center, top = 48.47 }, new { position = PagePosition.Under, top = 86.93 } })
                {
                    main.env_data.card_info.page_position = place.position;
                    Bitmap sheet = Sheets(main, "表面を印刷...")[0];
                    Assert.True(Dark(sheet, 50, place.top), place.position.ToString());
                    // The strip 1 to 6 mm above the card's top edge must be empty, so the edge
                    // found is the topmost one.
                    Assert.True(Blank(sheet, 40, place.top - 6, 60, place.top - 1), place.position.ToString());
                }
            }
        }

        [Fact]
        public void AnEmptyListIsNotPrinted()
        {
            using (Main main = Screen.NewMain())
            {
                Screen.Click(main, new[] { "印刷", "表面を印刷..." }, dialog =>
                {
                    // With no cards, the menu opens some other dialog in place of a preview.
                    Assert.IsNotType<PrintPreviewDialog>(dialog);
                    dialog.Close();
                });
            }
        }

        [Fact]
        public void TheFontShrinksAPointAtATimeButNotBelowTheMinimum()
        {
            using (Bitmap bitmap = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 20))
            {
                // Short text fits at the starting size, so that size comes back unchanged.
                Assert.Equal(20, Main.FitFontSize(g, "犬", font, 8, new SizeF(81, 45)));
                // Text that never fits stops at the minimum of 8 points.
                Assert.Equal(8, Main.FitFontSize(g, new string('長', 200), font, 8, new SizeF(20, 5)));

                string text = "the quick brown fox jumps over the lazy dog";
                float points = Main.FitFontSize(g, text, font, 8, new SizeF(81, 10));
                Assert.InRange(points, 9, 19);
                // A point more does not fit.
                using (Font larger = new Font(FontFamily.GenericSansSerif, points + 1))
                {
                    // Starting one point higher returns the same size, so the size drops a point
                    // at a time from the start.
                    Assert.Equal(points, Main.FitFontSize(g, text, larger, 8, new SizeF(81, 10)));
                }
            }
        }
    }
}
