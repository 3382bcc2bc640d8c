/*
 * Shows a modal list of entries fetched from InterceptorPrototype.ForgotAttribute in a read-only
 * grid and lets the user import the entry in the selected row. Loading runs in two steps: Load
 * switches to the wait cursor, and Shown fetches the list into m_StubVisitor and fills the grid
 * through DisableVisitor. The confirm button runs FlushVisitor. It maps the selected row back to
 * its entry and turns the entry into ReaderPrototype records with FindVisitor. It then rejects
 * records already in the shared IndexerParam._TokenizerParam list, submits each record, adds
 * accepted ones to that list, refreshes through IndexerParam.InitRule() and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Pools;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Shared;
using mentor.Wrappers;

namespace mentor.Visitors
{
    /// <summary>
    /// A fixed-size dialog centred on its parent and kept out of the taskbar. All of its controls
    /// are created in RevertVisitor, which the constructor calls.
    /// </summary>
    internal class DescriptorVisitor : Form
    {
        /// <summary>
        /// A read-only, single-row-selection grid with one row per fetched entry. Cells are
        /// addressed by column name, so the names given to the columns in RevertVisitor must match
        /// the keys used in DisableVisitor and FlushVisitor.
        /// </summary>
        internal PrototypeInterpreterPool m_ObserverVisitor;

        /// <summary>
        /// The cancel button. Its DialogResult is Cancel, and its click handler CheckVisitor closes
        /// the form.
        /// </summary>
        internal Button m_ParamVisitor;
        /// <summary>
        /// The confirm button, wired to FlushVisitor.
        /// </summary>
        internal Button m_RuleVisitor;
        private DataGridViewTextBoxColumn infoVisitor;

        /// <summary>
        /// The entries behind the grid, replaced on each Shown. FlushVisitor looks up the selected
        /// entry here by its iteratorPrototype, so this list and the grid must come from the same
        /// fetch.
        /// </summary>
        private List<ConfigurationMapperResolver> m_StubVisitor = new List<ConfigurationMapperResolver>();
        /// <summary>
        /// A component container that Dispose releases when it is not null.
        /// </summary>
        private IContainer m_SerializerVisitor = null;
        private DataGridViewTextBoxColumn m_ReponseVisitor;
        private DataGridViewTextBoxColumn _DatabaseVisitor;
        private DataGridViewTextBoxColumn composerVisitor;
        private DataGridViewTextBoxColumn m_RepositoryVisitor;
        private DataGridViewTextBoxColumn merchantVisitor;
        private DataGridViewTextBoxColumn clientVisitor;
        private DataGridViewTextBoxColumn stateVisitor;
        private DataGridViewTextBoxColumn expressionVisitor;
        private DataGridViewTextBoxColumn tagVisitor;

        /// <summary>
        /// Builds and wires all controls. No data is loaded until the form is shown.
        /// </summary>
        internal DescriptorVisitor()
        {
            RevertVisitor();
        }

        /// <summary>
        /// Load handler. It sets the wait cursor so that it stays up while ForgotVisitor does the
        /// fetch on Shown, after the form is visible.
        /// </summary>
        private void CountVisitor(object first, EventArgs attr)
        {
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// Shown handler. It fetches the entries, fills the grid, then restores the default cursor
        /// that CountVisitor set.
        /// </summary>
        private void ForgotVisitor(object sender, EventArgs reg)
        {
            // Replaces the stored list, so later lookups in FlushVisitor use exactly what the grid
            // shows.
            m_StubVisitor = InterceptorPrototype.ForgotAttribute();
            DisableVisitor(m_StubVisitor);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid from def, adding rows in reverse list order so the last entry appears
        /// first. Each row holds the entry's identifying fields, a status text, a size in MB, a
        /// code pair, an event count, a flag text, a scaled number, a summary of distinct predicate
        /// names and a compact date range computed from all nested specifications.
        /// </summary>
        private void DisableVisitor(List<ConfigurationMapperResolver> def)
        {
            // Old rows are cleared first, so an empty list leaves an empty grid.
            m_ObserverVisitor.Rows.Clear();
            if (def.Count <= 0)
                return;

            // Column auto-sizing is turned off while rows are added so widths are not recomputed
            // for every cell. It is turned back on after the loop.
            m_ObserverVisitor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Iterates backwards; for def of three items the rows come out as def[2], def[1],
            // def[0].
            for (int i = def.Count - 1; i >= 0; i--)
            {
                // Rows.Add(1) appends one blank row and returns its index, which addresses every
                // cell written below.
                var index = m_ObserverVisitor.Rows.Add(1);
                m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(-662181988 ^ -662191534)].Value =
                    def[i].iteratorPrototype;
                m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950116561)].Value =
                    def[i].recordPrototype;

                // The status cell is filled only when m_TokenPrototype is 0 (three texts chosen by
                // _DecoratorPrototype 0, 1 or anything else) or 2. Any other value leaves that
                // cell blank.
                if (def[i].m_TokenPrototype == 0)
                {
                    if (def[i]._DecoratorPrototype == 0)
                    {
                        m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640454502)].Value =
                            PublisherConsumer.CollectWrapper(-875163803 ^ -875157141);
                    }
                    else if (def[i]._DecoratorPrototype == 1)
                    {
                        m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(604242820 ^ 604251762)].Value =
                            PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495810970);
                    }
                    else
                    {
                        m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63180838)].Value =
                            PublisherConsumer.CollectWrapper(1670719953 ^ 1670713333);
                    }
                }

                if (def[i].m_TokenPrototype == 2)
                {
                    m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(-1057435676 ^ -1057428974)].Value =
                        PublisherConsumer.CollectWrapper(-67209517 ^ -67219229);
                }

                // Converts a byte count to megabytes rounded to three places and appends a unit
                // suffix. For example, 1572864 / 1024 / 1024 gives 1.5.
                m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655361878)].Value =
                    Math.Round(def[i].parameterPrototype / 1024f / 1024f, 3) +
                    PublisherConsumer.CollectWrapper(~578237711 ^ -578229082);
                // Joins two codes derived from m_DefinitionPrototype with a separator between
                // them.
                m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(-1680602337 ^ -1680593599)].Value =
                    AdapterContainer.SearchCode(def[i].m_DefinitionPrototype) +
                    PublisherConsumer.CollectWrapper(-875163803 ^ -875163669) +
                    AdapterContainer.IncludeCode(def[i].m_DefinitionPrototype);
                // Number of events in the entry; the loops below walk these same events.
                m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(-193735 ^ -184899)].Value =
                    def[i]._EventPrototype.Count.ToString();
                // Picks one of two texts: one when _TokenizerPrototype is 0, the other for any
                // nonzero value.
                m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479551180)].Value =
                    def[i]._TokenizerPrototype == 0
                        ? PublisherConsumer.CollectWrapper(~-239782342 ^ 239791895)
                        : PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619147982);
                // Scales the stored integer down by 10000 and appends a suffix, so 25000 shows as
                // 2.5.
                m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280734658)].Value =
                    def[i]._IndexerPrototype / 10000d +
                    PublisherConsumer.CollectWrapper(~1552958181 ^ -1552966682);

                // list collects distinct m_PredicateError values in first-seen order.
                var list = new List<string>();
                // date1 starts at the end bound and date2 at the begin bound, so the loops below
                // shrink date1 to the earliest _WatcherError and grow date2 to the latest
                // roleError. If there are no specifications, the range shown is the end bound
                // followed by the begin bound.
                var date1 = mdlRunFormula2.SYEndDate;
                var date2 = mdlRunFormula2.SYBeginDate;

                // Visits every specification of every event once, updating both dates and the
                // distinct list in the same pass.
                for (int j = 0; j < def[i]._EventPrototype.Count; j++)
                {
                    for (int k = 0; k < def[i]._EventPrototype[j]._SpecificationPrototype.Count; k++)
                    {
                        if (date1 > def[i]._EventPrototype[j]._SpecificationPrototype[k]._WatcherError)
                        {
                            date1 = def[i]._EventPrototype[j]._SpecificationPrototype[k]._WatcherError;
                        }
                        if (date2 < def[i]._EventPrototype[j]._SpecificationPrototype[k].roleError)
                        {
                            date2 = def[i]._EventPrototype[j]._SpecificationPrototype[k].roleError;
                        }
                        // jj is declared outside the loop so its final value tells whether a match
                        // was found. It ends at list.Count only when no element equals the current
                        // name.
                        int jj;
                        for (jj = 0; jj < list.Count; jj++)
                        {
                            if (def[i]._EventPrototype[j]._SpecificationPrototype[k].m_PredicateError == list[jj])
                            {
                                break;
                            }
                        }
                        // Not found, so the name is added. This keeps list free of duplicates
                        // without using a set.
                        if (jj >= list.Count)
                        {
                            list.Add(def[i]._EventPrototype[j]._SpecificationPrototype[k].m_PredicateError);
                        }
                    }
                }

                // With no names the cell stays empty. One name is shown as is, two are joined, and
                // three or more show the first name followed by the total count between two fixed
                // texts.
                string str = "";
                if (list.Count == 1)
                {
                    str = list[0];
                }
                else if (list.Count == 2)
                {
                    str = list[0] + PublisherConsumer.CollectWrapper(355292865 ^ 355292061) + list[1];
                }
                else if (list.Count > 2)
                {
                    str = list[0] + PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510951507) +
                      list.Count + PublisherConsumer.CollectWrapper(19681376 ^ 19691370);
                }
                m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796830823)].Value = str;

                // Formats the range start compactly: the year alone if it is the first of January,
                // year*100+month if it is the first of another month, otherwise a full date from
                // AdapterContainer.GetCode.
                string str2 = "";
                if (date1.Month == 1 && date1.Day == 1)
                {
                    str2 = date1.Year.ToString();
                }
                else if (date1.Day == 1)
                {
                    // For the first day of March in year Y, Y*100+3 gives a six-digit YYYYMM such
                    // as Y03.
                    str2 = (date1.Year * 100 + date1.Month).ToString();
                }
                else
                {
                    str2 = AdapterContainer.GetCode(date1);
                }
                // A separator is always placed between the start and end parts.
                str2 += PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400732383);
                // The range end is shortened the same way, but only when it falls on the last day
                // of the year or of its month.
                if (date2.Month == 12 && date2.Day == 31)
                {
                    str2 += date2.Year.ToString();
                }
                else
                {
                    var day = date2.Day;
                    // Finds the last day of date2's month: step back to the first of the month,
                    // add one month, then subtract one day. For day 28 of a 28-day February, this
                    // gives the first of February, then the first of March, then day 28 again.
                    DateTime time1 = date2.AddDays(1 - date2.Day);
                    time1 = time1.AddMonths(1);
                    time1 = time1.AddDays(-1);
                    // A match means date2 ends its month, so YYYYMM is written; any other day gets
                    // the full date.
                    if (day == time1.Day)
                    {
                        str2 += (date2.Year * 100 + date2.Month).ToString();
                    }
                    else
                    {
                        str2 += AdapterContainer.GetCode(date2);
                    }
                }
                m_ObserverVisitor.Rows[index].Cells[PublisherConsumer.CollectWrapper(~-58467288 ^ 58459367)].Value = str2;
            }

            // Restores automatic sizing so the columns fit the newly written cells.
            m_ObserverVisitor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        /// <summary>
        /// Click handler of the cancel button; it closes the dialog without importing anything.
        /// </summary>
        private void CheckVisitor(object reference, EventArgs visitor)
        {
            Close();
        }

        /// <summary>
        /// Click handler of the confirm button. It imports every record built from the selected
        /// entry into IndexerParam._TokenizerParam, submitting each one through
        /// ObserverError.InsertAttribute first, then refreshes and closes.
        /// </summary>
        private void FlushVisitor(object last, EventArgs ord)
        {
            // MultiSelect is off, so at most one row can be selected; with none, nothing happens.
            if (m_ObserverVisitor.SelectedRows.Count <= 0)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            // index stays 0 unless a later entry matches the selected row's key.
            var index = 0;
            // Reads the identifying cell of the selected row; it was written from
            // iteratorPrototype in DisableVisitor.
            var str = (string)m_ObserverVisitor.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-384376539 ^ -384383765)].Value;

            // Linear search; if several entries share the key, the first one is taken.
            for (var i = 0; i < m_StubVisitor.Count; i++)
            {
                if (m_StubVisitor[i].iteratorPrototype == str)
                {
                    index = i;
                    break;
                }
            }

            // FindVisitor returns null after it has already shown its own error message.
            var sets = FindVisitor(m_StubVisitor[index]);

            if (sets == null)
            {
                return;
            }

            // All records are checked against the shared list before any is submitted. A single
            // duplicate m_InstancePrototype shows a message and cancels the whole import, so
            // nothing is added in that case.
            for (var i = 0; i < sets.Count; i++)
            {
                for (var j = 0; j < IndexerParam._TokenizerParam.Count; j++)
                {
                    if (IndexerParam._TokenizerParam[j].m_InstancePrototype == sets[i].m_InstancePrototype)
                    {
                        MessageBox.Show(PublisherConsumer.CollectWrapper(2058502531 ^ 2058512083));
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }

            // Submits the records one by one. Records accepted before a failure stay in the shared
            // list, and the refresh and close after the loop are skipped.
            for (var i = 0; i < sets.Count; i++)
            {
                // Converts the record into the payload form that InsertAttribute expects.
                var bb = MessageBridgeManager.CustomizeIdentifier(sets[i]);
                byte[] vl;
                try
                {
                    // Any exception from the call is shown as its message and ends the import at
                    // this record.
                    vl = ObserverError.InsertAttribute(bb, true, 103);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                // A nonzero second byte of the reply marks a rejection. The rest of the reply,
                // from byte 2 onward, is UTF-16 little-endian text, which is shown to the user.
                if (vl[1] != 0)
                {
                    var s = System.Text.Encoding.Unicode.GetString(vl, 2, vl.Length - 2);
                    MessageBox.Show(s);
                    return;
                }
                // Only records that were accepted are added to the shared list.
                IndexerParam._TokenizerParam.Add(sets[i]);
            }
            // Runs once after all records are added, so the refresh sees the complete import.
            IndexerParam.InitRule().ForgotParam();

            Cursor = Cursors.Default;
            // Closes with the form's default result, not the Cancel result set on the cancel
            // button.
            Close();
        }

        /// <summary>
        /// Builds one ReaderPrototype per event of asset. It copies the event's specifications and
        /// facade items, composes a text from the facade items, and sends that text through
        /// CollectionListenerConfig.CheckTemplate. It then fills a UtilsPropertyWrapper from the
        /// reply and from shared configuration, and resolves the derived fields from it. Returns
        /// null as soon as any event is rejected, so callers get either all records or none.
        /// </summary>
        internal List<ReaderPrototype> FindVisitor(ConfigurationMapperResolver asset)
        {
            var list = new List<ReaderPrototype>();
            // Each event becomes exactly one record, in event order.
            for (var i = 0; i < asset._EventPrototype.Count; i++)
            {
                // Specifications are copied field by field into new ImporterPrototype items, so
                // the record gets its own lists.
                ReaderPrototype prototype = default(ReaderPrototype);
                prototype.m_InstancePrototype = asset._EventPrototype[i].testsPrototype;
                prototype.m_ProcessPrototype = new List<ImporterPrototype>();
                for (var j = 0; j < asset._EventPrototype[i]._SpecificationPrototype.Count; j++)
                {
                    ImporterPrototype prototype2 = default(ImporterPrototype);
                    prototype2.pagePrototype = asset._EventPrototype[i]._SpecificationPrototype[j]._SetterError;
                    prototype2._CallbackPrototype = asset._EventPrototype[i]._SpecificationPrototype[j].m_PredicateError;
                    prototype2.m_HelperPrototype = asset._EventPrototype[i]._SpecificationPrototype[j].m_SystemError;
                    prototype2.configurationPrototype = asset._EventPrototype[i]._SpecificationPrototype[j]._WatcherError;
                    prototype2.registryPrototype = asset._EventPrototype[i]._SpecificationPrototype[j].roleError;
                    prototype.m_ProcessPrototype.Add(prototype2);
                }
                // Each facade item contributes a pair of values that the text built below uses.
                prototype._RegPrototype = new List<ProcessIssuerComp>();
                for (var k = 0; k < asset._EventPrototype[i].m_FacadePrototype.Count; k++)
                {
                    ProcessIssuerComp comp = default(ProcessIssuerComp);
                    comp.m_BroadcasterPrototype = asset._EventPrototype[i].m_FacadePrototype[k].paramsPrototype;
                    comp.workerPrototype = asset._EventPrototype[i].m_FacadePrototype[k]._StatusPrototype;
                    prototype._RegPrototype.Add(comp);
                }
                // Both timestamps are set to the moment of building. They are read separately, so
                // they can differ slightly.
                prototype._ModelPrototype = asset._EventPrototype[i].strategyPrototype;
                prototype._MockPrototype = DateTime.Now;
                prototype.messagePrototype = DateTime.Now;
                prototype.m_MethodPrototype = asset._EventPrototype[i]._BasePrototype;
                prototype.servicePrototype = 0;
                // str gets one segment per facade item, each made of fixed texts, the item's
                // paramsPrototype value and the item's numeric value, then two fixed closing
                // texts. With no facade items, only the closing texts remain.
                var str = "";
                for (var l = 0; l < prototype._RegPrototype.Count; l++)
                {
                    var text1 = prototype._RegPrototype[l].m_BroadcasterPrototype;
                    var text2 = PublisherConsumer.CollectWrapper(-28374064 ^ -28365734);
                    var text3 = PublisherConsumer.CollectWrapper(-267676675 ^ -267668361);
                    var comp = prototype._RegPrototype[l];
                    var text4 = comp.workerPrototype.ToString();
                    var text5 = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178915234);
                    str = str + text1 + PublisherConsumer.CollectWrapper(604242820 ^ 604251156) + text2 + PublisherConsumer.CollectWrapper(-1360532851 ^ -1360540387) + text3 +
                          PublisherConsumer.CollectWrapper(-662181988 ^ -662192116) + text4 + PublisherConsumer.CollectWrapper(910192922 ^ 910186122) + ((text5 == null) ? "" : text5) + PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655361792);
                }
                str += PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178915262);
                str += PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12502564);
                // Sends the composed text for this record's method value. A nonzero _TokenValue in
                // the reply means failure.
                var accessor = CollectionListenerConfig.CheckTemplate(prototype.m_MethodPrototype, PublisherConsumer.CollectWrapper(-362224918 ^ -362232458), str);

                // On failure the reply's message is shown and the whole build is abandoned,
                // including records already finished for earlier events.
                if (accessor._TokenValue != 0)
                {
                    MessageBox.Show(PublisherConsumer.CollectWrapper(-1094925427 ^ -1094917077) + accessor.m_InitializerValue);
                    return null;
                }

                // Identity, method and the composed text come from this record. Most other
                // settings are copied from static fields of CollectionListenerConfig, so they are
                // the same for every record in the call.
                UtilsPropertyWrapper config = default(UtilsPropertyWrapper);
                config._DefinitionValue = prototype.m_InstancePrototype;
                config._EventValue = PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479551480);
                config.testsValue = str;
                config._BaseValue = prototype.m_MethodPrototype;
                config.globalValue = PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093543675);
                config.strategyValue = CollectionListenerConfig.interpreterError;
                config.m_AuthenticationValue = CollectionListenerConfig._ContextError;
                config._ExceptionValue = CollectionListenerConfig.m_ManagerError;
                config.facadeValue = CollectionListenerConfig.issuerError;
                // The record value from the reply becomes the connection value, which StopCode
                // expands into the group of fields below.
                config.m_ConnectionValue = accessor._RecordValue;
                config.m_IndexerValue = CollectionListenerConfig.m_BridgeError;

                var attribute = ResolverListenerConsumer.StopCode(config.m_ConnectionValue);
                config._SpecificationValue = attribute._StrategyAttribute;
                config.m_RequestValue = attribute.connectionAttribute;
                config._ParamsValue = attribute.m_AuthenticationAttribute;
                config._AdapterValue = attribute.facadeAttribute;
                config.m_FilterValue = attribute.m_ServerAttribute;
                config.testValue = attribute._SpecificationAttribute;
                config.m_StatusValue = attribute.m_ExceptionAttribute;
                config.writerValue = attribute._RequestAttribute;
                config._OrderValue = attribute.paramsAttribute;

                // Derived from the fully filled config, so this must run after every config field
                // is set.
                prototype.advisorPrototype = HelperMapperResolver.ResolveError(config);
                prototype.m_AttrPrototype = MessageBridgeManager.VisitIdentifier(config.m_AuthenticationValue);
                prototype._AccountPrototype = new List<ProxyPrototype>();
                // One ProxyPrototype per writerValue entry. Its second field is resolved from the
                // mapperError entry found through SetupDic with the entry's _ProductValue.
                for (var m = 0; m < config.writerValue.Length; m++)
                {
                    ProxyPrototype prototype3 = default(ProxyPrototype);
                    prototype3.m_ComparatorPrototype = config.writerValue[m]._ProductValue;
                    prototype3._FieldPrototype = HelperMapperResolver.ResolveError(CollectionListenerConfig.mapperError[RequestMappingMapper.SetupDic(prototype3.m_ComparatorPrototype)]);
                    prototype._AccountPrototype.Add(prototype3);
                }
                // A record is added only after all of its steps have succeeded.
                list.Add(prototype);
            }
            return list;
        }

        /// <summary>
        /// Standard form disposal: the component container is released only when disposing
        /// explicitly, and the base class always runs.
        /// </summary>
        protected override void Dispose(bool isinit)
        {
            if (isinit)
            {
                if (m_SerializerVisitor != null)
                {
                    m_SerializerVisitor.Dispose();
                }
            }
            base.Dispose(isinit);
        }

        /// <summary>
        /// Creates every control, sets layout and style, and wires the events. The grid is
        /// bracketed by BeginInit/EndInit and the whole form by SuspendLayout/ResumeLayout, so
        /// property changes are applied together.
        /// </summary>
        private void RevertVisitor()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(mentor.Visitors.DescriptorVisitor));
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            this.m_ParamVisitor = new System.Windows.Forms.Button();
            this.m_RuleVisitor = new System.Windows.Forms.Button();
            this.m_ObserverVisitor = new mentor.Pools.PrototypeInterpreterPool();
            this.infoVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_ReponseVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._DatabaseVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.composerVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_RepositoryVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.merchantVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clientVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expressionVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tagVisitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_ObserverVisitor)).BeginInit();
            this.SuspendLayout();
            // 
            // m_ParamVisitor
            // 
            this.m_ParamVisitor.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // Button image and texts come from the form's resources and from CollectWrapper
            // lookups.
            this.m_ParamVisitor.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.m_ParamVisitor.FlatAppearance.BorderSize = 2;
            this.m_ParamVisitor.Image = ((System.Drawing.Image)(resources.GetObject(PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251746752))));
            this.m_ParamVisitor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_ParamVisitor.Location = new System.Drawing.Point(753, 409);
            this.m_ParamVisitor.Name = PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685925526);
            this.m_ParamVisitor.Size = new System.Drawing.Size(100, 25);
            this.m_ParamVisitor.TabIndex = 22;
            this.m_ParamVisitor.Text = PublisherConsumer.CollectWrapper(1538621723 ^ 1538631163);
            this.m_ParamVisitor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_ParamVisitor.UseVisualStyleBackColor = true;
            this.m_ParamVisitor.Click += new System.EventHandler(this.CheckVisitor);
            // 
            // m_RuleVisitor
            // 
            this.m_RuleVisitor.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.m_RuleVisitor.FlatAppearance.BorderSize = 2;
            this.m_RuleVisitor.Image = ((System.Drawing.Image)(resources.GetObject(PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986933843))));
            this.m_RuleVisitor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.m_RuleVisitor.Location = new System.Drawing.Point(646, 409);
            this.m_RuleVisitor.Name = PublisherConsumer.CollectWrapper(236375648 ^ 236383084);
            this.m_RuleVisitor.Size = new System.Drawing.Size(100, 25);
            this.m_RuleVisitor.TabIndex = 21;
            this.m_RuleVisitor.Text = PublisherConsumer.CollectWrapper(293226007 ^ 293233105);
            this.m_RuleVisitor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.m_RuleVisitor.UseVisualStyleBackColor = true;
            this.m_RuleVisitor.Click += new System.EventHandler(this.FlushVisitor);
            // 
            // m_ObserverVisitor
            // 
            this.m_ObserverVisitor.AllowUserToAddRows = false;
            this.m_ObserverVisitor.AllowUserToDeleteRows = false;
            // Users may drag columns into a new order. Cells are still addressed by column name,
            // so filling keeps working.
            this.m_ObserverVisitor.AllowUserToOrderColumns = true;
            this.m_ObserverVisitor.AllowUserToResizeRows = false;
            this.m_ObserverVisitor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.m_ObserverVisitor.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(-931686993 ^ -931688343), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_ObserverVisitor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.m_ObserverVisitor.ColumnHeadersHeight = 30;
            this.m_ObserverVisitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The order of this array sets the initial left-to-right order of the columns.
            this.m_ObserverVisitor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.infoVisitor,
            this.m_ReponseVisitor,
            this._DatabaseVisitor,
            this.composerVisitor,
            this.m_RepositoryVisitor,
            this.merchantVisitor,
            this.clientVisitor,
            this.stateVisitor,
            this.expressionVisitor,
            this.tagVisitor});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Font = new System.Drawing.Font(PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637017648), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.m_ObserverVisitor.DefaultCellStyle = dataGridViewCellStyle16;
            this.m_ObserverVisitor.GridColor = System.Drawing.Color.Gray;
            this.m_ObserverVisitor.Location = new System.Drawing.Point(8, 8);
            // Together with FullRowSelect, this makes SelectedRows hold at most one whole row,
            // which FlushVisitor relies on.
            this.m_ObserverVisitor.MultiSelect = false;
            this.m_ObserverVisitor.Name = PublisherConsumer.CollectWrapper(-931686993 ^ -931679647);
            this.m_ObserverVisitor.ReadOnly = true;
            this.m_ObserverVisitor.RowHeadersVisible = false;
            this.m_ObserverVisitor.RowHeadersWidth = 45;
            this.m_ObserverVisitor.RowTemplate.Height = 28;
            this.m_ObserverVisitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_ObserverVisitor.Size = new System.Drawing.Size(845, 391);
            this.m_ObserverVisitor.TabIndex = 14;
            // 
            // infoVisitor
            // 
            this.infoVisitor.HeaderText = PublisherConsumer.CollectWrapper(-1360532851 ^ -1360530355);
            this.infoVisitor.MinimumWidth = 6;
            this.infoVisitor.Name = PublisherConsumer.CollectWrapper(2058502531 ^ 2058511437);
            this.infoVisitor.ReadOnly = true;
            this.infoVisitor.Width = 51;
            // 
            // m_ReponseVisitor
            // 
            this.m_ReponseVisitor.HeaderText = PublisherConsumer.CollectWrapper(1825464351 ^ 1825458159);
            this.m_ReponseVisitor.MinimumWidth = 6;
            this.m_ReponseVisitor.Name = PublisherConsumer.CollectWrapper(~33683919 ^ -33677202);
            this.m_ReponseVisitor.ReadOnly = true;
            this.m_ReponseVisitor.Width = 88;
            // 
            // _DatabaseVisitor
            // 
            this._DatabaseVisitor.HeaderText = PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777893510);
            this._DatabaseVisitor.MinimumWidth = 6;
            this._DatabaseVisitor.Name = PublisherConsumer.CollectWrapper(508907435 ^ 508914065);
            this._DatabaseVisitor.ReadOnly = true;
            this._DatabaseVisitor.Width = 61;
            // 
            // composerVisitor
            // 
            this.composerVisitor.HeaderText = PublisherConsumer.CollectWrapper(2058502531 ^ 2058512785);
            this.composerVisitor.Name = PublisherConsumer.CollectWrapper(-163098292 ^ -163088440);
            this.composerVisitor.ReadOnly = true;
            this.composerVisitor.Width = 72;
            // 
            // m_RepositoryVisitor
            // 
            this.m_RepositoryVisitor.HeaderText = PublisherConsumer.CollectWrapper(-1057435676 ^ -1057429564);
            this.m_RepositoryVisitor.Name = PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637025630);
            this.m_RepositoryVisitor.ReadOnly = true;
            this.m_RepositoryVisitor.Width = 61;
            // 
            // merchantVisitor
            // 
            this.merchantVisitor.HeaderText = PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655365444);
            this.merchantVisitor.Name = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622959203);
            this.merchantVisitor.ReadOnly = true;
            this.merchantVisitor.Width = 61;
            // 
            // clientVisitor
            // 
            this.clientVisitor.HeaderText = PublisherConsumer.CollectWrapper(1282978579 ^ 1282972459);
            this.clientVisitor.Name = PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867036004);
            this.clientVisitor.ReadOnly = true;
            this.clientVisitor.Width = 51;
            // 
            // stateVisitor
            // 
            this.stateVisitor.HeaderText = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207536339);
            this.stateVisitor.Name = PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856395043);
            this.stateVisitor.ReadOnly = true;
            this.stateVisitor.Width = 51;
            // 
            // expressionVisitor
            // 
            this.expressionVisitor.HeaderText = PublisherConsumer.CollectWrapper(~33683919 ^ -33678944);
            this.expressionVisitor.MinimumWidth = 6;
            this.expressionVisitor.Name = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117786349);
            this.expressionVisitor.ReadOnly = true;
            this.expressionVisitor.Width = 51;
            // 
            // tagVisitor
            // 
            this.tagVisitor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // tagVisitor is the only column with Fill mode, so it takes whatever width the other
            // columns leave.
            this.tagVisitor.HeaderText = PublisherConsumer.CollectWrapper(1670719953 ^ 1670709657);
            this.tagVisitor.MinimumWidth = 6;
            this.tagVisitor.Name = PublisherConsumer.CollectWrapper(651230404 ^ 651221286);
            this.tagVisitor.ReadOnly = true;
            // 
            // DescriptorVisitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 446);
            this.Controls.Add(this.m_ParamVisitor);
            this.Controls.Add(this.m_RuleVisitor);
            this.Controls.Add(this.m_ObserverVisitor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = PublisherConsumer.CollectWrapper(-1308288761 ^ -1308282537);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595975828);
            // Load only sets the cursor and Shown does the fetch, so the window appears before the
            // entries are loaded.
            this.Load += new System.EventHandler(this.CountVisitor);
            this.Shown += new System.EventHandler(this.ForgotVisitor);
            ((System.ComponentModel.ISupportInitialize)(this.m_ObserverVisitor)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
