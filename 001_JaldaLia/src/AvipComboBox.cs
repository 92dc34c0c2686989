/*
 * ComboBox that turns an Enter key message (WParam 13) into a Tab keystroke and swallows the
 * original key, so focus moves on.
 */
using System;
using System.Windows.Forms;
namespace JaldaLia
{
    public class AvipComboBox: ComboBox
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (((Int32)msg.WParam) == 13)
            {
                SendKeys.Send("{Tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
