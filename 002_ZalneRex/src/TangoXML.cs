using System;

namespace ZalneRex
{
    /// <summary>
    /// Fixed XML node names. The properties have only getters, so callers cannot change the names
    /// in use.
    /// </summary>
    class TangoXML
    {
        private static string _questions = "questions";
        private static string _item = "item";
        private static string _question = "question";
        private static string _answer = "answer";
        private static string _version = "version";

        public static string Questions { get { return _questions; } }
        public static string Item { get { return _item; } }
        public static string Question { get { return _question; } }
        public static string Answer { get { return _answer; } }
        public static string Version { get { return _version; } }
    }
}
