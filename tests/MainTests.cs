/*
 * Drives the edit menu of a fresh window to add, reorder, edit and delete cards, checking the list
 * view rows after each step.
 */
using Xunit;

namespace ZalneRex.Tests
{
    public class MainTests
    {
        static readonly string[] Up = { "編集", "上へ" };
        static readonly string[] Delete = { "編集", "削除" };

        [Fact]
        public void CardsAreAddedMovedAndDeletedThroughTheEditMenu()
        {
            using (Main main = Screen.NewMain())
            {
                Screen.Click(main, Screen.Add, Screen.Type("犬"), Screen.Type("dog"));
                Screen.Click(main, Screen.Add, Screen.Type("猫"), Screen.Type("cat"));
                // A cancelled add leaves no row behind.
                Screen.Click(main, Screen.Add, Screen.Cancel);
                Assert.Equal(new[] { "犬/dog", "猫/cat" }, Screen.Rows(main));

                // The card just added is the one moved up, and it stays selected at its new place.
                Screen.Click(main, Up);
                Assert.Equal(new[] { "猫/cat", "犬/dog" }, Screen.Rows(main));
                Assert.True(Screen.List(main).Items[0].Selected);
                // The card is already first, so moving it up again changes nothing.
                Screen.Click(main, Up);
                Assert.Equal(new[] { "猫/cat", "犬/dog" }, Screen.Rows(main));

                // Editing opens two dialogs, answered in order, and replaces the first card in
                // place.
                Screen.Click(main, new[] { "編集", "編集" }, Screen.Type("ねこ"), Screen.Type("kitten"));
                Assert.Equal(new[] { "ねこ/kitten", "犬/dog" }, Screen.Rows(main));

                Screen.Click(main, Delete);
                Assert.Equal(new[] { "犬/dog" }, Screen.Rows(main));
                // A second delete leaves the remaining card in place.
                Screen.Click(main, Delete);
                Assert.Equal(new[] { "犬/dog" }, Screen.Rows(main));
            }
        }
    }
}
