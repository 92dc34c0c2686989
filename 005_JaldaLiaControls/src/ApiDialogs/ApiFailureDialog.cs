using System;
using System.Net;
using System.Windows.Forms;

namespace JaldaLia.Controls.ApiDialogs
{
    /// <summary>
    /// Common look of the API failure dialogs: a header sentence and the details of the failure,
    /// one "label: value" line each, in a read-only box the user can copy from.
    /// </summary>
    public partial class ApiFailureDialog : Form
    {
        public ApiFailureDialog()
        {
            InitializeComponent();
        }

        protected ApiFailureDialog(string title, string header, params string[] lines)
            : this()
        {
            Text = title;
            lblHeader.Text = header;
            txtDetail.Text = string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// A missing value is shown as "-".
        /// </summary>
        protected static string Line(string label, object value)
        {
            string text = value == null ? null : value.ToString();
            return label + ": " + (string.IsNullOrEmpty(text) ? "-" : text);
        }

        protected static string StatusText(HttpStatusCode? status)
        {
            return status == null ? null : string.Format("{0} {1}", (int)status.Value, status.Value);
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
