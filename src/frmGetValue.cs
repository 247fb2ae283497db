using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Asks the user for one line of text.
    /// </summary>
    public partial class frmGetValue : Form
    {
        bool OK;

        public frmGetValue()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Shows the form modally and returns the text typed, or "" when the user cancels.
        /// </summary>
        public string GetValue(string prompt, string title, IWin32Window owner)
        {
            Text = title;
            lblPrompt.Text = prompt;
            txtValue.Text = "";
            OK = false;
            ShowDialog(owner);
            return OK ? txtValue.Text : "";
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
