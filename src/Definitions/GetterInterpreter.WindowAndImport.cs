/*
 * A single tool window lists the entries of ProcessParser.testsAlgo as checkable lines and merges
 * drawings read from a file back into them. PatchContext hands out the shared instance. The Load
 * event fills the list, and the import handler refills it after merging. Import parses the file
 * through InitContext and finds each parsed entry with ProcessParser.CollectIdentifier on its four
 * key fields. A match gets the imported arrays appended by JoinContext; an unmatched entry is
 * added with its own wrapper. The export button is wired to MapContext.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using mentor.Visitors;
using mentor.Wrappers;

namespace mentor.Definitions
{
    /// <summary>
    /// Tool window that exports the drawings of the chosen charts (the checked entries of
    /// ProcessParser.testsAlgo) to a file and imports such a file again. One list line stands
    /// for one testsAlgo entry, in list order.
    /// </summary>
    internal partial class GetterInterpreter : Form
    {
        /// <summary>
        /// Shared window slot, set by the constructor when empty and emptied by DisableContext when
        /// a window made through PatchContext closes.
        /// </summary>
        private static GetterInterpreter m_MapperInterpreter;

        internal CheckedListBox m_ListInterpreter;
        internal ToolStrip m_StripInterpreter;
        internal ToolStripButton m_ExportInterpreter;
        internal ToolStripButton m_ImportInterpreter;
        internal SaveFileDialog m_AnnotationInterpreter;
        internal OpenFileDialog m_SourceInterpreter;

        internal GetterInterpreter()
        {
            ViewContext();
            if (m_MapperInterpreter == null) m_MapperInterpreter = this;
        }

        /// <summary>
        /// Returns the shared window and creates it on first use. Closing it clears the field, so
        /// the next call builds a fresh window.
        /// </summary>
        internal static GetterInterpreter PatchContext()
        {
            if (m_MapperInterpreter == null)
            {
                m_MapperInterpreter = new GetterInterpreter();
                m_MapperInterpreter.FormClosed += new FormClosedEventHandler(DisableContext);
            }
            return m_MapperInterpreter;
        }

        private static void DisableContext(object sender, FormClosedEventArgs e)
        {
            m_MapperInterpreter = null;
        }

        private void ViewContext()
        {
            this.m_ListInterpreter = new CheckedListBox();
            this.m_StripInterpreter = new ToolStrip();
            this.m_ExportInterpreter = new ToolStripButton();
            this.m_ImportInterpreter = new ToolStripButton();
            this.m_AnnotationInterpreter = new SaveFileDialog();
            this.m_SourceInterpreter = new OpenFileDialog();
            // Layout is held until every property is set and is resumed at the end, so the window
            // is laid out once.
            this.m_StripInterpreter.SuspendLayout();
            this.SuspendLayout();
            // One click toggles a line's check, instead of a first click that only selects it.
            this.m_ListInterpreter.CheckOnClick = true;
            this.m_ListInterpreter.Dock = DockStyle.Fill;
            // Lets the filled list take the whole docked area instead of shrinking to a whole
            // number of lines.
            this.m_ListInterpreter.IntegralHeight = false;
            this.m_ListInterpreter.Name = "m_ListInterpreter";
            this.m_StripInterpreter.GripStyle = ToolStripGripStyle.Hidden;
            this.m_StripInterpreter.Items.AddRange(new ToolStripItem[] { this.m_ExportInterpreter, this.m_ImportInterpreter });
            this.m_StripInterpreter.Name = "m_StripInterpreter";
            this.m_ExportInterpreter.Name = "m_ExportInterpreter";
            this.m_ExportInterpreter.Click += new EventHandler(this.MapContext);
            this.m_ImportInterpreter.Name = "m_ImportInterpreter";
            this.m_ImportInterpreter.Click += new EventHandler(this.ReadContext);
            this.ClientSize = new Size(320, 360);
            // The Fill list is added before the tool strip, which docks at the top by default.
            // Docking is applied from the last added control back, so the strip takes its band
            // first and the list fills the rest rather than sliding under it.
            this.Controls.Add(this.m_ListInterpreter);
            this.Controls.Add(this.m_StripInterpreter);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "GetterInterpreter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // Filling on Load means each new window shows testsAlgo as it is when opened.
            this.Load += new EventHandler(this.CountContext);
            this.m_StripInterpreter.ResumeLayout(false);
            this.m_StripInterpreter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void CountContext(object sender, EventArgs e)
        {
            FillContext();
        }

        /// <summary>
        /// One line per testsAlgo entry: its instrument, period and chart kind.
        /// </summary>
        private void FillContext()
        {
            // Rebuilt from scratch so line i always matches entry i, including entries that import
            // appends. This also drops every check mark.
            m_ListInterpreter.Items.Clear();
            for (int i = 0; i < ProcessParser.testsAlgo.Count; i++)
            {
                ParamBridgeVisitor entry = ProcessParser.testsAlgo[i];
                // Each line shows the four key fields separated by spaces, the same fields
                // CollectIdentifier matches on.
                m_ListInterpreter.Items.Add(entry.m_InterpreterIdentifier + " " + entry.issuerIdentifier.ToString() + " " + entry.contextIdentifier + " " + entry._ManagerIdentifier.ToString());
            }
        }

        /// <summary>
        /// True when the list line of this entry is checked.
        /// </summary>
        private bool CalcContext(ParamBridgeVisitor entry)
        {
            // Because the list mirrors testsAlgo order, the index returned for the entry also
            // picks its list line. A negative index, or one past the list, counts as unchecked.
            int index = ProcessParser.CollectIdentifier(entry.m_InterpreterIdentifier, entry.issuerIdentifier, entry.contextIdentifier, entry._ManagerIdentifier);
            return index >= 0 && index < m_ListInterpreter.Items.Count && m_ListInterpreter.GetItemChecked(index);
        }

        /// <summary>
        /// Import click handler. The drawings of the file are put under a group named after the
        /// file. An entry whose chart already has drawings gets the imported ones added to its
        /// lists; any other entry is added to testsAlgo.
        /// </summary>
        private void ReadContext(object sender, EventArgs e)
        {
            // Cleared so the dialog does not offer the previously chosen file.
            m_SourceInterpreter.FileName = "";
            // Cancelling, or confirming with no name, leaves testsAlgo and the list unchanged.
            if (m_SourceInterpreter.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(m_SourceInterpreter.FileName))
            {
                return;
            }
            mentor.Resolver.ProxyInterpreter imported;
            try
            {
                // Reading and parsing sit inside the try. Any exception only shows its message,
                // and since merging starts after this block, testsAlgo stays untouched.
                imported = InitContext(File.ReadAllBytes(m_SourceInterpreter.FileName), Path.GetFileNameWithoutExtension(m_SourceInterpreter.FileName));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            foreach (ParamBridgeVisitor field in imported.m_FieldInterpreter)
            {
                RefPropertyWrapper add = field.m_BridgeIdentifier;
                // Imported entries are matched to existing ones by the same four keys the list
                // lines use.
                int index = ProcessParser.CollectIdentifier(field.m_InterpreterIdentifier, field.issuerIdentifier, field.contextIdentifier, field._ManagerIdentifier);
                if (index < 0)
                {
                    // A new entry gets a fresh wrapper filled through JoinContext. Its lists are
                    // therefore new arrays holding the file's items, none of them null.
                    RefPropertyWrapper empty = new RefPropertyWrapper();
                    JoinContext(empty, add);
                    ParamBridgeVisitor entry = field;
                    entry.m_BridgeIdentifier = empty;
                    ProcessParser.testsAlgo.Add(entry);
                }
                else
                {
                    // Imported items go after the items the existing entry already holds, in every
                    // list.
                    JoinContext(ProcessParser.testsAlgo[index].m_BridgeIdentifier, add);
                }
            }
            // Refilling shows the appended entries, but all earlier check marks are lost.
            FillContext();
        }

        /// <summary>
        /// Appends every list of add to the same list of into. A list missing on either side
        /// counts as empty, so into ends with no null list.
        /// </summary>
        private static void JoinContext(RefPropertyWrapper into, RefPropertyWrapper add)
        {
            // Every list field of RefPropertyWrapper needs a line of this form. A list left out
            // keeps none of the imported items.
            into.mappingIdentifier = SortContext(into.mappingIdentifier, add.mappingIdentifier);
            into.m_PropertyIdentifier = SortContext(into.m_PropertyIdentifier, add.m_PropertyIdentifier);
            into._MapperIdentifier = SortContext(into._MapperIdentifier, add._MapperIdentifier);
            into.m_DescriptorIdentifier = SortContext(into.m_DescriptorIdentifier, add.m_DescriptorIdentifier);
            into.stubIdentifier = SortContext(into.stubIdentifier, add.stubIdentifier);
            into.serializerIdentifier = SortContext(into.serializerIdentifier, add.serializerIdentifier);
            into._ObserverIdentifier = SortContext(into._ObserverIdentifier, add._ObserverIdentifier);
            into._ParamIdentifier = SortContext(into._ParamIdentifier, add._ParamIdentifier);
            into.ruleIdentifier = SortContext(into.ruleIdentifier, add.ruleIdentifier);
            into.infoIdentifier = SortContext(into.infoIdentifier, add.infoIdentifier);
            into._ReponseIdentifier = SortContext(into._ReponseIdentifier, add._ReponseIdentifier);
            into._DatabaseIdentifier = SortContext(into._DatabaseIdentifier, add._DatabaseIdentifier);
            into.composerIdentifier = SortContext(into.composerIdentifier, add.composerIdentifier);
            into.repositoryIdentifier = SortContext(into.repositoryIdentifier, add.repositoryIdentifier);
            into.m_MerchantIdentifier = SortContext(into.m_MerchantIdentifier, add.m_MerchantIdentifier);
            into.m_ClientIdentifier = SortContext(into.m_ClientIdentifier, add.m_ClientIdentifier);
            into.m_StateIdentifier = SortContext(into.m_StateIdentifier, add.m_StateIdentifier);
            into.m_ExpressionIdentifier = SortContext(into.m_ExpressionIdentifier, add.m_ExpressionIdentifier);
            into._TagIdentifier = SortContext(into._TagIdentifier, add._TagIdentifier);
        }

        /// <summary>
        /// Concatenates rather than sorts, keeping first's order and then second's. For example,
        /// first of length 2 and second of length 3 give a 5-element result. When both are null the
        /// result is an empty array, not null.
        /// </summary>
        private static T[] SortContext<T>(T[] first, T[] second)
        {
            T[] result = new T[(first == null ? 0 : first.Length) + (second == null ? 0 : second.Length)];
            if (first != null)
            {
                Array.Copy(first, 0, result, 0, first.Length);
            }
            if (second != null)
            {
                // The start offset equals first's length, or 0 when first is null. In the example,
                // second is copied from 5 - 3 = 2.
                Array.Copy(second, 0, result, result.Length - second.Length, second.Length);
            }
            return result;
        }
    }
}
