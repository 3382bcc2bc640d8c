/*
 * Handles a form's image menu and the labelled, coloured entries drawn on m_InfoReponse. It can
 * copy or save the picture, switch between two display modes and pick which Finish records a
 * second dialog gets. Entry i of m_RefReponse is hit-tested in a 20-pixel row starting at
 * _RecordReponse and at a fixed x offset from _TokenReponse - _PrinterReponse. Moving the mouse
 * sets the hand cursor over an entry. Clicking one picks a new colour, redraws through PopReponse
 * and copies the colour into the shared RoleTemplate.m_PublisherTemplate array, matched by text.
 * Two checkbox handlers store a mode in AdapterTask.orderTask before calling SetupReponse.
 */
using mentor.Pools;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace mentor.Shared
{
    internal partial class IteratorInfo : Form
    {
        /// <summary>
        /// A text label and its colour. The hit-test handlers measure the text, and the click
        /// handler matches template entries by this exact string.
        /// </summary>
        internal struct SpecificationContextWorker
        {
            internal string stubConsumer;
            internal Color m_SerializerConsumer;
        }

        internal struct ComposerConsumer
        {
            internal int m_RepositoryConsumer;
            internal double _MerchantConsumer;
            internal double m_ClientConsumer;
            internal double stateConsumer;
        }

        internal struct ConfigManagerAdapter
        {
            internal string m_MapperConsumer;
            internal string descriptorConsumer;
        }

        internal struct ObserverConsumer
        {
            internal string[] m_ParamConsumer;
            internal double[] ruleConsumer;
            internal int infoConsumer;
            internal int m_ReponseConsumer;
            internal int databaseConsumer;
        }

        internal struct SerializerIssuerDeSerializer
        {
            internal DateTime expressionConsumer;
            internal double m_TagConsumer;
            internal double m_ClassConsumer;
            internal double processorConsumer;
        }

        /// <summary>
        /// Builds an array parallel to the grid rows, so index row holds the Finish record whose
        /// FshUniqueID equals that row's id cell. The first match wins. A row with no match keeps
        /// the array's default element at its index.
        /// </summary>
        internal void CalcReponse(object sender, EventArgs e)
        {
            int finishId;
            struFinish[] selected = new struFinish[_ProcessInfo.Rows.Count];

            for (int row = 0; row < _ProcessInfo.Rows.Count; row++)
            {
                // The cell value is unboxed straight to int, so a null or non-int cell value
                // throws here.
                finishId = (int)_ProcessInfo.Rows[row].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355308905)].Value;

                for (int i = 0; i < mdlRunFormula2.Finish.Count; i++)
                {
                    if (mdlRunFormula2.Finish[i].FshUniqueID == finishId)
                    {
                        selected[row] = mdlRunFormula2.Finish[i];
                        break;
                    }
                }
            }

            // The selection is assigned before ShowDialog so the dialog has it when it opens.
            mentor.Consumers.GetterConsumer.RestartMapper()._RefMapping = selected;
            mentor.Consumers.GetterConsumer.RestartMapper().ShowDialog();
        }

        internal void MapReponse(object sender, EventArgs e)
        {
            // Unchecking does nothing; only the checked state stores mode 4 and reruns
            // SetupReponse.
            if (paramReponse.Checked)
            {
                mentor.Consumers.AdapterTask.orderTask = 4;
                SetupReponse();
            }
        }

        private void SearchReponse(object sender, EventArgs e)
        {
            // The mode is stored before redrawing so PopReponse and ConnectReponse see the new
            // value.
            m_UtilsReponse = 1;
            PopReponse();
            databaseReponse.Checked = true;
            _ComposerReponse.Checked = false;
        }

        private void TestReponse(object sender, EventArgs e)
        {
            m_UtilsReponse = 2;
            PopReponse();
            databaseReponse.Checked = true;
            _ComposerReponse.Checked = false;
        }

        private void LoginReponse(object sender, EventArgs e)
        {
            var dialog = mentor.Definitions.PrinterVisitorDef.ValidateInfo();
            dialog.ShowDialog();
        }

        private void PatchReponse(object sender, EventArgs e)
        {
            // Without an image the clipboard is left untouched; otherwise it is cleared before the
            // new image is placed.
            if (m_InfoReponse.Image != null)
            {
                Clipboard.Clear();
                Clipboard.SetImage(m_InfoReponse.Image);
            }
        }

        private void IncludeReponse(object sender, EventArgs e)
        {

            if (m_InfoReponse.Image == null)
                return;

            if (getterInfo.ShowDialog() == DialogResult.OK)
                m_InfoReponse.Image.Save(getterInfo.FileName, ImageFormat.Jpeg);
        }

        private void ConnectReponse(object sender, CancelEventArgs e)
        {
            // Mode 1 checks databaseReponse; any other mode value, including 0, checks
            // _ComposerReponse.
            if (m_UtilsReponse == 1)
            {
                databaseReponse.Checked = true;
                _ComposerReponse.Checked = false;
            }
            else
            {
                databaseReponse.Checked = false;
                _ComposerReponse.Checked = true;
            }
        }

        private void ResetReponse(object sender, EventArgs e)
        {
            PopReponse();
        }

        private void InterruptReponse(object sender, EventArgs e)
        {
            VisitReponse();
        }

        /// <summary>
        /// Entry index covers Y from _RecordReponse + index*20 down by its text height. For
        /// example, with _RecordReponse = 40, entry 2 spans Y 80 to 80 + height. In X it covers the
        /// text width plus 15 pixels, starting 5 pixels past _TokenReponse - _PrinterReponse.
        /// </summary>
        private void ValidateReponse(object sender, MouseEventArgs e)
        {
            int index;
            int count = m_RefReponse.Length;

            for (index = 0; index < count; index++)
            {
                SizeF size;
                using (var g = Graphics.FromHwnd(m_InfoReponse.Handle))
                using (var font = new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578237764), 10f))
                    size = g.MeasureString(m_RefReponse[index].stubConsumer, font);

                if (e.Y >= _RecordReponse + index * 20 && e.Y <= _RecordReponse + index * 20 + size.Height)
                {
                    if (e.X >= _TokenReponse - _PrinterReponse + 5 && e.X <= _TokenReponse - _PrinterReponse + 5 + size.Width + 15f)
                    {
                        m_InfoReponse.Cursor = Cursors.Hand;
                        break;
                    }
                }
            }

            // index reaches count only when no entry was hit, including when the array is empty,
            // so the cursor goes back to the default.
            if (index >= count)
                m_InfoReponse.Cursor = Cursors.Default;
        }

        private void ExcludeReponse(object sender, MouseEventArgs e)
        {
            for (int index = 0; index < m_RefReponse.Length; index++)
            {
                var size = Graphics.FromHwnd(m_InfoReponse.Handle).MeasureString(m_RefReponse[index].stubConsumer, new Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931686941), 10f));
                // Same hit box as ValidateReponse, so a click acts exactly where the hand cursor
                // appeared.
                if (e.Y >= _RecordReponse + index * 20 && e.Y <= _RecordReponse + index * 20 + size.Height)
                {

                    if (e.X >= _TokenReponse - _PrinterReponse + 5 && e.X <= _TokenReponse - _PrinterReponse + 5 + size.Width + 15f)
                    {

                        // Cancelling the colour dialog leaves both the entry and the shared
                        // template unchanged.
                        if (workerInfo.ShowDialog() == DialogResult.Cancel)
                            return;

                        m_RefReponse[index].m_SerializerConsumer = workerInfo.Color;
                        // The redraw happens before the template update, so it uses the new colour
                        // from m_RefReponse.
                        PopReponse();

                        int i;
                        int templateCount = mentor.Mappers.RoleTemplate.m_PublisherTemplate.Length;

                        // Linear search by exact text; only the first template entry with that
                        // text is updated.
                        for (i = 0; i < templateCount; i++)
                        {
                            if (mentor.Mappers.RoleTemplate.m_PublisherTemplate[i].stubConsumer == m_RefReponse[index].stubConsumer)
                            {
                                mentor.Mappers.RoleTemplate.m_PublisherTemplate[i].m_SerializerConsumer = m_RefReponse[index].m_SerializerConsumer;
                                break;
                            }
                        }

                        // No match leaves i equal to the old length, so the array grows by one and
                        // the new last slot gets the text and colour.
                        if (i >= templateCount)
                        {
                            Array.Resize(ref mentor.Mappers.RoleTemplate.m_PublisherTemplate, i + 1);
                            mentor.Mappers.RoleTemplate.m_PublisherTemplate[i].stubConsumer = m_RefReponse[index].stubConsumer;
                            mentor.Mappers.RoleTemplate.m_PublisherTemplate[i].m_SerializerConsumer = m_RefReponse[index].m_SerializerConsumer;
                        }

                        // Returns after the first hit, so overlapping entries only change the
                        // lowest-indexed one.
                        return;
                    }
                }
            }
        }

        private void CompareReponse(object sender, EventArgs e)
        {
            // Like MapReponse, but stores mode 5, and only when _StateReponse is checked.
            if (_StateReponse.Checked)
            {
                mentor.Consumers.AdapterTask.orderTask = 5;
                SetupReponse();
            }
        }
    }
}
