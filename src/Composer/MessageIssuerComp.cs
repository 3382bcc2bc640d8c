/*
 * A task-bar style button that brings one application window to the front. windowKind picks the
 * target: 1 is the window from ThreadIssuer.QueryManager(), 2 is entry windowIndex of
 * AdapterContainer._AccountContainer, and 3 is the window from CallbackProperty.ResetStub().
 * Clicking restores that window if it is minimized and then focuses it. Pressing a mouse button
 * hands the owning strip a shared context menu and tags that menu with this button's kind and
 * index, so menu actions know which window they act on. Leaving the button detaches the menu
 * again.
 */
using System;
using System.Windows.Forms;

using mentor.Workers;
using mentor.Visitors;
using mentor.Wrappers;
using mentor.Managers;

namespace mentor.Composer
{
    class MessageIssuerComp : ToolStripButton
    {
        /// <summary>
        /// Window selector, 1 to 3. Any other value makes a click do nothing beyond the base
        /// behaviour.
        /// </summary>
        int windowKind;
        
        /// <summary>
        /// Index into AdapterContainer._AccountContainer. Used only when windowKind is 2.
        /// </summary>
        int windowIndex;

        internal bool m_ServerList;


        protected override void OnClick(EventArgs last)
        {
            base.OnClick(last);
            if (windowKind == 1)
            {
                // A minimized window is set back to Normal before focusing, because focusing alone
                // leaves it on the task bar.
                if (ThreadIssuer.QueryManager().WindowState == FormWindowState.Minimized)
                {
                    ThreadIssuer.QueryManager().WindowState = FormWindowState.Normal;
                }
                ThreadIssuer.QueryManager().Focus();
            }
            if (windowKind == 2)
            {
                if (AdapterContainer._AccountContainer[windowIndex].WindowState == FormWindowState.Minimized)
                {
                    AdapterContainer._AccountContainer[windowIndex].WindowState = FormWindowState.Normal;
                }
                AdapterContainer._AccountContainer[windowIndex].Focus();
            }
            if (windowKind == 3)
            {
                if (CallbackProperty.ResetStub().WindowState == FormWindowState.Minimized)
                {
                    CallbackProperty.ResetStub().WindowState = FormWindowState.Normal;
                }
                CallbackProperty.ResetStub().Focus();
            }
        }

        public MessageIssuerComp(string res, int ivk_end, int min_state)
            : base(res)
        {
            // Two pixels of left margin separate neighbouring buttons, and AutoSize sizes each
            // button to its caption.
            this.Margin = new Padding(2, 0, 0, 0);
            this.AutoSize = true;
            windowKind = ivk_end;
            windowIndex = min_state;
            AutoToolTip = false;
        }

        protected override void OnMouseDown(MouseEventArgs v)
        {
            base.OnMouseDown(v);
            // The menu is attached on mouse down so that a right-click opening the strip's context
            // menu finds it already in place and describes this button.
            this.Owner.ContextMenuStrip = ManagerDatabase.GetClient().m_AttributeDatabase;
            StructPropertyWrapper structButtonWrapper = default(StructPropertyWrapper);
            // The tag carries the same kind and index the click handler uses, so menu commands
            // resolve the same window.
            structButtonWrapper.initializerAttribute = windowKind;
            structButtonWrapper._PrinterAttribute = windowIndex;
            ManagerDatabase.GetClient().m_AttributeDatabase.Tag = structButtonWrapper;
        }

        protected override void OnMouseLeave(EventArgs last)
        {
            base.OnMouseLeave(last);
            // Detaching on leave stops the shared menu from opening on empty strip space with a
            // stale tag.
            this.Owner.ContextMenuStrip = null;
        }
    }


}
