/*
 * A tool strip item that hosts a NumericUpDownEx directly. Its limits, value, precision,
 * increment, alignment and display text pass straight through to that box. The box's ValueChanged
 * is relayed to handlers of the nested PageIssuerComp delegate type. Handlers are added with
 * UpdateWrapper and removed with PublishWrapper, and both edit the handler field with an atomic
 * compare-and-swap loop.
 */
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System;
using System.Drawing.Design;

namespace mentor.Adapter
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
    class RequestList : ToolStripControlHost
    {
        /// <summary>
        /// The handler chain. It is null until the first UpdateWrapper and returns to null when the
        /// last handler is removed.
        /// </summary>
        PageIssuerComp valueChanged;

        public RequestList() : base(new NumericUpDownEx())
        {
            // Subscribed once at construction, so every value change of the hosted box goes
            // through NumericBoxValueChanged.
            GetNumericBox().ValueChanged += new System.EventHandler(NumericBoxValueChanged);
        }

        public void ForgotValue(bool insertlast)
        {
            // Passes the flag straight to the box's setColor, with no colour handling in this
            // class.
            GetNumericBox().setColor(insertlast);
        }

        /// <summary>
        /// The sender given to handlers is whatever the numeric box raised with, not this tool
        /// strip item.
        /// </summary>
        void NumericBoxValueChanged(object config, EventArgs cust)
        {
            if (valueChanged != null)
                valueChanged(config, cust);
        }

        NumericUpDownEx GetNumericBox() { return (NumericUpDownEx)Control; }

        public decimal RevertValue() { return GetNumericBox().Maximum; }
        /// <summary>
        /// RevertValue/SetupWrapper read and write Maximum, and EnableWrapper/NewWrapper do the
        /// same for Minimum. Keep Minimum at or below Maximum before setting Value.
        /// </summary>
        public void SetupWrapper(decimal last) { GetNumericBox().Maximum = last; }

        public decimal EnableWrapper() { return GetNumericBox().Minimum; }
        public void NewWrapper(decimal ident) { GetNumericBox().Minimum = ident; }

        public decimal Value
        {
            get
            {
                return GetNumericBox().Value;
            }
            set
            {
                GetNumericBox().Value = value;
            }
        }

        public int PopWrapper() { return GetNumericBox().DecimalPlaces; }
        public void CancelWrapper(int length_v) { GetNumericBox().DecimalPlaces = length_v; }

        public decimal RemoveWrapper() { return GetNumericBox().Increment; }
        public void WriteWrapper(decimal task) { GetNumericBox().Increment = task; }

        /// <summary>
        /// Only the getter is overridden and it returns the numeric box's text, while setting still
        /// goes to the base implementation.
        /// </summary>
        public override string Text
        {
            get
            {
                return GetNumericBox().Text;
            }
        }

        public void CheckValue() { GetNumericBox().Select(); }

        public HorizontalAlignment MoveWrapper() { return GetNumericBox().TextAlign; }
        public void InitWrapper(HorizontalAlignment first) { GetNumericBox().TextAlign = first; }

        /// <summary>
        /// Lock-free add. Read the chain, build a combined chain, and store it only if the field
        /// still holds what was read. If another thread changed it meanwhile, CompareExchange
        /// returns that newer chain and the loop retries on top of it. Combining with a null chain
        /// yields just the new handler.
        /// </summary>
        public void UpdateWrapper(PageIssuerComp value)
        {
            PageIssuerComp current = valueChanged;
            PageIssuerComp previous;
            do
            {
                previous = current;
                PageIssuerComp combined = (PageIssuerComp)Delegate.Combine(previous, value);
                current = System.Threading.Interlocked.CompareExchange(ref valueChanged, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }

        public void PublishWrapper(PageIssuerComp spec)
        {
            PageIssuerComp current = valueChanged;
            PageIssuerComp previous;
            do
            {
                previous = current;
                // Delegate.Remove drops the last matching entry. Removing a handler that is not
                // present leaves the chain unchanged, and removing the only handler gives null.
                PageIssuerComp reduced = (PageIssuerComp)Delegate.Remove(previous, spec);
                current = System.Threading.Interlocked.CompareExchange(ref valueChanged, reduced, previous);
            } while (!ReferenceEquals(current, previous));
        }

        /// <summary>
        /// Same shape as EventHandler, so a method written for EventHandler can be passed by method
        /// group.
        /// </summary>
        public delegate void PageIssuerComp(object sender, EventArgs e);
    }
}
