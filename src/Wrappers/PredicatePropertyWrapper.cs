/*
 * Shows a small tool window that lists saved global chart actions in the upper pane and saved page
 * actions in the lower pane. FormLoad fills both lists from the AdapterContainer arrays, and the
 * list position doubles as the array index for the double-click handlers. The save button collects
 * the current page layout, including the configuration of every open chart window, and hands it to
 * TestsBridge in a modal dialog. A single shared instance is kept in m_Instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Consumers;
using mentor.Managers;
using mentor.Shared;
using mentor.Visitors;
using mentor.Workers;

namespace mentor.Wrappers
{
    /// <summary>
    /// Modeless list of the saved actions: the global chart actions of AdapterContainer._CodeCode
    /// above, the page actions of AdapterContainer.errorCode below. A double-click on a global
    /// action opens a chart window with it; one on a page action restores that page. The button
    /// under the pages names the current page and stores it through TestsBridge.
    /// </summary>
    internal class PredicatePropertyWrapper : Form
    {
        private static PredicatePropertyWrapper m_Instance;

        private SplitContainer m_SplitContainer;
        private ListBox m_GlobalList;
        private ListBox m_PageList;
        private Button m_SavePageButton;

        /// <summary>
        /// A form built directly also becomes the shared instance, but only when none exists yet.
        /// </summary>
        internal PredicatePropertyWrapper()
        {
            InitializeComponent();
            if (m_Instance == null)
            {
                m_Instance = this;
            }
        }

        /// <summary>
        /// Builds the form on first use and clears the shared instance on close, so the next call
        /// builds a new one.
        /// </summary>
        internal static PredicatePropertyWrapper InstantiateProperty()
        {
            if (m_Instance == null)
            {
                m_Instance = new PredicatePropertyWrapper();
                m_Instance.FormClosed += (sender, e) => m_Instance = null;
            }
            return m_Instance;
        }

        /// <summary>
        /// Reloads the global actions.
        /// </summary>
        internal void ResetProperty()
        {
            m_GlobalList.Items.Clear();
            for (int i = 0; i < AdapterContainer._CodeCode.Length; i++)
            {
                // A null name is shown as an empty string, so each action still gets a row and
                // list positions stay equal to array indexes.
                m_GlobalList.Items.Add(AdapterContainer._CodeCode[i].tagAttribute ?? "");
            }
        }

        /// <summary>
        /// Reloads the page actions.
        /// </summary>
        internal void ConnectProperty()
        {
            m_PageList.Items.Clear();
            for (int i = 0; i < AdapterContainer.errorCode.Length; i++)
            {
                // As in ResetProperty, a null name still adds an empty row so indexes stay
                // aligned.
                m_PageList.Items.Add(AdapterContainer.errorCode[i]._CallbackWrapper ?? "");
            }
        }

        private void FormLoad(object sender, EventArgs e)
        {
            ResetProperty();
            ConnectProperty();
        }

        private void GlobalDoubleClick(object sender, EventArgs e)
        {
            int index = m_GlobalList.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected; the upper bound guards against the
            // array shrinking after the list was filled.
            if (index < 0 || index >= AdapterContainer._CodeCode.Length)
            {
                return;
            }
            ManagerDatabase.GetClient().ExcludeMerchant(AdapterContainer.AddCode(AdapterContainer._CodeCode[index]), false, AdapterContainer._CodeCode[index]._ClassAttribute);
        }

        private void PageDoubleClick(object sender, EventArgs e)
        {
            int index = m_PageList.SelectedIndex;
            if (index < 0 || index >= AdapterContainer.errorCode.Length)
            {
                return;
            }
            // The list position is passed on as the page index.
            ManagerDatabase.GetClient().ValidateMerchant(index);
        }

        /// <summary>
        /// The page as ManagerDatabase.ValidateMerchant restores it: the two tool windows' layouts
        /// and visibility, and the configuration of every open chart window.
        /// </summary>
        private void SavePageClick(object sender, EventArgs e)
        {
            PageWrapper page = default(PageWrapper);
            page._HelperWrapper = AdapterContainer.listenerCode;
            // QueryManager builds the quote board if none is open, so a closed board is recorded
            // as not visible.
            page.m_ConfigurationWrapper = ThreadIssuer.QueryManager().Visible;
            page.registryWrapper = AdapterContainer._VisitorCode;
            page.broadcasterWrapper = CallbackProperty.ResetStub().Visible;
            page._WorkerWrapper = new ExpressionAttribute[0];
            // Empty chart slots are skipped, so the saved array holds one entry for each open
            // chart window. RunMapping is called on each window before its configuration is read
            // with RateMapping.
            for (int i = 0; i < AdapterContainer._AccountContainer.Length; i++)
            {
                if (AdapterContainer._AccountContainer[i] == null)
                {
                    continue;
                }
                AdapterContainer._AccountContainer[i].RunMapping();
                Array.Resize(ref page._WorkerWrapper, page._WorkerWrapper.Length + 1);
                page._WorkerWrapper[page._WorkerWrapper.Length - 1] = AdapterContainer.AddCode(AdapterContainer._AccountContainer[i].RateMapping());
            }
            TestsBridge testsBridge = TestsBridge.SelectProperty();
            // The dialog gets the page and request mode 1 and is shown modally over this window.
            testsBridge._RequestBridge = 1;
            testsBridge.specificationBridge = page;
            testsBridge.ShowDialog(this);
        }

        /// <summary>
        /// Builds the two lists in a horizontal split, with global actions on top and page actions
        /// below. The save button is docked under the page list, and the lists are filled on Load.
        /// </summary>
        private void InitializeComponent()
        {
            m_SplitContainer = new SplitContainer();
            m_GlobalList = new ListBox();
            m_PageList = new ListBox();
            m_SavePageButton = new Button();
            m_SplitContainer.Panel1.SuspendLayout();
            m_SplitContainer.Panel2.SuspendLayout();
            m_SplitContainer.SuspendLayout();
            SuspendLayout();
            m_SplitContainer.Dock = DockStyle.Fill;
            m_SplitContainer.Orientation = Orientation.Horizontal;
            m_SplitContainer.Panel1.Controls.Add(m_GlobalList);
            m_SplitContainer.Panel2.Controls.Add(m_PageList);
            m_SplitContainer.Panel2.Controls.Add(m_SavePageButton);
            m_GlobalList.Dock = DockStyle.Fill;
            m_GlobalList.IntegralHeight = false;
            m_GlobalList.DoubleClick += GlobalDoubleClick;
            m_PageList.Dock = DockStyle.Fill;
            m_PageList.IntegralHeight = false;
            m_PageList.DoubleClick += PageDoubleClick;
            m_SavePageButton.Dock = DockStyle.Bottom;
            m_SavePageButton.Click += SavePageClick;
            ClientSize = new Size(220, 360);
            Controls.Add(m_SplitContainer);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Load += FormLoad;
            m_SplitContainer.Panel1.ResumeLayout(false);
            m_SplitContainer.Panel2.ResumeLayout(false);
            m_SplitContainer.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
