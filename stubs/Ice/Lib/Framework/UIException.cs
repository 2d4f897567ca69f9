// Stand-in for the framework's UI exception: thrown to refuse a value or an action, with or without a
// message for the user.
using System;

namespace Ice.Lib.Framework
{
    public class UIException : Exception
    {
        public UIException() : base(string.Empty) { }

        public UIException(string message) : base(message) { }
    }
}
