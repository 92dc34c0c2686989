/*
 * Small modal prompt that asks for one line of text under a changeable Header label and returns it
 * in Response.
 */
using System;
using System.Windows.Forms;

namespace JaldaLia
{
    public partial class FormSimpleText : Form
    {
        public FormSimpleText()
        {
            InitializeComponent();
        }

        public FormSimpleText(string prefilledText)
            : this()
        {
            if (!String.IsNullOrEmpty(prefilledText))
            {
                txtResponse.Text = prefilledText;
            }
        }

        /// <summary>
        /// Set only by Enter or the confirm button; closing the window any other way leaves it
        /// null.
        /// </summary>
        public string Response { get; private set; }

        public string Header
        {
            get { return lblHeader.Text; }
            set { lblHeader.Text = value; }
        }

        private void TxtResponse_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms the same way as the button.
            if (e.KeyCode == Keys.Return)
            {
                Response = txtResponse.Text;
                Close();
            }
        }

        private void btnPotvrdit_Click(object sender, EventArgs e)
        {
            Response = txtResponse.Text;
            Close();
        }

        private void FormSimpleText_Load(object sender, EventArgs e)
        {
            BackColor = GlobalSettings.BarvaPozadi;
            // The input box gets the colour used for required fields.
            txtResponse.BackColor = GlobalSettings.BarvaPolickaPovinna;
        }
    }
}
