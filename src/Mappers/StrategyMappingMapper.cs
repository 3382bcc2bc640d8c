/*
 * A modal WinForms dialog for editing an ordered list of entries: their enabled flags, their order
 * and a colour per entry. On Load, stubInfo (1, 2 or 3) picks which of three shared arrays in
 * AdapterContainer to copy into _SerializerInfo, and the tree view is filled from that copy. The
 * check, move and colour handlers edit only the copy. The OK handler writes the copy back into the
 * chosen array and refreshes whichever other window shows it. A static field holds one shared
 * instance, which PublishInfo creates on demand and which is cleared again when that form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Mappers
{
    /// <summary>
    /// Tree node i and _SerializerInfo[i] always describe the same entry. The tree is flat and is
    /// filled in array order, and every move handler swaps both sides together, so handlers can use
    /// Node.Index directly as an array index.
    /// </summary>
    internal class StrategyMappingMapper : Form
    {
        internal TreeView _VisitorInfo;

        internal Button _InterpreterInfo;

        internal Button _IssuerInfo;

        internal Button m_ContextInfo;

        internal Button m_ManagerInfo;

        private Label bridgeInfo;

        private Label mappingInfo;

        private Label _PropertyInfo;

        private ColorDialog m_MapperInfo;

        /// <summary>
        /// The shared instance handed out by PublishInfo. The constructor also stores itself here
        /// if the slot is empty, and GetInfo can replace it outright.
        /// </summary>
        private static StrategyMappingMapper descriptorInfo;

        /// <summary>
        /// Selects the source array: 1 for _StubCode, 2 for _SerializerCode, 3 for m_ObserverCode.
        /// It must be set before the form loads, because LogoutInfo and RunInfo both branch on it.
        /// </summary>
        internal byte stubInfo;

        /// <summary>
        /// A working copy of the selected array. Reordering it does not touch the source array
        /// until RunInfo assigns it back.
        /// </summary>
        private mentor.Workers.ConnectionContextWorker[] _SerializerInfo;

        /// <summary>
        /// Disposes the components container only when managed cleanup is requested; the finally
        /// block makes sure the base Form disposal runs even if that throws.
        /// </summary>
        protected override void Dispose(bool hasvalue)
        {
            try
            {
                if (hasvalue && _ListenerInfo != null)
                {
                    _ListenerInfo.Dispose();
                }
            }
            finally
            {
                base.Dispose(hasvalue);
            }
        }

        /// <summary>
        /// Builds the controls and wires their events. The handlers line up as follows: AfterCheck
        /// to RemoveInfo, AfterSelect to DefineInfo, the up/down buttons to MoveInfo/InitInfo, the
        /// colour swatch click to UpdateInfo, OK to RunInfo, Cancel to WriteInfo, and Load to
        /// LogoutInfo.
        /// </summary>
        private void PopInfo()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(StrategyMappingMapper));
            _VisitorInfo = new System.Windows.Forms.TreeView();
            _InterpreterInfo = new System.Windows.Forms.Button();
            _IssuerInfo = new System.Windows.Forms.Button();
            m_ContextInfo = new System.Windows.Forms.Button();
            m_ManagerInfo = new System.Windows.Forms.Button();
            bridgeInfo = new System.Windows.Forms.Label();
            mappingInfo = new System.Windows.Forms.Label();
            _PropertyInfo = new System.Windows.Forms.Label();
            m_MapperInfo = new System.Windows.Forms.ColorDialog();
            // Layout is suspended while properties are set, so the form is laid out once at the
            // end instead of after every change.
            SuspendLayout();
            // 
            // _VisitorInfo
            // 
            _VisitorInfo.CheckBoxes = true;
            // Keeping the selection highlighted after focus moves to a button lets the user see
            // which entry the up/down and colour actions will affect.
            _VisitorInfo.HideSelection = false;
            _VisitorInfo.Location = new System.Drawing.Point(12, 26);
            _VisitorInfo.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(0xBFD8);
            // With lines and root lines hidden, the tree shows a plain checked list, which matches
            // the flat one-level node structure built in LogoutInfo.
            _VisitorInfo.ShowLines = false;
            _VisitorInfo.ShowRootLines = false;
            _VisitorInfo.Size = new System.Drawing.Size(214, 330);
            _VisitorInfo.TabIndex = 1;
            _VisitorInfo.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(RemoveInfo);
            _VisitorInfo.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(DefineInfo);
            // 
            // _InterpreterInfo
            // 
            _InterpreterInfo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            _InterpreterInfo.Image = (System.Drawing.Image)componentResourceManager.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(0x24A8));
            _InterpreterInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            _InterpreterInfo.Location = new System.Drawing.Point(233, 330);
            _InterpreterInfo.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(0x24CA);
            _InterpreterInfo.Size = new System.Drawing.Size(100, 25);
            _InterpreterInfo.TabIndex = 5;
            _InterpreterInfo.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(0x24E0);
            _InterpreterInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _InterpreterInfo.UseVisualStyleBackColor = true;
            _InterpreterInfo.Click += new System.EventHandler(WriteInfo);
            // 
            // _IssuerInfo
            // 
            _IssuerInfo.Image = (System.Drawing.Image)componentResourceManager.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(0x24E8));
            _IssuerInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            _IssuerInfo.Location = new System.Drawing.Point(233, 298);
            _IssuerInfo.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(0x250C);
            _IssuerInfo.Size = new System.Drawing.Size(100, 25);
            _IssuerInfo.TabIndex = 4;
            _IssuerInfo.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(0x2524);
            _IssuerInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            _IssuerInfo.UseVisualStyleBackColor = true;
            _IssuerInfo.Click += new System.EventHandler(RunInfo);
            // 
            // m_ContextInfo
            // 
            m_ContextInfo.Image = (System.Drawing.Image)componentResourceManager.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(0x67B0));
            m_ContextInfo.Location = new System.Drawing.Point(233, 62);
            m_ContextInfo.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(0x67CE);
            m_ContextInfo.Size = new System.Drawing.Size(72, 29);
            m_ContextInfo.TabIndex = 3;
            m_ContextInfo.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(0xBFEA);
            m_ContextInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_ContextInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_ContextInfo.UseVisualStyleBackColor = true;
            m_ContextInfo.Click += new System.EventHandler(InitInfo);
            // 
            // m_ManagerInfo
            // 
            m_ManagerInfo.Image = (System.Drawing.Image)componentResourceManager.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(0x67E0));
            m_ManagerInfo.Location = new System.Drawing.Point(233, 26);
            m_ManagerInfo.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(0x67FA);
            m_ManagerInfo.Size = new System.Drawing.Size(72, 29);
            m_ManagerInfo.TabIndex = 2;
            m_ManagerInfo.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(0xBFF2);
            m_ManagerInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            m_ManagerInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            m_ManagerInfo.UseVisualStyleBackColor = true;
            m_ManagerInfo.Click += new System.EventHandler(MoveInfo);
            // 
            // bridgeInfo
            // 
            bridgeInfo.AutoSize = true;
            bridgeInfo.Location = new System.Drawing.Point(230, 131);
            bridgeInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            bridgeInfo.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(0x2474);
            bridgeInfo.Size = new System.Drawing.Size(63, 14);
            bridgeInfo.TabIndex = 6;
            bridgeInfo.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(0xBFFA);
            // 
            // mappingInfo
            // 
            mappingInfo.BackColor = System.Drawing.SystemColors.Control;
            // This label acts as a colour swatch: its BackColor shows the selected entry's colour,
            // and clicking it opens the colour dialog.
            mappingInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            mappingInfo.Location = new System.Drawing.Point(258, 150);
            mappingInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            mappingInfo.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(0x5334);
            mappingInfo.Size = new System.Drawing.Size(35, 20);
            mappingInfo.TabIndex = 7;
            mappingInfo.Click += new System.EventHandler(UpdateInfo);
            // 
            // _PropertyInfo
            // 
            _PropertyInfo.AutoSize = true;
            _PropertyInfo.Location = new System.Drawing.Point(10, 9);
            _PropertyInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            _PropertyInfo.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(0x2E62);
            _PropertyInfo.Size = new System.Drawing.Size(63, 14);
            _PropertyInfo.TabIndex = 8;
            _PropertyInfo.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(0xC006);
            // 
            // StrategyMappingMapper
            // 
            AcceptButton = _IssuerInfo;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSize = true;
            CancelButton = _InterpreterInfo;
            ClientSize = new System.Drawing.Size(346, 370);
            Controls.Add(_PropertyInfo);
            Controls.Add(mappingInfo);
            Controls.Add(bridgeInfo);
            Controls.Add(_VisitorInfo);
            Controls.Add(m_ContextInfo);
            Controls.Add(m_ManagerInfo);
            Controls.Add(_InterpreterInfo);
            Controls.Add(_IssuerInfo);
            Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(0x05C6), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = mentor.Definitions.PublisherConsumer.CollectWrapper(0xC012);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = mentor.Definitions.PublisherConsumer.CollectWrapper(0xC034);
            // LogoutInfo runs on Load rather than in the constructor, so stubInfo can be set
            // between construction and showing the form.
            Load += new System.EventHandler(LogoutInfo);
            // Resumes layout without an immediate pass, then forces a single pass with
            // PerformLayout.
            ResumeLayout(false);
            PerformLayout();
        }
        private System.ComponentModel.Container _ListenerInfo = null;
        /// <summary>
        /// Runs the designer setup, then registers this instance as the shared one only if no
        /// shared instance exists yet. A form built this way does not get the FormClosed hook that
        /// PublishInfo adds.
        /// </summary>
        internal StrategyMappingMapper()
        {
            PopInfo();
            if (descriptorInfo == null) descriptorInfo = this;
        }
        /// <summary>
        /// Returns the cached form, or creates one when none exists. A newly created form gets a
        /// FormClosed handler that clears the cache, so the next call after closing builds a fresh
        /// form instead of returning a disposed one.
        /// </summary>
        internal static StrategyMappingMapper PublishInfo()
        {
            if (descriptorInfo == null)
            {
                descriptorInfo = new StrategyMappingMapper();
                descriptorInfo.FormClosed += new System.Windows.Forms.FormClosedEventHandler(CancelInfo);
            }
            return descriptorInfo;
        }
        /// <summary>
        /// Replaces the cached instance unconditionally, with no FormClosed hook added for the new
        /// value.
        /// </summary>
        internal static void GetInfo(StrategyMappingMapper task)
        {
            descriptorInfo = task;
        }
        private static void CancelInfo(object item, System.Windows.Forms.FormClosedEventArgs selection)
        {
            descriptorInfo = null;
        }
        /// <summary>
        /// Copies the array chosen by stubInfo and rebuilds the tree from that copy. Cloning makes
        /// a new array, so reordering here never changes the shared array directly. Each Checked
        /// assignment raises AfterCheck, which makes RemoveInfo write the same flag back to the
        /// same index, so the copy stays unchanged.
        /// </summary>
        internal void LogoutInfo(object instance, System.EventArgs col)
        {
            // The form stays on top only when the AdapterContainer flag is false and the
            // AdapterTask flag is true.
            if (!mentor.Visitors.AdapterContainer._AttributeCode && mentor.Consumers.AdapterTask._AdvisorTask)
            {
                TopMost = true;
            }
            if (stubInfo == 1)
            {
                _SerializerInfo = (mentor.Workers.ConnectionContextWorker[])mentor.Visitors.AdapterContainer._StubCode.Clone();
            }
            else if (stubInfo == 2)
            {
                _SerializerInfo = (mentor.Workers.ConnectionContextWorker[])mentor.Visitors.AdapterContainer._SerializerCode.Clone();
            }
            else if (stubInfo == 3)
            {
                _SerializerInfo = (mentor.Workers.ConnectionContextWorker[])mentor.Visitors.AdapterContainer.m_ObserverCode.Clone();
            }
            // The old nodes are cleared because the form can be loaded again and must not append a
            // second set.
            _VisitorInfo.Nodes.Clear();
            System.Windows.Forms.TreeNode treeNode;
            for (int adamType = 0; adamType < _SerializerInfo.Length; adamType++)
            {
                treeNode = _VisitorInfo.Nodes.Add(_SerializerInfo[adamType].m_RecordAttribute);
                treeNode.Checked = _SerializerInfo[adamType]._DefinitionAttribute;
            }
        }
        /// <summary>
        /// Mirrors a checkbox change into the matching copy entry. This also fires when code sets
        /// Checked, as in LogoutInfo and the move handlers, in which case it writes back the value
        /// just read.
        /// </summary>
        internal void RemoveInfo(object config, System.Windows.Forms.TreeViewEventArgs selection)
        {
            _SerializerInfo[selection.Node.Index]._DefinitionAttribute = selection.Node.Checked;
        }
        internal void WriteInfo(object instance, System.EventArgs pol)
        {
            Close();
        }
        /// <summary>
        /// Commits the working copy to the array chosen by stubInfo, then refreshes whichever
        /// window currently shows that array, and closes. Cancel skips all of this, so edits are
        /// kept only on OK.
        /// </summary>
        internal void RunInfo(object asset, System.EventArgs token)
        {
            if (stubInfo == 1)
            {
                mentor.Visitors.AdapterContainer._StubCode = _SerializerInfo;
                if (mentor.Workers.ThreadIssuer.QueryManager().Visible)
                {
                    mentor.Workers.ThreadIssuer.QueryManager().LogoutManager();
                }
            }
            else if (stubInfo == 2)
            {
                mentor.Visitors.AdapterContainer._SerializerCode = _SerializerInfo;
                if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                {
                    mentor.Adapter.ConsumerManagerAdapter.CountContainer().LogoutProcessor();
                }
            }
            else if (stubInfo == 3)
            {
                mentor.Visitors.AdapterContainer.m_ObserverCode = _SerializerInfo;
                if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
                {
                    mentor.Adapter.ConsumerManagerAdapter.CountContainer().RunProcessor();
                }
                // The old flag is kept so the account refresh below runs only when the recomputed
                // value actually changes.
                bool queueTask = mentor.Consumers.AdapterTask.queueTask;
                mentor.Consumers.AdapterTask.queueTask = false;
                // The flag becomes true if at least one entry is both enabled and has the
                // factoryAttribute tested here; the loop stops at the first match. For example, if
                // no enabled entry matches, the flag ends up false.
                for (int adamType = 0; adamType < mentor.Visitors.AdapterContainer.m_ObserverCode.Length; adamType++)
                {
                    if (mentor.Visitors.AdapterContainer.m_ObserverCode[adamType].factoryAttribute == mentor.Definitions.PublisherConsumer.CollectWrapper(0xC040) && mentor.Visitors.AdapterContainer.m_ObserverCode[adamType]._DefinitionAttribute)
                    {
                        mentor.Consumers.AdapterTask.queueTask = true;
                        break;
                    }
                }
                // When the flag changes, every non-null account entry has its registry context
                // enabled. The client view is refreshed only if it is visible.
                if (mentor.Consumers.AdapterTask.queueTask != queueTask)
                {
                    for (int adamType = 0; adamType < mentor.Visitors.AdapterContainer._AccountContainer.Length; adamType++)
                    {
                        if (mentor.Visitors.AdapterContainer._AccountContainer[adamType] != null)
                        {
                            mentor.Visitors.AdapterContainer._AccountContainer[adamType]._RegistryContext.Enabled = true;
                        }
                    }
                    if (mentor.Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible)
                    {
                        mentor.Managers.ManagerDatabase.GetClient().RegisterDatabase(2, -1);
                    }
                }
            }
            Close();
        }
        /// <summary>
        /// Moves the selected entry up one place. The array slots are swapped, and then both tree
        /// nodes are rewritten from the array, so the checkbox and text follow the entry. For
        /// example, selecting index 2 swaps slots 2 and 1 and reselects node 1. Index 0 and an
        /// empty selection do nothing.
        /// </summary>
        internal void MoveInfo(object item, System.EventArgs vis)
        {
            if (_VisitorInfo.SelectedNode == null)
            {
                return;
            }
            int index = _VisitorInfo.SelectedNode.Index;
            if (index > 0)
            {
                mentor.Workers.ConnectionContextWorker connectionContextWorker = _SerializerInfo[index];
                _SerializerInfo[index] = _SerializerInfo[index - 1];
                _SerializerInfo[index - 1] = connectionContextWorker;
                // Setting Text and Checked on the existing nodes, instead of moving the nodes
                // themselves, keeps node index and array index aligned.
                _VisitorInfo.Nodes[index].Text = _SerializerInfo[index].m_RecordAttribute;
                _VisitorInfo.Nodes[index].Checked = _SerializerInfo[index]._DefinitionAttribute;
                _VisitorInfo.Nodes[index - 1].Text = _SerializerInfo[index - 1].m_RecordAttribute;
                _VisitorInfo.Nodes[index - 1].Checked = _SerializerInfo[index - 1]._DefinitionAttribute;
                // Reselecting the moved entry raises AfterSelect, so DefineInfo updates the swatch
                // and repeated clicks keep moving the same entry.
                _VisitorInfo.SelectedNode = _VisitorInfo.Nodes[index - 1];
            }
        }
        /// <summary>
        /// Moves the selected entry down one place. It mirrors MoveInfo with index + 1 and does
        /// nothing for the last node or when nothing is selected. For example, with 4 nodes, index
        /// 3 fails the Count - 1 check.
        /// </summary>
        internal void InitInfo(object item, System.EventArgs selection)
        {
            if (_VisitorInfo.SelectedNode == null)
            {
                return;
            }
            int index = _VisitorInfo.SelectedNode.Index;
            if (index < (_VisitorInfo.Nodes.Count - 1))
            {
                mentor.Workers.ConnectionContextWorker connectionContextWorker = _SerializerInfo[index];
                _SerializerInfo[index] = _SerializerInfo[index + 1];
                _SerializerInfo[index + 1] = connectionContextWorker;
                _VisitorInfo.Nodes[index].Text = _SerializerInfo[index].m_RecordAttribute;
                _VisitorInfo.Nodes[index].Checked = _SerializerInfo[index]._DefinitionAttribute;
                _VisitorInfo.Nodes[index + 1].Text = _SerializerInfo[index + 1].m_RecordAttribute;
                _VisitorInfo.Nodes[index + 1].Checked = _SerializerInfo[index + 1]._DefinitionAttribute;
                _VisitorInfo.SelectedNode = _VisitorInfo.Nodes[index + 1];
            }
        }
        /// <summary>
        /// Shows the selected entry's stored colour in the swatch label.
        /// </summary>
        private void DefineInfo(object key, System.Windows.Forms.TreeViewEventArgs ord)
        {
            mappingInfo.BackColor = _SerializerInfo[ord.Node.Index].tokenizerAttribute;
        }
        /// <summary>
        /// Opens the colour dialog preset to the swatch's current colour. On cancel nothing
        /// changes. Otherwise the swatch is updated, and so is the selected entry's colour in the
        /// copy if a node is selected, which means the swatch can change while no entry does.
        /// </summary>
        private void UpdateInfo(object def, System.EventArgs col)
        {
            m_MapperInfo.Color = mappingInfo.BackColor;
            if (m_MapperInfo.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            System.Drawing.Color color = m_MapperInfo.Color;
            mappingInfo.BackColor = color;
            if (_VisitorInfo.SelectedNode != null)
            {
                _SerializerInfo[_VisitorInfo.SelectedNode.Index].tokenizerAttribute = color;
            }
        }
    }
}
