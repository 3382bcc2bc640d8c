using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Configurations;

namespace mentor.Definitions
{
    /// <summary>
    /// Modal picker of one catalogue entry. The caller sets _CustomerReponse before ShowDialog and
    /// reads the chosen entry name from m_DispatcherReponse afterwards; "" means nothing was
    /// chosen. Entries are grouped under their tokenizerValue and shown by m_SchemaValue. A
    /// double click or Enter on an entry picks it, Esc closes without a choice.
    /// </summary>
    internal class FactoryVisitorDef : Form
    {
        internal static int _CustomerReponse;
        internal static string m_DispatcherReponse = "";

        internal TreeView m_ValueReponse;

        internal FactoryVisitorDef()
        {
            LoginDic();
        }

        private void LoginDic()
        {
            this.m_ValueReponse = new TreeView();
            this.SuspendLayout();
            this.m_ValueReponse.Dock = DockStyle.Fill;
            this.m_ValueReponse.HideSelection = false;
            this.m_ValueReponse.Name = "m_ValueReponse";
            this.m_ValueReponse.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.PatchDic);
            this.ClientSize = new Size(320, 420);
            this.Controls.Add(this.m_ValueReponse);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FactoryVisitorDef";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.KeyDown += new KeyEventHandler(this.ResetDic);
            this.Load += new EventHandler(this.RestartDic);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Clears the previous choice and lists the catalogue, one group node per distinct
        /// tokenizerValue in first-seen order. Each entry node is keyed by the entry name.
        /// </summary>
        private void RestartDic(object sender, EventArgs e)
        {
            m_DispatcherReponse = "";
            m_ValueReponse.BeginUpdate();
            m_ValueReponse.Nodes.Clear();
            for (int i = 0; i < CollectionListenerConfig.mapperError.Length; i++)
            {
                string group = CollectionListenerConfig.mapperError[i].tokenizerValue ?? "";
                TreeNode parent = m_ValueReponse.Nodes[group];
                if (parent == null)
                {
                    parent = m_ValueReponse.Nodes.Add(group, group);
                }
                string title = CollectionListenerConfig.mapperError[i].m_SchemaValue;
                parent.Nodes.Add(CollectionListenerConfig.mapperError[i]._DefinitionValue, string.IsNullOrEmpty(title) ? CollectionListenerConfig.mapperError[i]._DefinitionValue : title);
            }
            m_ValueReponse.EndUpdate();
        }

        private void PatchDic(object sender, TreeNodeMouseClickEventArgs e)
        {
            InsertDic(e.Node);
        }

        private void ResetDic(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                InsertDic(m_ValueReponse.SelectedNode);
            }
        }

        /// <summary>
        /// Group nodes are not entries, so only a node under a group closes the picker.
        /// </summary>
        private void InsertDic(TreeNode node)
        {
            if (node == null || node.Parent == null)
            {
                return;
            }
            m_DispatcherReponse = node.Name;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
