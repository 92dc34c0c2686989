/*
 * Shows the insurer's name above three stacked text strips, whose TextBoxes are public so callers
 * can write into them. On every resize the strips are kept 12 pixels narrower than the control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JaldaLia.Common;

namespace JaldaLia.Controls
{
    [ToolboxItem(true)]
    public partial class PanelDebug : UserControl
    {
        private EnumPojistovna _pojistovna;

        public PanelDebug()
        {
            InitializeComponent();
        }

        public EnumPojistovna Pojistovna
        {
            get { return _pojistovna; }
            set
            {
                _pojistovna = value;
                lblPojistovna.Text = HelperStringEnum.GetStringValue(_pojistovna);
            }
        }

        private void DebugPanel_Resize(object sender, EventArgs e)
        {
            // At the designer's width of 1121 this gives 1109, the strips' initial width.
            pnlPOV.Width = Width - 12;
            pnlHAV.Width = Width - 12;
            pnlCS.Width = Width - 12;
        }
    }
}
