using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// A browser that shows description markup as a page.
    /// </summary>
    public class SWCharGenWebBrowser : WebBrowser
    {
        /// <summary>
        /// Stored only: the page's style comes from HTMLProcessing.
        /// </summary>
        public string CSS { get; set; }

        public string DisplayText
        {
            set { DocumentText = HTMLProcessing.DisplayHTML(value, true); }
        }
    }
}
