// Stand-in for the framework's string helpers.
namespace Ice.Lib
{
    public static class StringExtensions
    {
        /// <summary>
        /// True when the two strings are the same key: trimmed, ignoring case.
        /// </summary>
        public static bool KeyEquals(this string value, string other)
        {
            return string.Equals((value ?? string.Empty).Trim(), (other ?? string.Empty).Trim(), System.StringComparison.OrdinalIgnoreCase);
        }
    }
}
