using System;

namespace ZalneRex
{
    /// <summary>
    /// Element names for the question list XML; a change here stops older files from being read.
    /// The properties have only getters, so callers cannot change the names in use.
    /// </summary>
    class TangoXML
    {
        /// <summary>
        /// Static fields exposed only through getters, so callers cannot reassign a name.
        /// </summary>
        private static string _questions = "questions";
        private static string _item = "item";
        private static string _question = "question";
        private static string _answer = "answer";
        private static string _version = "version";

        public TangoXML()
        {
        }

        public static string Questions { get { return _questions; } }
        public static string Item { get { return _item; } }
        public static string Question { get { return _question; } }
        public static string Answer { get { return _answer; } }
        public static string Version { get { return _version; } }
    }
}
