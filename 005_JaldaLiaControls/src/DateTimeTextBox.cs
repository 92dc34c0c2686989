using System;
using System.Windows.Forms;
using System.Globalization;


namespace JaldaLia.Controls
{
    /// <summary>
    /// Represents a windows control that displays a date (dd.MM.yyyy) using masked edit.
    /// </summary>
    public class DateTimeTextBox : MaskedTextBox
    {
        /// <summary>
        /// The comma pattern lets the getter also accept a day,month,year text, which is the other
        /// separator that CorrectEnteredDate splits on.
        /// </summary>
        private static string[] AllowedFormats = new string[] { "dd.MM.yyyy", "dd,MM,yyyy" };

        bool _Initialized = false;
        /// <summary>
        /// initializes a new instance of the DateTimeTextBox class
        /// </summary>
        public DateTimeTextBox()
        {
            // Every position is a required digit, so the dots are fixed literals and the user only
            // ever types eight digits.
            this.Mask = "00.00.0000";
            this.PromptChar = '_';
            this.Enter += new EventHandler(this.OnTextBoxEnter);
            this.Click += new EventHandler(this.OnTextBoxClick);

        }

        /// <summary>
        /// gets or sets the selected date
        /// </summary>        
        public DateTime? SelectedDate
        {
            get
            {                
                if (string.IsNullOrEmpty(Text))
                    return null;
                DateTime selDate;
                // Any text that fails both patterns, such as a partly filled mask, reads as null
                // rather than throwing.
                if (DateTime.TryParseExact(Text, AllowedFormats, CultureInfo.CurrentCulture, DateTimeStyles.None, out selDate))
                    return selDate;
                else
                    return null;
            }
            set
            {
                if(!value.HasValue)
                {
                    this.Text = String.Empty;
                    return;
                }
                // Written in the mask's own layout so each digit lands in its slot.
                Text = value.Value.ToString("dd.MM.yyyy");
            }
        }

        /// <summary>
        /// do not allow the Mask property to be changed
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMaskChanged(EventArgs e)
        {
            if (_Initialized)
            {
                throw new NotImplementedException("The Mask is not chageable in this control");
            }
        }

        /// <summary>
        /// correct the entered year if it has not been filled with 4 digits
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLeave(EventArgs e)
        {                       
            // Runs before base.OnLeave so Leave subscribers already see the corrected text.
            this.CorrectEnteredDate();
            base.OnLeave(e);
        }
        
        /// <summary>
        /// event handler when the underlying text box gets focus
        /// selects its content 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTextBoxEnter(object sender, EventArgs e)
        {
            MaskedTextBox maskedTextBox = sender as MaskedTextBox;
            if (maskedTextBox != null)
            {
                if (maskedTextBox.Text.Length == 0)
                {
                    SendKeys.Send("{HOME}");
                }
                else
                {
                    if (Control.MouseButtons == MouseButtons.None)
                    {
                        // Deferred until focus handling has finished, otherwise the selection is
                        // reset. It is skipped while a mouse button is down so a click can place
                        // the cursor instead.
                        BeginInvoke(new MethodInvoker(maskedTextBox.SelectAll));
                    }
                }
            }
        }
        /// <summary>
        /// event handler when the underlying textbox gets clicked
        /// position the cursor at the placeholder location
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTextBoxClick(object sender, EventArgs e)
        {
            MaskedTextBox maskedTextBox = sender as MaskedTextBox;
            if (maskedTextBox != null)
            {
                MaskFormat oldMaskFormat = maskedTextBox.TextMaskFormat;
                bool changedMaskFormat = false;
                // With prompts and literals excluded, Text is empty only when no digit has been
                // typed, which is what the check below relies on.
                if (maskedTextBox.TextMaskFormat != MaskFormat.ExcludePromptAndLiterals)
                {
                    maskedTextBox.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                    changedMaskFormat = true;
                }
                if (maskedTextBox.Text.Length == 0)
                {
                    SendKeys.Send("{HOME}");
                }
                if (changedMaskFormat)
                {
                    // The caller's format is restored so other readers of Text see it unchanged.
                    maskedTextBox.TextMaskFormat = oldMaskFormat;
                }
            }
        }

        /// <summary>
        /// autocorrection of the entered text if the year has been filled with 2 or 3 digits
        /// </summary>
        private void CorrectEnteredDate()
        {
            string val = this.Text;
            // Text keeps the mask literals, so splitting on them yields day, month and year parts.
            string[] dateElements = val.Split(new char[] {',', '.' } );           
            if (dateElements.Length < 3 || string.IsNullOrEmpty(Text))
                return;
            // auto correct the year to 4 digits 
            if (dateElements[2].Length == 2)
            {               
                // prepend the month element to the year
                dateElements[2] = dateElements[1] + dateElements[2];
                // append leading zero to day and do the same for the month
                if (dateElements[0].Length == 2)
                {
                    dateElements[1] = "0" + dateElements[0][1];
                    dateElements[0] = "0" + dateElements[0][0];
                }
                // Joining without separators gives a plain digit string, which the mask then fills
                // from its first slot. For example, parts 12, 05, 24 become 01020524 and display
                // as 01.02.0524.
                Text = String.Join("", dateElements);
            }
            else if (dateElements[2].Length == 3)
            {
                // prepend one more char to the entered year
                dateElements[2] = dateElements[1][1] + dateElements[2];
                // correct the day and the month
                string potMonth = dateElements[0][1].ToString() + dateElements[1][0];
                int month;
                // The last day digit and first month digit are taken as the month only when they
                // form 01 to 12. Otherwise the month keeps its first digit with a zero in front.
                if(int.TryParse(potMonth, out month) && month >= 1 && month <= 12) {
                    dateElements[1] = potMonth;
                    dateElements[0] = "0" + dateElements[0][0];
                }else{
                    dateElements[1] = "0" + dateElements[1][0];
                }
                Text = String.Join("", dateElements);
            }
        }
    }
}
