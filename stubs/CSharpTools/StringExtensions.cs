// Stand-in for the maker's CSTools library: the string helper the program uses as an extension.
namespace OpenLib
{
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string text)
        {
            return string.IsNullOrEmpty(text);
        }
    }
}
