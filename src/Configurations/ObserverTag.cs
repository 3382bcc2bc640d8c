using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Definitions;
using mentor.Managers;
using mentor.Visitors;

namespace mentor.Configurations
{
    /// <summary>
    /// Floating replay tool window owned by the main window. m_ClientTag mirrors the main play
    /// button and forwards to it. The seven line buttons arm the chart's line-placing mode with
    /// their kind (ThreadManagerAdapter.m_ResolverList) and the main window's order quantity; the
    /// next click on a chart places the line, and AddTag clears the buttons when the mode ends.
    /// The last button leaves the mode without placing anything. The strip stays disabled until
    /// RegisterTag(true) reports an active chart. The position is kept in
    /// ThreadManagerAdapter.m_PoolTask (m_ManagerAttribute top, m_BridgeAttribute left).
    /// </summary>
    internal class ObserverTag : Form
    {
        private static ObserverTag m_StateTag;

        internal ToolStrip m_ProxyTag;
        internal ToolStripButton m_ClientTag;
        internal ToolStripButton[] m_LineTag;
        internal ToolStripButton m_CancelTag;

        /// <summary>
        /// Kinds of the seven line buttons, in button order; RuleMapperStrategy.LevelLineHitTest
        /// draws each kind in its own colour.
        /// </summary>
        private static readonly int[] m_KindTag = new int[] { 636, 672, 702, 734, 762, 790, 818 };

        /// <summary>
        /// False while Load places the form, so LocationChanged does not store a half-set
        /// position.
        /// </summary>
        private bool m_PlacedTag;

        internal ObserverTag()
        {
            UpdateTag();
            if (m_StateTag == null) m_StateTag = this;
        }

        /// <summary>
        /// Returns the shared window and creates it on first use. The FormClosed handler clears the
        /// field, so the next call after a close builds a new window.
        /// </summary>
        internal static ObserverTag NewClass()
        {
            if (m_StateTag == null)
            {
                m_StateTag = new ObserverTag();
                m_StateTag.FormClosed += new FormClosedEventHandler(InitTag);
            }
            return m_StateTag;
        }

        private static void InitTag(object sender, FormClosedEventArgs e)
        {
            m_StateTag = null;
        }

