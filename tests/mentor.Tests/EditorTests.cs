/*
 * Works against the single shared editor window returned by OrderReponse. Each test opens it with
 * OpenEditor and closes it in finally with CloseEditor, so the next test gets a clean window. Tab
 * actions are run by calling the form's handlers directly with a null sender, then checking
 * SelectedTab and its first control. The static catalogue in CollectionListenerConfig.mapperError
 * is replaced where a test needs entries and restored afterwards. The remaining tests call static
 * helpers or build small objects directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using mentor.Composer;
using mentor.Configurations;
using mentor.Definitions;
using mentor.Managers;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Shared;
using mentor.Wrappers;
using Xunit;

namespace mentor.Tests
{
    /// <summary>
    /// Catalogue/formula editor (ParameterReponse), integer prompt, job message helpers, the
    /// tool-strip check box and the optimiser's contract lookup.
    /// </summary>
    public class EditorTests
    {
        // The unsaved marker that ParameterReponse appends to a tab title.
        static readonly string Unsaved = PublisherConsumer.CollectWrapper(unchecked(-((-1495819650))) ^ 1495811978);

        // The shared editor window with a handle, so Close runs its closing hooks.
        static ParameterReponse OpenEditor()
        {
            ParameterReponse form = ParameterReponse.OrderReponse();
            // Reading Handle creates the native window if it does not exist yet.
            Assert.NotEqual(IntPtr.Zero, form.Handle);
            return form;
        }

        // Closes the editor without the unsaved-tab prompt (a modal message box) by dropping its tabs first.
        static void CloseEditor(ParameterReponse form)
        {
            form._SchemaReponse.TabPages.Clear();
            form.Close();
        }

        [Fact]
        public void NewRecordTabOffersCatalogueCategoriesAndNamingMarksItUnsaved()
        {
            UtilsPropertyWrapper[] saved = CollectionListenerConfig.mapperError;
            // The duplicate "x" checks that the category list is de-duplicated while keeping
            // first-seen order.
            CollectionListenerConfig.mapperError = new[] { "x", "y", "x" }
                .Select(c => new UtilsPropertyWrapper { tokenizerValue = c }).ToArray();
            ParameterReponse form = OpenEditor();
            try
            {
                // Opens a new record tab and selects it.
                form.CalculateReponse(null, EventArgs.Empty);
                TabPage page = form._SchemaReponse.SelectedTab;
                RecordListener editor = Assert.IsType<RecordListener>(page.Controls[0]);
                // attrListener is true for a fresh tab; a test below sets it to false so the tab
                // looks like a saved entry.
                Assert.True(editor.attrListener);
                Assert.Equal(new object[] { "x", "y" }, editor.m_PolicyListener.Items.Cast<object>().ToArray());
                // A new, unnamed tab is not marked unsaved until something is typed.
                Assert.False(page.Text.EndsWith(Unsaved));

                editor._IndexerListener.Text = "Abc";
                Assert.Equal("Abc" + Unsaved, page.Text);
            }
            finally
            {
                CloseEditor(form);
                CollectionListenerConfig.mapperError = saved;
            }
        }

        [Fact]
        public void NewParameterFormulaTabHasSixteenNumberedRowsAndNamingMarksItUnsaved()
        {
            ParameterReponse form = OpenEditor();
            try
            {
                // Opens a new parameter-formula tab and selects it.
                form.StopReponse(null, EventArgs.Empty);
                TabPage page = form._SchemaReponse.SelectedTab;
                ClassList editor = Assert.IsType<ClassList>(page.Controls[0]);
                Assert.True(editor.testsList);
                // The first cells hold 0 to 15; the grid's trailing new-row is skipped.
                Assert.Equal(Enumerable.Range(0, 16).Cast<object>(),
                    editor._StructList.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value));

                editor.m_ParameterList.Text = "Abc";
                Assert.Equal("Abc" + Unsaved, page.Text);
            }
            finally { CloseEditor(form); }
        }

        [Fact]
        public void ScriptEditMarksTabUnsavedOnceAndBlankScriptDoesNot()
        {
            ParameterReponse form = OpenEditor();
            try
            {
                form.CalculateReponse(null, EventArgs.Empty);
                TabPage page = form._SchemaReponse.SelectedTab;
                RecordListener editor = (RecordListener)page.Controls[0];
                string title = page.Text;

                // A script of only whitespace leaves the title unchanged.
                editor._ObjectListener.Text = "  \t ";
                Assert.Equal(title, page.Text);
                editor._ObjectListener.Text = "a";
                // The second edit must not add the marker again: the title ends in it exactly
                // once.
                editor._ObjectListener.Text = "ab";
                Assert.Equal(title + Unsaved, page.Text);
            }
            finally { CloseEditor(form); }
        }

        [Fact]
        public void OpeningAnEntryAlreadyShownSelectsItsTabOfEitherKind()
        {
            ParameterReponse form = OpenEditor();
            try
            {
                // A record tab and a parameter-formula tab whose entries are stored (as a save leaves them).
                form.CalculateReponse(null, EventArgs.Empty);
                RecordListener record = (RecordListener)form._SchemaReponse.SelectedTab.Controls[0];
                record._IndexerListener.Text = "A";
                record.attrListener = false;
                form.StopReponse(null, EventArgs.Empty);
                ClassList formula = (ClassList)form._SchemaReponse.SelectedTab.Controls[0];
                formula.m_ParameterList.Text = "B";
                formula.testsList = false;
                form.CalculateReponse(null, EventArgs.Empty);

                // Opening an entry that is already shown selects its tab; the count staying at 3
                // shows no tab was added.
                form.InsertReponse("A");
                Assert.Equal(0, form._SchemaReponse.SelectedIndex);
                form.RegisterReponse("B");
                Assert.Equal(1, form._SchemaReponse.SelectedIndex);
                Assert.Equal(3, form._SchemaReponse.TabPages.Count);
            }
            finally { CloseEditor(form); }
        }

        [Fact]
        public void OpeningAStoredEntryWithAnEmptyScriptShowsItsTab()
        {
            UtilsPropertyWrapper[] saved = CollectionListenerConfig.mapperError;
            // The stored entry has an empty script and must still open.
            CollectionListenerConfig.mapperError = new[] { new UtilsPropertyWrapper { _DefinitionValue = "A", tokenizerValue = "x", _BaseValue = "" } };
            ParameterReponse form = OpenEditor();
            try
            {
                form.InsertReponse("A");
                RecordListener record = (RecordListener)form._SchemaReponse.SelectedTab.Controls[0];
                Assert.Equal("A", record._IndexerListener.Text);
                Assert.Equal(new object[] { "x" }, record.m_PolicyListener.Items.Cast<object>().ToArray());
            }
            finally
            {
                CloseEditor(form);
                CollectionListenerConfig.mapperError = saved;
            }
        }

        [Fact]
        public void EscapeClosesEditorWithNothingUnsavedAndNextOpenBuildsNewWindow()
        {
            ParameterReponse form = OpenEditor();
            form.CalculateReponse(null, EventArgs.Empty);

            // With the form itself as sender, Escape closes and disposes the editor, because its
            // one tab holds no typed changes.
            form.SetReponse(form, new KeyEventArgs(Keys.Escape));

            Assert.True(form.IsDisposed);
            // After disposal, OrderReponse builds a new window instead of returning the old one.
            ParameterReponse next = ParameterReponse.OrderReponse();
            Assert.NotSame(form, next);
            next.Close();
            next.Dispose();
            ParameterReponse.StartReponse(null);
        }

        [Fact]
        public void IntegerPromptCancelLeavesZeroAndCloses()
        {
            // A non-zero start value shows that cancel actively sets the result to 0.
            AttrBridgeManager._ParamIssuer = 500;
            AttrBridgeManager prompt = AttrBridgeManager.VerifyContext();
            Assert.NotEqual(IntPtr.Zero, prompt.Handle);

            // Called as the handler with mapperIssuer as sender, the button the test name treats
            // as cancel.
            prompt.ValidateContext(prompt.mapperIssuer, EventArgs.Empty);

            Assert.Equal(0, AttrBridgeManager._ParamIssuer);
            Assert.True(prompt.IsDisposed);
            // Once disposed, the prompt is replaced by a new instance on the next VerifyContext.
            AttrBridgeManager next = AttrBridgeManager.VerifyContext();
            Assert.NotSame(prompt, next);
            next.Dispose();
            AttrBridgeManager.DestroyContext(null);
        }

        [Fact]
        public void JobCopyForEditingHasItsOwnListsAndTheSameValues()
        {
            DateTime start = new DateTime(2020, 3, 4, 9, 30, 0);
            ReaderPrototype job = new ReaderPrototype
            {
                m_InstancePrototype = "job1", m_MethodPrototype = "m", advisorPrototype = "a",
                _ModelPrototype = 2.5f, servicePrototype = 3, _MockPrototype = start, messagePrototype = start.AddDays(1),
                _AccountPrototype = new List<ProxyPrototype> { new ProxyPrototype { m_ComparatorPrototype = "c", _FieldPrototype = "f" } },
                _RegPrototype = new List<ProcessIssuerComp> { new ProcessIssuerComp { m_BroadcasterPrototype = "w", workerPrototype = 1.5 } },
                m_AttrPrototype = new List<ProcessIssuerComp> { new ProcessIssuerComp { m_BroadcasterPrototype = "t", workerPrototype = 2.5 } },
                m_ProcessPrototype = new List<ImporterPrototype> { new ImporterPrototype { _CallbackPrototype = "p", configurationPrototype = start } },
            };

            // Each list is changed on the copy: an element replaced, an item added, lists cleared.
            // The original must keep its own single entries, so the lists are copies, not shared.
            ReaderPrototype copy = MessageBridgeManager.NewIdentifier(job);
            copy._RegPrototype[0] = new ProcessIssuerComp { m_BroadcasterPrototype = "changed" };
            copy._RegPrototype.Add(new ProcessIssuerComp());
            copy.m_ProcessPrototype.Clear();
            // The list contents are checked before clearing, so the copy is shown to hold the same
            // values, not empty lists.
            Assert.Equal(("c", "f"), (Assert.Single(copy._AccountPrototype).m_ComparatorPrototype, copy._AccountPrototype[0]._FieldPrototype));
            Assert.Equal(("t", 2.5), (Assert.Single(copy.m_AttrPrototype).m_BroadcasterPrototype, copy.m_AttrPrototype[0].workerPrototype));
            copy._AccountPrototype.Clear();
            copy.m_AttrPrototype.Clear();

            Assert.Equal(("job1", "m", "a", 2.5f, (byte)3, start, start.AddDays(1)),
                (copy.m_InstancePrototype, copy.m_MethodPrototype, copy.advisorPrototype, copy._ModelPrototype, copy.servicePrototype, copy._MockPrototype, copy.messagePrototype));
            Assert.Equal("w", Assert.Single(job._RegPrototype).m_BroadcasterPrototype);
            Assert.Equal("p", Assert.Single(job.m_ProcessPrototype)._CallbackPrototype);
            Assert.Single(job._AccountPrototype);
            Assert.Single(job.m_AttrPrototype);
        }

        [Fact]
        public void JobWeightsReadPlainNumbersAndCombineTheMarkedFormAsBase256()
        {
            // The marked form begins with this word, lower-cased and padded with spaces.
            string mark = " " + PublisherConsumer.CollectWrapper(307484).ToLower() + " ";
            WorkerMapperResolver[] parameters =
            {
                new WorkerMapperResolver { _CollectionValue = "n", m_ReaderValue = new[] { (12.5).ToString() } },
                new WorkerMapperResolver { _CollectionValue = "c", m_ReaderValue = new[] { mark, "", "1", "", "2", "", "3" } },
            };

            List<ProcessIssuerComp> weights = MessageBridgeManager.VisitIdentifier(parameters);

            Assert.Equal(new[] { "n", "c" }, weights.Select(w => w.m_BroadcasterPrototype));
            Assert.Equal(new[] { 12.5, 65536 + 512 + 3 }, weights.Select(w => w.workerPrototype));
        }

        [Fact]
        public void ToolStripCheckBoxForwardsStateTextAndCheckedChangedToItsBox()
        {
            using (ToolStrip strip = new ToolStrip())
            {
                ToolStripCheckBox item = new ToolStripCheckBox();
                strip.Items.Add(item);
                object sender = null;
                // Records the sender to show that CheckedChanged is raised with the inner
                // CheckBox, not the tool-strip item.
                item.CheckedChanged += (s, e) => sender = s;

                item.Checked = true;
                item.Text = "IF";
                // FlatStyle2 is the item property that sets the inner box's FlatStyle.
                item.FlatStyle2 = FlatStyle.Popup;

                Assert.Same(item.CheckBoxControl, sender);
                Assert.True(item.CheckBoxControl.Checked);
                Assert.Equal("IF", item.CheckBoxControl.Text);
                Assert.Equal(FlatStyle.Popup, item.CheckBoxControl.FlatStyle);
            }
        }

        [Fact]
        public void OptimiserContractLookupResumesFromLastHitWrapsAndReportsMissing()
        {
            objOptimizeMulti optimiser = new objOptimizeMulti();
            optimiser.specificationParser = new[] { "A", "B", "C" }
                .Select(c => new mentor.Adapter.CandidateManagerAdapter { m_RulesParser = c }).ToList();

            // The search resumes from the last hit: after "C" at 2, "A" is found by wrapping
            // around to 0. A missing name returns −1.
            Assert.Equal(2, optimiser.CloneIdentifier("C"));
            Assert.Equal(0, optimiser.CloneIdentifier("A"));
            Assert.Equal(-1, optimiser.CloneIdentifier("Z"));
            optimiser.CloneIdentifier("C");
            // The list shrinks to one entry right after a hit at index 2. The lookup must still
            // find "A" at 0, starting from a stored position past the new end.
            optimiser.specificationParser.RemoveRange(1, 2);
            Assert.Equal(0, optimiser.CloneIdentifier("A"));
        }
    }
}
