using System.Net;
using System.Text.RegularExpressions;

namespace SWCharGenLib
{
    /// <summary>
    /// Turns description markup into an HTML page: "[H3]text[h3]" and "[H4]text[h4]" are headings
    /// and each line break starts a new line.
    /// </summary>
    public static class HTMLProcessing
    {
        /// <summary>
        /// With isDescription set, the text is description markup: it is escaped and its codes
        /// converted. Otherwise it is HTML already, such as the help text, and is only put in the
        /// page.
        /// </summary>
        public static string DisplayHTML(string text, bool isDescription)
        {
            string body = text;
            if (isDescription)
            {
                body = Regex.Replace(WebUtility.HtmlEncode(text), @"\[H([34])\](.*?)\[h\1\]\r?\n?", "<h$1>$2</h$1>", RegexOptions.Singleline);
                body = body.Replace("\r\n", "\n").Replace("\n", "<br/>\n");
            }
            return "<html><head><style>body { font-family: Candara, sans-serif; font-size: 10pt; } h3, h4 { margin: 2px 0; }</style></head><body>"
                + body + "</body></html>";
        }
    }

    /// <summary>
    /// The data that descriptions are shown against.
    /// </summary>
    public static class DescriptionProcessing
    {
        public static CharData myData;
    }
}
