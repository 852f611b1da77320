/*
 * Stores question and answer Items in two parallel lists, where the same index in each forms one
 * pair. Three independent cursors walk the data: one over pairs through Get, one over questions
 * and one over answers, each yielding false or null once past the end and then wrapping to zero.
 * Paired methods such as Add, SetByIndex, RemoveAt and Swap keep the lists aligned, while
 * single-list insert and remove methods change one side and shift pairings.
 */
using System;
using System.Collections;

namespace ZalneRex
{
    public class Questions
    {
        /// <summary>
        /// Element i of _questions pairs with element i of _answers, and most methods assume equal
        /// lengths.
        /// </summary>
        private ArrayList _questions;
        private ArrayList _answers;
        /// <summary>
        /// Each cursor is the index of the next element its reader returns; Rewind resets all
        /// three, the other Rewind methods one each.
        /// </summary>
        private int _point;
        private int _q_point;
        private int _a_point;
        public Questions()
        {
            _questions = new ArrayList();
            _answers = new ArrayList();
            _point = 0;
            _q_point = 0;
            _a_point = 0;
        }

        public void Clear()
        {
            _questions.Clear();
            _answers.Clear();
            Rewind();
        }

        public void Add(string question, string answer)
        {
            _questions.Add(new Item(question));
            _answers.Add(new Item(answer));
        }

        public void Add(Item question, Item answer)
        {
            _questions.Add(question);
            _answers.Add(answer);
        }

        /// <summary>
        /// Returns pairs in order, then on the call after the last pair yields nulls, returns false
        /// and resets the cursor. With two pairs, calls return true, true, false, then true again
        /// from index 0, so a while loop over Get ends and the next loop restarts.
        /// </summary>
        public bool Get(out Item q , out Item a)
        {
            if (_point >= _questions.Count)
            {
                q = null;
                a = null;
                _point = 0;
                return false;
            }

            q = (Item)_questions[_point];
            a = (Item)_answers[_point];
            _point++;
            return true;
        }

        public Item GetQuestion()
        {
            if (_q_point >= _questions.Count)
            {
                _q_point = 0;
                return null;
            }
            Item i = (Item)_questions[_q_point];
            _q_point++;
            return i;
        }

        /// <summary>
        /// Stops at the question count, so it relies on both lists having equal length, as the
        /// paired methods keep them.
        /// </summary>
        public Item GetAnswer()
        {
            if (_a_point >= _questions.Count)
            {
                _a_point = 0;
                return null;
            }
            Item i = (Item)_answers[_a_point];
            _a_point++;

            return i;

        }

        public void GetByIndex(int index, out Item question, out Item answer)
        {
            question = (Item)_questions[index];
            answer = (Item)_answers[index];
        }

        public Item GetQuestionByIndex(int index)
        {
            return (Item)_questions[index];
        }

        public Item GetAnswerByIndex(int index)
        {
            return (Item)_answers[index];
        }

        public void SetByIndex(int index, Item question, Item answer)
        {
            _questions[index] = question;
            _answers[index] = answer;
        }

        /// <summary>
        /// Inserts into the question list only, at the question cursor. With questions [A, B],
        /// answers [a, b] and cursor 1, inserting X gives [A, X, B], so X pairs with b and B has no
        /// answer until a matching answer insert.
        /// </summary>
        public void InsertQuestion(Item question)
        {
            _questions.Insert(_q_point, question);
        }

        public void InsertQuestionAt(int point , Item question)
        {
            _questions.Insert(point, question);
        }

        public void InsertAnswer(Item answer)
        {
            _answers.Insert(_a_point, answer);
        }

        public void InsertAnswerAt(int point , Item answer)
        {
            _answers.Insert(point, answer);
        }

        /// <summary>
        /// Only to_index is range-checked; an out-of-range target_index throws from the list
        /// indexer. Both pairs are read before either is written. With three pairs, Swap(0, 3)
        /// returns false and Swap(0, 2) exchanges the first and last.
        /// </summary>
        public bool Swap(int target_index, int to_index)
        {
            if (to_index < 0 || to_index > (Count() - 1))
            {
                return false;
            }

            Item question, answer;
            this.GetByIndex(target_index, out question, out answer);
            Item question_to, answer_to;
            this.GetByIndex(to_index, out question_to, out answer_to);

            this.SetByIndex(target_index, question_to, answer_to);
            this.SetByIndex(to_index, question, answer);
            return true;
        }

        /// <summary>
        /// Copies every pair by index, so the pair cursor neither limits the copy nor moves.
        /// </summary>
        public Questions Clone()
        {
            Questions clone = new Questions();

            Item q, a;
            for (int i = 0; i < Count(); i++)
            {
                GetByIndex(i, out q, out a);
                // Item.Clone copies the Image reference, so the clone shares image bytes with this
                // collection.
                clone.Add(q.Clone(), a.Clone());
            }
            return clone;
        }

        /// <summary>
        /// Cursors are not adjusted: with the pair cursor at 2, removing index 0 makes the next Get
        /// return what was index 3.
        /// </summary>
        public void RemoveAt(int index)
        {
            _questions.RemoveAt(index);
            _answers.RemoveAt(index);
        }

        public void RemoveQuestionAt(int index)
        {
            _questions.RemoveAt(index);
        }

        public void RemoveAnswerAt(int index)
        {
            _answers.RemoveAt(index);
        }

        public bool HasNextQuestion()
        {
            if (_q_point >= _questions.Count)
            {
                return false;
            }
            return true;
        }

        public bool HasNextAnswer()
        {
            if (_a_point >= _questions.Count)
            {
                return false;
            }
            return true;
        }

        public void Rewind()
        {
            _point = 0;
            _q_point = 0;
            _a_point = 0;
        }

        public void RewindQuestion()
        {
            _q_point = 0;
        }

        public void RewindAnswer()
        {
            _a_point = 0;
        }

        public int Count()
        {
            return _questions.Count;
        }

        public int QuestionCount()
        {
            return _questions.Count;
        }

        public int AnswerCount()
        {
            return _answers.Count;
        }

        public int Point { get { return _point; } }
        public int PointOfQuestion { get { return _q_point; } }
        public int PointOfAnswer { get { return _a_point; } }
    }

    public class Item
    {
        private string _text;
        private System.Drawing.Color _bgcolor;
        private System.Drawing.Color _fontcolor;
        private byte[] _image;

        public Item() { }

        public Item(string text)
        {
            _text = text;
        }

        public Item(string text, System.Drawing.Color bgcolor, System.Drawing.Color fontcolor)
        {
            _text = text;
            _bgcolor = bgcolor;
            _fontcolor = fontcolor;
        }

        public string Text { get { return _text; } set { _text = value; } }
        public System.Drawing.Color BgColor { get { return _bgcolor; } set { _bgcolor = value; } }
        public System.Drawing.Color FontColor { get { return _fontcolor; } set { _fontcolor = value; } }
        public byte[] Image { get { return _image; } set { _image = value; } }

        /// <summary>
        /// Shallow copy: the Image array is shared, so changing its bytes through one Item shows in
        /// the other.
        /// </summary>
        public Item Clone()
        {
            Item clone = new Item();
            clone.BgColor = this.BgColor;
            clone.FontColor = this.FontColor;
            clone.Image = this.Image;
            clone.Text = this.Text;
            return clone;
        }

        public override string ToString()
        {
            return this.Text;
        }
    }
}
