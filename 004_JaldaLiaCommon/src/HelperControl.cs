/*
 * Adjusts the caret of a MaskedTextBox. An empty box gets a HOME key press, and a caret at or past
 * the end is moved to the end of the text.
 */
using System;
using System.Windows.Forms;

namespace JaldaLia.Common
{
	public static class HelperControl
	{
		public static void FixMaskedTextBoxCarretPosition(Control parent, MaskedTextBox box)
		{
			if (box == null)
			{
				return;
			}

			if (box.Text.Length == 0)
			{
				SendKeys.Send("{HOME}");
			}
			else if (box.SelectionStart >= box.Text.Length)
			{
				// BeginInvoke posts the selection to the parent's message queue, so it runs after
				// the current event handler returns.
				parent.BeginInvoke(new MethodInvoker(() => box.Select(box.Text.Length, 0)));
			}
		}

		public static void FixPhoneMaskedTextBoxCarretPosition(Control parent, MaskedTextBox box)
		{
			if (box == null)
			{
				return;
			}

			// For a mask starting with +, an empty box gets its caret at index 1, just after the
			// plus.
			if ((box.Mask.StartsWith("+")) && (box.Text.Length == 0))
			{
				parent.BeginInvoke(new MethodInvoker(() => box.Select(1, 0)));
			}
			else if (box.Text.Length == 0)
			{
				SendKeys.Send("{HOME}");
			}
			else if (box.SelectionStart >= box.Text.Length)
			{
				parent.BeginInvoke(new MethodInvoker(() => box.Select(box.Text.Length, 0)));
			}
		}
	}
}
