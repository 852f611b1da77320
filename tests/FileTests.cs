/*
 * Checks that a card list written by WriteXml comes back row for row through ReadXml in a fresh
 * window, and that ReadXml leaves the current rows alone when a file is not a card list. Cards are
 * added through the menu, with each input dialog answered in turn by Screen's steps. The list view
 * rows are compared as question/answer strings.
 */
using System.IO;
using Xunit;

namespace ZalneRex.Tests
{
    public class FileTests
    {

        [Fact]
        public void ASavedListOpensInANewWindowWithTheSameCards()
        {
            string path = Path.GetTempFileName();
            string[] rows;
            using (Main main = Screen.NewMain())
            {
                Screen.Click(main, Screen.Add, Screen.Type("りんご"), Screen.Type("apple"));
                // This card carries a CR LF line break and the XML special characters <, & and >,
                // so the round trip has to keep both exactly.
                Screen.Click(main, Screen.Add, Screen.Type("一行目\r\n二行目"), Screen.Type("<&>"));
                // An empty answer still gives a row, shown as "みかん/".
                Screen.Click(main, Screen.Add, Screen.Type("みかん"), Screen.Type(""));
                rows = Screen.Rows(main);
                main.WriteXml(path);
            }
            // The rows are captured while the first window is open and checked after it is
            // disposed, so they are the values that were saved.
            Assert.Equal(new[] { "りんご/apple", "一行目\r\n二行目/<&>", "みかん/" }, rows);

            using (Main main = Screen.NewMain())
            {
                main.ReadXml(path);
                Assert.Equal(rows, Screen.Rows(main));
            }
        }

        [Fact]
        public void AFileThatIsNotACardListIsRefusedAndTheListStays()
        {
            string notXml = Path.GetTempFileName();
            File.WriteAllText(notXml, "りんご,apple");
            string otherRoot = Path.GetTempFileName();
            // This file is well-formed XML with a cards root, so it is refused for its shape and
            // not for a parse error.
            File.WriteAllText(otherRoot, "<cards><item><question>q</question><answer>a</answer></item></cards>");
            using (Main main = Screen.NewMain())
            {
                Screen.Click(main, Screen.Add, Screen.Type("犬"), Screen.Type("dog"));
                // Answer asserts that exactly one step ran, so each refused file must open one
                // modal dialog, which is closed here.
                Screen.Answer(() => main.ReadXml(notXml), Screen.Close);
                Screen.Answer(() => main.ReadXml(otherRoot), Screen.Close);
                Assert.Equal(new[] { "犬/dog" }, Screen.Rows(main));
            }
        }
    }
}
