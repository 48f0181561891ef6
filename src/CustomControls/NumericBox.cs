/*
 * A TextBox that filters typed keys and pasted text so its content stays close to a number, and
 * reads that text back as a double. OnKeyPress lets through digits, one comma, the culture's
 * negative sign at the caret's start position, backspace, and the Ctrl+C and Ctrl+V control
 * characters while Control is held. Every other key is marked handled and dropped. WndProc checks
 * each paste message before it reaches the base TextBox. NumericValue parses the current Text on
 * each read.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace TELTARIO.CustomControls
{
    public class NumericBox : TextBox
    {
        /// <summary>
        /// Scratch target for TryParse in NumericValue; it only keeps the last parsed result.
        /// </summary>
        private double numericValue;

        public NumericBox()
            : base()
        { }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
            string negativeSign = numberFormatInfo.NegativeSign;

            string keyInput = e.KeyChar.ToString();

            // The comma is the only decimal separator accepted from the keyboard, whatever the
            // culture, and only while Text holds no comma yet, so typing "1,2,3" stops at "1,23".
            if (Char.IsDigit(e.KeyChar))
            {
                // Digits are OK
            }
            else if (e.KeyChar == ',' && Text.IndexOf(',') == -1)
            {
                // Handle ',' se to předtím v textu nevyskytlo
            }
            else if (SelectionStart == 0 && keyInput.Equals(negativeSign))
            {
                // dovol zadat na začátku minus, 
            }
            else if (e.KeyChar == (char)22 || e.KeyChar == (char)3) // Paste nebo Copy
            {
                // ModifierKeys is read when the key press arrives, so a char 22 or 3 produced
                // without Control held is dropped.
                if ((System.Windows.Forms.Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    // Očekává se, že za tím bude následovat CTRL + V nebo CTRL + C
                }
                else
                    e.Handled = true;
            }
            else if (e.KeyChar == (char)Keys.Back)  // v případě klávesy BackSpace pokracuj
            { }
            else     // v ostatních případech znak ignoruj.
                e.Handled = true;
        }

        /// <summary>
        /// Parses with the current culture on every read; empty, "-" or otherwise unparsable text
        /// gives 0, and "12,5" gives 12.5 where the comma is the decimal separator.
        /// </summary>
        public double NumericValue
        {
            get
            {
                if (!Double.TryParse(Text, out numericValue))
                    numericValue = 0;
                return numericValue;
            }
        }

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // Returning before base.WndProc discards the paste. It goes through only for a
            // non-empty Int32 string, with '+' or a negative value allowed only at position 0. So
            // "42" passes anywhere, "-5" at caret 2 and "1,5" are dropped.
            if (m.Msg == 0x0302)  // 0x0302 represents WM_PASTE
            {
                string clipboardContent = Clipboard.GetText();
                if (String.IsNullOrEmpty(clipboardContent))
                    return;

                if (clipboardContent.IndexOf('+') >= 0 && SelectionStart != 0)
                    return;

                int intValue;
                if (!Int32.TryParse(clipboardContent, out intValue))
                    return;

                if (intValue < 0 && SelectionStart != 0)
                    return;
            }

            base.WndProc(ref m);
        }
    }
}