        private void UpdateTag()
        {
            this.m_ProxyTag = new ToolStrip();
            this.m_ClientTag = new ToolStripButton();
            this.m_LineTag = new ToolStripButton[m_KindTag.Length];
            this.m_CancelTag = new ToolStripButton();
            this.m_ProxyTag.SuspendLayout();
            this.SuspendLayout();
            this.m_ProxyTag.Dock = DockStyle.Fill;
            this.m_ProxyTag.Enabled = false;
            this.m_ProxyTag.GripStyle = ToolStripGripStyle.Hidden;
            this.m_ProxyTag.ImageScalingSize = new Size(20, 20);
            this.m_ProxyTag.Name = "m_ProxyTag";
            this.m_ClientTag.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.m_ClientTag.Name = "m_ClientTag";
            this.m_ClientTag.Click += new EventHandler(this.CreateTag);
            this.m_ProxyTag.Items.Add(this.m_ClientTag);
            this.m_ProxyTag.Items.Add(new ToolStripSeparator());
            EventHandler[] handlers = new EventHandler[] { this.SortTag, this.CalculateTag, this.ListTag, this.ChangeTag, this.StopTag, this.OrderTag, this.FillTag };
            for (int i = 0; i < this.m_LineTag.Length; i++)
            {
                this.m_LineTag[i] = new ToolStripButton();
                this.m_LineTag[i].Name = "m_LineTag" + i.ToString();
                this.m_LineTag[i].Text = PublisherConsumer.CollectWrapper(m_KindTag[i]);
                this.m_LineTag[i].Click += handlers[i];
                this.m_ProxyTag.Items.Add(this.m_LineTag[i]);
            }
            this.m_ProxyTag.Items.Add(new ToolStripSeparator());
            this.m_CancelTag.Name = "m_CancelTag";
            this.m_CancelTag.Click += new EventHandler(this.RateTag);
            this.m_ProxyTag.Items.Add(this.m_CancelTag);
            this.ClientSize = new Size(360, 30);
            this.Controls.Add(this.m_ProxyTag);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ObserverTag";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.KeyDown += new KeyEventHandler(this.SetupTag);
            this.Load += new EventHandler(this.PatchTag);
            this.LocationChanged += new EventHandler(this.DeleteTag);
            this.m_ProxyTag.ResumeLayout(false);
            this.m_ProxyTag.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Load: places the window at the saved position, pulled back onto the screen, applies the
        /// current look and takes the play state from the main window.
        /// </summary>
        private void PatchTag(object sender, EventArgs e)
        {
            m_PlacedTag = false;
            if (!AdapterContainer._AttributeCode)
            {
                this.TopMost = true;
            }
            this.Top = Math.Max(0, ThreadManagerAdapter.m_PoolTask.m_ManagerAttribute);
            this.Left = Math.Max(0, ThreadManagerAdapter.m_PoolTask.m_BridgeAttribute);
            Rectangle workingArea = Screen.FromPoint(new Point(this.Left, this.Top)).WorkingArea;
            if (!(this.Top < workingArea.Top + workingArea.Height))
            {
                this.Top = workingArea.Top;
            }
            if (!(this.Left < workingArea.Left + workingArea.Width))
            {
                this.Left = workingArea.Left;
            }
            if (AdapterContainer.recordCode == 1)
            {
                ReadTag();
            }
            else
            {
                PostTag();
            }
            m_ClientTag.Enabled = ManagerDatabase.GetClient().m_ProductDatabase.Enabled;
            AddTag();
            m_PlacedTag = true;
        }

        private void DeleteTag(object sender, EventArgs e)
        {
            if (m_PlacedTag)
            {
                ThreadManagerAdapter.m_PoolTask.m_ManagerAttribute = this.Top;
                ThreadManagerAdapter.m_PoolTask.m_BridgeAttribute = this.Left;
            }
        }

        private void SetupTag(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// The buttons act only while a chart is active.
        /// </summary>
        internal void RegisterTag(bool active)
        {
            m_ProxyTag.Enabled = active;
        }

        /// <summary>
        /// Dark look, used while AdapterContainer.recordCode is 1.
        /// </summary>
        internal void ReadTag()
        {
            this.BackColor = Color.FromArgb(64, 64, 64);
            m_ProxyTag.BackColor = Color.FromArgb(64, 64, 64);
            m_ProxyTag.ForeColor = Color.LightGray;
            AdapterContainer.InitCode(NewClass(), AdapterContainer.recordCode);
            m_ClientTag.Image = ManagerDatabase.GetClient()._MappingRepository.Images[PublisherConsumer.CollectWrapper(68308)];
        }

        /// <summary>
        /// Light look, the mirror of ReadTag.
        /// </summary>
        internal void PostTag()
        {
            this.BackColor = Color.WhiteSmoke;
            m_ProxyTag.BackColor = Color.WhiteSmoke;
            m_ProxyTag.ForeColor = Color.Black;
            AdapterContainer.InitCode(NewClass(), AdapterContainer.recordCode);
            m_ClientTag.Image = ManagerDatabase.GetClient()._MappingRepository.Images[PublisherConsumer.CollectWrapper(68286)];
        }

        /// <summary>
        /// Called when a line-placing mode ends: no line button stays checked.
        /// </summary>
        internal void AddTag()
        {
            for (int i = 0; i < m_LineTag.Length; i++)
            {
                m_LineTag[i].Checked = false;
            }
        }

        /// <summary>
        /// Arms the placing mode for the line kind of button index, with the main window's order
        /// quantity. A second press of the checked button leaves the mode.
        /// </summary>
        private void ResetTag(int index)
        {
            if (!m_ProxyTag.Enabled)
            {
                return;
            }
            if (m_LineTag[index].Checked)
            {
                RateTag(null, null);
                return;
            }
            ThreadManagerAdapter._SingletonTask = true;
            ThreadManagerAdapter._AnnotationTask = false;
            ThreadManagerAdapter.m_ResolverList = PublisherConsumer.CollectWrapper(m_KindTag[index]);
            ThreadManagerAdapter.m_VisitorList = (int)ManagerDatabase.GetClient()._AccountComposer.Value;
            AddTag();
            m_LineTag[index].Checked = true;
        }

        /// <summary>
        /// Play or pause, as the main window's play button.
        /// </summary>
        internal void CreateTag(object sender, EventArgs e)
        {
            if (ManagerDatabase.GetClient().m_ProductDatabase.Enabled)
            {
                ManagerDatabase.GetClient().AwakeDatabase(null, null);
            }
        }

        internal void SortTag(object sender, EventArgs e)
        {
            ResetTag(0);
        }

        internal void CalculateTag(object sender, EventArgs e)
        {
            ResetTag(1);
        }

        internal void ListTag(object sender, EventArgs e)
        {
            ResetTag(2);
        }

        internal void ChangeTag(object sender, EventArgs e)
        {
            ResetTag(3);
        }

        internal void StopTag(object sender, EventArgs e)
        {
            ResetTag(4);
        }

        internal void OrderTag(object sender, EventArgs e)
        {
            ResetTag(5);
        }

        internal void FillTag(object sender, EventArgs e)
        {
            ResetTag(6);
        }

        /// <summary>
        /// Leaves the placing mode without placing a line.
        /// </summary>
        internal void RateTag(object sender, EventArgs e)
        {
            ThreadManagerAdapter._SingletonTask = false;
            ThreadManagerAdapter._AnnotationTask = false;
            AddTag();
        }
    }
}
