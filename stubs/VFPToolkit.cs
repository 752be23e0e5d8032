// Stand-in for the VFPToolkit library (Visual FoxPro string functions for .NET): only the
// member that the tariff tree calls.
namespace VFPToolkit
{
    public static class strings
    {
        /// <summary>
        /// Text between the occurrence-th beginDelim and the next endDelim after it; "" when
        /// either is missing.
        /// </summary>
        public static string StrExtract(string text, string beginDelim, string endDelim, int occurrence)
        {
            int start = -beginDelim.Length;
            for (int i = 0; i < occurrence; i++)
            {
                start = text.IndexOf(beginDelim, start + beginDelim.Length);
                if (start < 0) return "";
            }
            start += beginDelim.Length;
            int end = text.IndexOf(endDelim, start);
            return end < 0 ? "" : text.Substring(start, end - start);
        }
    }
}
