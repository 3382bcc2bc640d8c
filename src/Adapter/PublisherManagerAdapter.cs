/*
 * A tool strip item that hosts a composite MerchantList control. It holds a numeric box
 * (_ExpressionList) and a text box (_StateList) that can lie over it. Setting Text shows the text
 * box with that text. Pressing the mouse on the text box hides and clears it and moves focus to
 * the numeric box, so the user is back to editing a number. Range, value, precision, increment and
 * alignment pass straight through to the numeric box. The colour setters and RegisterValue keep
 * both inner controls in step.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using mentor.Adapter;

namespace mentor.Adapter
{
    /// <summary>
    /// Lets the designer offer this item on every kind of tool strip.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
    class PublisherManagerAdapter : ToolStripControlHost
    {
        public PublisherManagerAdapter()
            : base(new MerchantList())
        {
            // Wired once in the constructor. Clicking the text box is the only way this class
            // returns from text mode to the number editor.
            GetTextBox().MouseDown += new MouseEventHandler(TextBoxMouseDown);
        }

        private void TextBoxMouseDown(object value, EventArgs visitor)
        {
            if (GetTextBox().Visible)
            {
                GetTextBox().Visible = false;
                // The text is cleared as well as hidden, so a later Text set starts from fresh
                // content.
                GetTextBox().Text = "";
                GetNumericBox().Focus();
            }
        }

        /// <summary>
        /// writei true gives white text on black in the text box, and false gives black on white.
        /// The matching flag is also passed to the numeric box's own setColor.
        /// </summary>
        public void RegisterValue(bool writei)
        {
            GetNumericBox().setColor(writei);
            if (writei)
            {
                GetTextBox().BackColor = Color.Black;
                GetTextBox().ForeColor = Color.White;
            }
            else
            {
                GetTextBox().BackColor = Color.White;
                GetTextBox().ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Both accessors cast the hosted Control, so the item only works while its control is the
        /// MerchantList built in the constructor.
        /// </summary>
        NumericUpDownEx GetNumericBox() { return (NumericUpDownEx)((MerchantList)Control)._ExpressionList; }
        System.Windows.Forms.TextBox GetTextBox() { return (System.Windows.Forms.TextBox)((MerchantList)Control)._StateList; }



        /// <summary>
        /// SetValue reads Maximum and CreateValue writes it. The same read/write pairing is used by
        /// CalculateValue/ChangeValue for Minimum, AwakeValue/CallValue for DecimalPlaces, and
        /// ResolveValue/CollectValue for Increment.
        /// </summary>
        public decimal SetValue() { return GetNumericBox().Maximum; }
        public void CreateValue(decimal item) { GetNumericBox().Maximum = item; }

        public decimal CalculateValue() { return GetNumericBox().Minimum; }
        public void ChangeValue(decimal v) { GetNumericBox().Minimum = v; }

        public decimal Value
        {
            get
            {
                return GetNumericBox().Value;
            }
            set
            {
                // A NumericUpDown rejects values outside Minimum..Maximum with
                // ArgumentOutOfRangeException, so set the range before the value.
                GetNumericBox().Value = value;
            }
        }

        public int AwakeValue() { return GetNumericBox().DecimalPlaces; }
        public void CallValue(int reslow) { GetNumericBox().DecimalPlaces = reslow; }

        public decimal ResolveValue() { return GetNumericBox().Increment; }
        public void CollectValue(decimal config) { GetNumericBox().Increment = config; }




        /// <summary>
        /// Declared without override, so it hides the base Text. Code that holds this item as a
        /// ToolStripItem still reaches the base property, not this one.
        /// </summary>
        public string Text
        {
            // While the text box is showing, its text is reported. Otherwise the numeric box's
            // display text is reported.
            get { return GetTextBox().Visible ? GetTextBox().Text : GetNumericBox().Text; }
            set { GetTextBox().Text = value; GetTextBox().Visible = true; }
        }

        public void ReadValue() { GetNumericBox().Select(); }

        public HorizontalAlignment FillValue() { return GetNumericBox().TextAlign; }
        public void RateValue(HorizontalAlignment i) { GetNumericBox().TextAlign = i; }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                // The host's own colour is set first, then both inner controls, so the whole item
                // shares one background.
                base.BackColor = value;
                ((MerchantList)Control)._StateList.BackColor = value;
                ((MerchantList)Control)._ExpressionList.BackColor = value;
            }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                // Same propagation as BackColor, so the text colour stays consistent across both
                // inner controls.
                base.ForeColor = value;
                ((MerchantList)Control)._StateList.ForeColor = value;
                ((MerchantList)Control)._ExpressionList.ForeColor = value;
            }
        }
    }
}
