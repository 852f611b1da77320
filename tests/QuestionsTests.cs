/*
 * Exercises Questions, which keeps questions and answers at matching indexes. The tests check
 * swaps that are out of range, that pairs stay together through Swap and RemoveAt, and that Clone
 * works whatever the cursor position. Cards are read back as question/answer strings.
 */
using Xunit;

namespace ZalneRex.Tests
{
    public class QuestionsTests
    {
        static Questions ThreeCards()
        {
            Questions questions = new Questions();
            questions.Add("q0", "a0");
            questions.Add("q1", "a1");
            questions.Add("q2", "a2");
            return questions;
        }

        static string Card(Questions questions, int index)
        {
            return questions.GetQuestionByIndex(index) + "/" + questions.GetAnswerByIndex(index);
        }

        [Fact]
        public void SwapRefusesAPlaceOutsideTheList()
        {
            Questions questions = ThreeCards();
            // Both swaps name one index outside 0..2, and each returns false without moving
            // anything.
            Assert.False(questions.Swap(0, -1));
            Assert.False(questions.Swap(2, 3));
            Assert.Equal("q0/a0", Card(questions, 0));
            Assert.Equal("q2/a2", Card(questions, 2));
        }

        [Fact]
        public void QuestionsAndAnswersStayPairedThroughSwapAndRemove()
        {
            Questions questions = ThreeCards();
            // Swapping indexes 2 and 1 exchanges whole pairs, not only the questions.
            Assert.True(questions.Swap(2, 1));
            Assert.Equal("q2/a2", Card(questions, 1));
            Assert.Equal("q1/a1", Card(questions, 2));

            // Removing index 0 drops both halves of the pair, so both counts fall from 3 to 2
            // together.
            questions.RemoveAt(0);
            Assert.Equal(2, questions.QuestionCount());
            Assert.Equal(2, questions.AnswerCount());
            Assert.Equal("q2/a2", Card(questions, 0));
            Assert.Equal("q1/a1", Card(questions, 1));
        }

        [Fact]
        public void CloneCopiesEveryPairWhereverTheCursorStands()
        {
            Questions questions = ThreeCards();
            Item q, a;
            // Get reads the current pair and moves Point from 0 to 1, as the last assert shows.
            questions.Get(out q, out a);

            // The clone holds all three pairs starting at q0, although the original's cursor is
            // past the first pair.
            Questions clone = questions.Clone();
            Assert.Equal(3, clone.Count());
            Assert.Equal("q0/a0", Card(clone, 0));
            // Cloning leaves the original's cursor where it was.
            Assert.Equal(1, questions.Point);
        }
    }
}
