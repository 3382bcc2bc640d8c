/*
 * A tool strip item that hosts a standard CheckBox. Its Checked, Text and FlatStyle2 properties
 * read and write the box directly. The CheckedChanged event forwards subscriptions to the box's
 * own event, so handlers see the CheckBox as sender. The host's subscribe and unsubscribe hooks
 * attach and detach an internal CheckedChanged handler whenever the hosted control is connected or
 * disconnected.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace  mentor
{
    /// <summary>
    /// Offered by the designer only on ToolStrip and StatusStrip, not on menus or drop-downs.
    /// </summary>
    [ToolStripItemDesignerAvailability(
        ToolStripItemDesignerAvailability.ToolStrip |
        ToolStripItemDesignerAvailability.StatusStrip)]
    public class ToolStripCheckBox : ToolStripControlHost
    {
        // Constructor
        public ToolStripCheckBox()
            : base(new CheckBox())
        {
            // Zero margin and padding let the box sit flush with neighbouring items.
            this.Margin = Padding.Empty;
            this.Padding = Padding.Empty;
        }

        public event EventHandler CheckedChanged
        {
            // Handlers go straight onto the inner CheckBox, so the sender they receive is the
            // CheckBox, not this item.
            add { CheckBoxControl.CheckedChanged += value; }
            remove { CheckBoxControl.CheckedChanged -= value; }
        }

        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);

            // The cast assumes the hosted control is the CheckBox created in the constructor.
            CheckBox checkboxControl = (CheckBox)control;
            checkboxControl.CheckedChanged += new EventHandler(CheckBoxCheckedChanged);
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);

            CheckBox checkboxControl = (CheckBox)control;
            // A new delegate instance removes the earlier one, because delegates compare equal
            // when their target and method match.
            checkboxControl.CheckedChanged -= new EventHandler(CheckBoxCheckedChanged);
        }

        private void CheckBoxCheckedChanged(object info, EventArgs ord)
        {

        }


        // Control Properties
        public CheckBox CheckBoxControl
        {
            get { return (CheckBox)Control; }
        }

        /// <summary>
        /// With DefaultValue false, the designer writes Checked to code only when it is true.
        /// </summary>
        [DefaultValue(false)]
        public bool Checked
        {
            get { return CheckBoxControl.Checked; }
            set { CheckBoxControl.Checked = value; }
        }

        /// <summary>
        /// Declared without override, so it hides the base Text. Access through a ToolStripItem
        /// reference still reaches the base property.
        /// </summary>
        public string Text
        {
            get { return CheckBoxControl.Text; }
            set { CheckBoxControl.Text = value; }
        }

        public FlatStyle FlatStyle2
        {
            get { return CheckBoxControl.FlatStyle; }
            set { CheckBoxControl.FlatStyle = value; }
        }
    }
}
