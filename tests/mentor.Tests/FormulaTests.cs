/*
 * Tests for the formula compiler in CollectionListenerConfig, the catalogue checks, the code
 * HelperMapperResolver generates, the catalogue picker, a binary import in GetterInterpreter, the
 * chart line buttons, and the strategy compile step. Many of these paths read static fields such
 * as CollectionListenerConfig.mapperError, so each test saves the fields it changes and puts them
 * back in a finally block. Private methods are run through Call, and forms are driven by calling
 * their handlers or key methods directly. Inputs and expected outputs are built from W entries
 * rather than literals.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Pools;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Wrappers;
using Xunit;

namespace mentor.Tests
{
    public class FormulaTests
    {
        /// <summary>
        /// Every input word and expected message in these tests is looked up by number through this
        /// shorthand; the numbers are used as they stand.
        /// </summary>
        static string W(int id) => PublisherConsumer.CollectWrapper(id);

        // Private members are reached by name; an exception inside is rethrown as itself.
        static object Call(Type type, object target, string name, params object[] args)
        {
            // The flags find a private method whether it is static or instance; target is null for
            // static ones. Reflection wraps any thrown exception in TargetInvocationException, and
            // unwrapping it lets Assert.Throws in the import test see the
            // ArgumentOutOfRangeException itself.
            try { return type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        [Fact]
        public void GetAttribute_SplitsAtBlanksAndKeepsQuotedRunsWhole()
        {
            // run opens and closes with q and holds a doubled q inside; the whole run, q's
            // included, must come back as one token.
            string q = W(10986), run = q + "x" + q + q + "y" + q;
            // No non-letter run matches an operator of SetupAttribute, so "+" stays in its word.
            Assert.Equal(new[] { "Ab", run, "z", "c+d" }, CollectionListenerConfig.GetAttribute("Ab" + W(142) + run + "z" + W(47812) + W(142) + "c+d"));
            // A single unmatched q makes the tokeniser throw instead of returning a partial split.
            Assert.Throws<FormatException>(() => CollectionListenerConfig.GetAttribute("a" + q + "b"));
        }

        [Fact]
        public void CheckTemplate_TranslatesTheStatementWithoutOperandsAndCollectsItsLines()
        {
            // An empty catalogue keeps entries from other tests out of the translation; the
            // finally block restores it.
            var saved = CollectionListenerConfig.mapperError;
            CollectionListenerConfig.mapperError = new UtilsPropertyWrapper[0];
            try
            {
                // The same statement appears twice with a blank line between them; the script and
                // extra arguments are empty.
                ManagerListenerConsumer r = CollectionListenerConfig.CheckTemplate(W(845192) + "\n\n" + W(845192), "", "");
                // 0 is the result code for a whole script that translates, unlike the 20 and 31 of
                // the failing cases.
                Assert.Equal(0, r._TokenValue);
                // Each of the two statements adds one W(93134)+W(8860) pair to interpreterError,
                // and the blank line adds nothing.
                Assert.Equal(W(93134) + W(8860) + W(93134) + W(8860), CollectionListenerConfig.interpreterError);
                Assert.NotNull(r._RecordValue);
                // Two, one for each statement line of the input.
                Assert.Equal(2, CollectionListenerConfig.m_BridgeError);
            }
            finally { CollectionListenerConfig.mapperError = saved; }
        }

        [Fact]
        public void CheckTemplate_StopsAtTheFailingLineWithItsCode()
        {
            var saved = CollectionListenerConfig.mapperError;
            CollectionListenerConfig.mapperError = new UtilsPropertyWrapper[0];
            try
            {
                // The tokeniser's FormatException becomes code 20 at the counted line (blank lines count).
                ManagerListenerConsumer r = CollectionListenerConfig.CheckTemplate("\n" + W(10986) + "ab", "", "");
                Assert.Equal(20, r._TokenValue);
                Assert.Equal(2, r.m_DecoratorValue);
                Assert.Equal(W(10986) + "ab", r.m_InitializerValue);
                // A line no statement handles keeps the pending code 31 with its text.
                r = CollectionListenerConfig.CheckTemplate("nothing", "", "");
                Assert.Equal(31, r._TokenValue);
                Assert.Equal(1, r.m_DecoratorValue);
                Assert.Equal("nothing" + W(866368), r.m_InitializerValue);
                // A block opener whose expression fails stops at its own line with the expression's
                // code, not at the closing line after it.
                string b = W(142);
                r = CollectionListenerConfig.CheckTemplate(W(53956) + b + W(845260) + b + "f" + b + W(33698) + b + W(43366) + "\n" + W(53944), "", "");
                Assert.Equal(20, r._TokenValue);
                Assert.Equal(1, r.m_DecoratorValue);
                // A read script with an end marker before a comment's start marker: the comment is
                // cut and the stray end marker stays as text, which here lacks the terminator.
                r = CollectionListenerConfig.CheckTemplate(W(870844) + W(870836) + W(870844), W(28192), "");
                Assert.Equal(20, r._TokenValue);
                Assert.Equal(W(870880), r.m_InitializerValue);
            }
            finally { CollectionListenerConfig.mapperError = saved; }
        }

        [Fact]
        public void FlushTemplate_EmptyBracketsAfterAnOperandAreASyntaxError()
        {
            // Tokens are passed already split: an operand "f" followed directly by W(33698)
            // W(43366) gives code 20.
            var r = (ManagerListenerConsumer)Call(typeof(CollectionListenerConfig), null, "FlushTemplate", new[] { "f", W(33698), W(43366) }, "");
            Assert.Equal(20, r._TokenValue);
        }

        [Fact]
        public void InitAttribute_BracketsWithoutTheSeparatorAreAnError()
        {
            // The bracket pair W(1378) … W(1384) holds only "a" with no separator; the error is
            // code 14 and the message text is the leading token "x" plus W(869512).
            var r = (ManagerListenerConsumer)Call(typeof(CollectionListenerConfig), null, "InitAttribute", new[] { "x", W(1378), "a", W(1384) }, "R");
            Assert.Equal(14, r._TokenValue);
            Assert.Equal("x" + W(869512), r.m_InitializerValue);
        }

        // Pane formula dialog: a switch parameter stored as "false" shows unchecked.
        [Fact]
        public void PaneFormulaDialog_ShowsAStoredFalseSwitchUnchecked()
        {
            var form = new ProductListenerConfig();
            try
            {
                // One parameter named "s" whose single stored value is the text "false".
                var field = new WorkerMapperResolver { _CollectionValue = "s", _ModelValue = "V", m_ReaderValue = new[] { "false" } };
                // Holds that parameter inside the one consumer at index 0, which rulesBridge then
                // selects.
                form._SetterBridge = new[] { new ContextListenerConsumer { wrapperValue = new[] { field } } };
                form.rulesBridge = 0;
                // EnableProperty fills the m_ObserverBridge grid for "s"; the check reads the
                // boolean in column_Process, not the stored text.
                Call(typeof(ProductListenerConfig), form, "EnableProperty", "s");
                Assert.Equal(false, form.m_ObserverBridge.Rows[0].Cells["column_Process"].Value);
            }
            finally { form.Dispose(); ProductListenerConfig.MapProperty(null); }
        }

        [Fact]
        public void DeleteAttribute_CutsTheOutputIntoNonEmptyLinesAtTheSeparator()
        {
            string b = W(142), s = W(8860);
            // Tokens a b W(8860) W(8860) c W(8860): the first W(8860) closes [a,b], the second
            // would close an empty line and is dropped, and the last closes [c], giving two lines.
            var lines = (ValueInterpreterPool[])Call(typeof(CollectionListenerConfig), null, "DeleteAttribute", "a" + b + "b" + b + s + b + s + b + "c" + b + s);
            Assert.Equal(2, lines.Length);
            Assert.Equal(new[] { "a", "b" }, lines[0].regValue);
            Assert.Equal(new[] { "c" }, lines[1].regValue);
        }

        [Fact]
        public void CountTemplate_EmptiesTheCatalogueAndReservesTheStatementWords()
        {
            var savedMapper = CollectionListenerConfig.mapperError;
            var savedIssuer = CollectionListenerConfig.issuerError;
            // propertyError holds the reserved words that CountTemplate refills, so it is restored
            // along with the two lists.
            var savedWords = CollectionListenerConfig.propertyError;
            try
            {
                CollectionListenerConfig.mapperError = new[] { new UtilsPropertyWrapper { _DefinitionValue = "Old" } };
                // It clears both mapperError and issuerError, so "Old" is free again afterwards.
                CollectionListenerConfig.CountTemplate();
                Assert.Empty(CollectionListenerConfig.mapperError);
                Assert.Empty(CollectionListenerConfig.issuerError);
                // A statement word is refused as a name with message W(870402), while "Old" now
                // gets the empty string, meaning it is accepted.
                Assert.Equal(W(870402), CollectionListenerConfig.LoginAttribute(W(845192)));
                Assert.Equal("", CollectionListenerConfig.LoginAttribute("Old"));
                // Then the rules a name meets: not taken (any case), starts with a letter.
                CollectionListenerConfig.mapperError = new[] { new UtilsPropertyWrapper { _DefinitionValue = "Old" } };
                // "oLD" clashes with "Old" despite the different case and gets W(870430).
                Assert.Equal(W(870430), CollectionListenerConfig.LoginAttribute("oLD"));
                // A name starting with a digit gets W(870464) even when it is not taken.
                Assert.Equal(W(870464), CollectionListenerConfig.LoginAttribute("9ab"));
            }
            finally
            {
                CollectionListenerConfig.mapperError = savedMapper;
                CollectionListenerConfig.issuerError = savedIssuer;
                CollectionListenerConfig.propertyError = savedWords;
            }
        }

        [Fact]
        public void ResolveError_EmitsTheStatementsOfEveryRequestInOrder()
        {
            // Field 0 carries the constant 7; field 1 is named w1 with role r.
            var spec = new[] { new mentor.Definitions.IndexerVisitorDef { _StructTask = 7 }, new mentor.Definitions.IndexerVisitorDef { watcherTask = "w1", roleTask = "r" } };
            // Entry 0 is the constant of field 0; entry 1 compares entry 0 (kind 3) with field 1.
            var table = new[]
            {
                new DescriptorIssuerDeSerializer { _TokenTask = 0, _DecoratorTask = 1, initializerTask = 0 },
                new DescriptorIssuerDeSerializer { _TokenTask = 2, _DecoratorTask = 3, initializerTask = 0, _RecordTask = 1, m_DefinitionTask = 1 },
            };
            // A definition with one field table and one EventVisitorDef that points at table entry
            // 0; the empty arrays keep the generator from reading missing lists.
            var def = new UtilsPropertyWrapper
            {
                _DefinitionValue = "F",
                _SpecificationValue = spec,
                testValue = new mentor.Strategies.DatabaseTask[0],
                writerValue = new mentor.Strategies.InterceptorValue[0],
                m_FilterValue = new[] { new WatcherManagerAdapter { attributeTask = table } },
                _AdapterValue = new ConsumerTask[1],
                _ParamsValue = new[] { new EventVisitorDef { _ContainerTask = 1, parserTask = new[] { table[0] }, _ErrorTask = true } },
                m_RequestValue = new[] { 1, 2, 3, 4, 5, 6, 7, 8, 10, 0, 12, 10 }.Select(c => new ProxyMapperResolver { classTask = c }).ToArray(),
            };
            // The field is written as the definition name, W(8706), then the field name.
            string field = "F" + W(8706) + "w1";
            // The condition of table entry 1: the constant 7 and the field, joined by W(8712)
            // inside W(1378) … W(1384).
            string condition = W(1378) + "7" + W(142) + W(8712) + W(142) + field + W(1384);
            string body = field + " = 7;\r\n" + "if (" + condition + ")\r\n{\r\n" + "}\r\nelse\r\n{\r\n" + "}\r\n"
                + "while (true)\r\n{\r\n" + "break;\r\n" + "continue;\r\n" + "}\r\n" + "return;\r\n" + "return;\r\n" + W(8644) + W(313422);
            // Contains checks that the whole body sits, unbroken, between W(300436) and W(300830)
            // somewhere in the generated text.
            Assert.Contains(W(300436) + body + W(300830), HelperMapperResolver.ResolveError(def));
        }

        /// <summary>
        /// Builds a catalogue entry with a name, group and title; an empty title makes the picker
        /// show the name.
        /// </summary>
        static UtilsPropertyWrapper Entry(string name, string group, string title) => new UtilsPropertyWrapper { _DefinitionValue = name, tokenizerValue = group, m_SchemaValue = title };

        /// <summary>
        /// OnKeyDown is protected on Control, so it is reached by reflection; the form's own key
        /// handling then runs as if the key were pressed.
        /// </summary>
        static void Key(Form form, Keys key) => Call(typeof(Control), form, "OnKeyDown", new KeyEventArgs(key));

        [Fact]
        public void FactoryVisitorDef_ListsTheCatalogueByGroupAndEnterPicksAnEntry()
        {
            var saved = CollectionListenerConfig.mapperError;
            // Three entries, A and C in group g1 and B in g2; B has no title.
            CollectionListenerConfig.mapperError = new[] { Entry("A", "g1", "Title A"), Entry("B", "g2", ""), Entry("C", "g1", "Title C") };
            try
            {
                string[] shown = null;
                bool openAfterGroup = false;
                // A stale value shows the picker replaces whatever was stored before.
                FactoryVisitorDef.m_DispatcherReponse = "stale";
                using (var picker = new FactoryVisitorDef())
                {
                    // ShowDialog blocks until the form closes, so every step runs in the Shown
                    // handler inside the modal loop.
                    picker.Shown += (o, e) =>
                    {
                        TreeNodeCollection nodes = picker.m_ValueReponse.Nodes;
                        // Each group node is listed as "group:child,child"; the children show
                        // titles, or the name when the title is empty.
                        shown = nodes.Cast<TreeNode>().Select(n => n.Text + ":" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(c => c.Text))).ToArray();
                        picker.m_ValueReponse.SelectedNode = nodes["g1"];
                        // Enter on a group node leaves the dialog open and the stored choice
                        // empty.
                        Key(picker, Keys.Enter);
                        openAfterGroup = picker.Visible && FactoryVisitorDef.m_DispatcherReponse == "";
                        picker.m_ValueReponse.SelectedNode = nodes["g1"].Nodes["C"];
                        // Enter on entry C closes the dialog with OK and stores the name "C", not
                        // its title.
                        Key(picker, Keys.Enter);
                    };
                    Assert.Equal(DialogResult.OK, picker.ShowDialog());
                }
                Assert.Equal(new[] { "g1:Title A,Title C", "g2:B" }, shown);
                Assert.True(openAfterGroup);
                Assert.Equal("C", FactoryVisitorDef.m_DispatcherReponse);

                using (var picker = new FactoryVisitorDef())
                {
                    // Escape closes without OK and clears the stored choice, as the check after
                    // the block shows.
                    picker.Shown += (o, e) => Key(picker, Keys.Escape);
                    Assert.NotEqual(DialogResult.OK, picker.ShowDialog());
                }
                Assert.Equal("", FactoryVisitorDef.m_DispatcherReponse);
            }
            finally { CollectionListenerConfig.mapperError = saved; }
        }

        [Fact]
        public void GetterInterpreter_ImportReadsAFileAndTheMergeLeavesNoNullList()
        {
            long ticks = new DateTime(2024, 5, 6).Ticks;
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            // Strings are written as a 16-bit byte count followed by UTF-16 bytes.
            void Text(string s) { byte[] b = Encoding.Unicode.GetBytes(s); w.Write((short)b.Length); w.Write(b); }
            // An int, the ticks, then the count of entries; this count starts at byte 12 (4 for
            // the int plus 8 for the long).
            w.Write(1); w.Write(ticks); w.Write(1);
            Text("CL"); w.Write(5f); Text("M"); w.Write(3);
            w.Write(0);
            // One m_PropertyIdentifier record; its stored name gives way to the file name.
            w.Write(1); Text("old"); w.Write(7); w.Write(1.5); w.Write(2.5); w.Write(9); w.Write(0); w.Write(ticks); w.Write(ticks); w.Write(4); w.Write(5);
            for (int i = 0; i < 11; i++) w.Write(0);
            // One _DatabaseIdentifier record: the fixed fields, then the count of its level values and the values.
            w.Write(1); Text("old"); w.Write(0); w.Write(0.0); w.Write(0.0); w.Write(0); w.Write(0); w.Write(ticks); w.Write(ticks); w.Write(0); w.Write(0);
            w.Write(2); w.Write(0.5f); w.Write(0.25f);
            for (int i = 0; i < 5; i++) w.Write(0);
            // The window reference is a private static; it is put back right after construction,
            // so whatever the constructor stored there does not outlive the test.
            FieldInfo shared = typeof(GetterInterpreter).GetField("m_MapperInterpreter", BindingFlags.NonPublic | BindingFlags.Static);
            object savedWindow = shared.GetValue(null);
            using (var window = new GetterInterpreter())
            {
                shared.SetValue(null, savedWindow);
                // The import is read from bytes; the name "file" replaces the stored name "old" in
                // each record.
                var imported = (ProxyInterpreter)Call(typeof(GetterInterpreter), window, "InitContext", stream.ToArray(), "file");
                Assert.Equal(new DateTime(ticks), imported.m_ComparatorInterpreter);
                var entry = Assert.Single(imported.m_FieldInterpreter);
                Assert.Equal(("CL", 5f, "M", 3), (entry.m_InterpreterIdentifier, entry.issuerIdentifier, entry.contextIdentifier, entry._ManagerIdentifier));
                var record = Assert.Single(entry.m_BridgeIdentifier.m_PropertyIdentifier);
                // Of the values 7, 1.5, 2.5, 9, … 4, 5, the record keeps 7, the second double 2.5
                // and the last int 5.
                Assert.Equal(("file", 7, 2.5, 5), (record._PredicateIdentifier, record.m_ItemIdentifier, record.m_StructIdentifier, record._ValIdentifier));
                Assert.Equal(new[] { 0.5f, 0.25f }, Assert.Single(entry.m_BridgeIdentifier._DatabaseIdentifier)._ProcDic);

                // The target starts with a list holding one null element; after the merge the
                // imported record sits at index 1.
                var into = new RefPropertyWrapper { m_PropertyIdentifier = new mentor.Mappers.FilterMappingMapper[1] };
                Call(typeof(GetterInterpreter), null, "JoinContext", into, entry.m_BridgeIdentifier);
                // Every private instance field of the target is checked, so no list may be left
                // null by the merge.
                Assert.All(typeof(RefPropertyWrapper).GetFields(BindingFlags.NonPublic | BindingFlags.Instance), f => Assert.NotNull(f.GetValue(into)));
                Assert.Equal("file", into.m_PropertyIdentifier[1]._PredicateIdentifier);

                // A count larger than the bytes left can hold is refused before anything is sized from it.
                byte[] bad = stream.ToArray();
                // 1000 replaces the entry count at byte 12, far more than the remaining bytes can
                // hold.
                BitConverter.GetBytes(1000).CopyTo(bad, 12);
                Assert.Throws<ArgumentOutOfRangeException>(() => Call(typeof(GetterInterpreter), window, "InitContext", bad, "file"));
            }
        }

        [Fact]
        public void ObserverTag_LineButtonArmsItsKindAndASecondPressLeavesTheMode()
        {
            FieldInfo shared = typeof(ObserverTag).GetField("m_StateTag", BindingFlags.NonPublic | BindingFlags.Static);
            object savedTag = shared.GetValue(null);
            bool savedArmed = ThreadManagerAdapter._SingletonTask, savedOther = ThreadManagerAdapter._AnnotationTask;
            string savedKind = ThreadManagerAdapter.m_ResolverList;
            int savedQty = ThreadManagerAdapter.m_VisitorList;
            // The main window is a private static; GetClient reads it, so it is saved here and
            // cleaned up in finally.
            FieldInfo main = typeof(mentor.Managers.ManagerDatabase).GetField("_AttributeRepository", BindingFlags.NonPublic | BindingFlags.Static);
            object savedMain = main.GetValue(null);
            var tag = new ObserverTag();
            try
            {
                // While no chart is active the buttons do nothing.
                ThreadManagerAdapter._SingletonTask = false;
                // With RegisterTag(false) no chart is active, so the list and sort buttons change
                // nothing.
                tag.RegisterTag(false);
                tag.ListTag(null, null);
                Assert.False(ThreadManagerAdapter._SingletonTask || tag.m_LineTag[2].Checked);

                tag.RegisterTag(true);
                // Quantity 3 on the main window's box is what the armed line kind must take over.
                mentor.Managers.ManagerDatabase.GetClient()._AccountComposer.Value = 3;
                tag.ListTag(null, null);
                // ListTag then SortTag arms kind W(636) with quantity 3 and checks only the first
                // of the three buttons.
                tag.SortTag(null, null);
                Assert.True(ThreadManagerAdapter._SingletonTask);
                Assert.Equal((W(636), 3), (ThreadManagerAdapter.m_ResolverList, ThreadManagerAdapter.m_VisitorList));
                Assert.Equal(new[] { true, false, false }, tag.m_LineTag.Take(3).Select(b => b.Checked));

                // A second press disarms the mode and unchecks every button.
                tag.SortTag(null, null);
                Assert.False(ThreadManagerAdapter._SingletonTask);
                Assert.DoesNotContain(tag.m_LineTag, b => b.Checked);
            }
            finally
            {
                tag.Dispose();
                shared.SetValue(null, savedTag);
                // If no main window existed before, the one GetClient left is disposed and the
                // field reset to null.
                if (savedMain == null) { ((Form)main.GetValue(null))?.Dispose(); main.SetValue(null, null); }
                ThreadManagerAdapter._SingletonTask = savedArmed;
                ThreadManagerAdapter._AnnotationTask = savedOther;
                ThreadManagerAdapter.m_ResolverList = savedKind;
                ThreadManagerAdapter.m_VisitorList = savedQty;
            }
        }

        // Backtest compile step: each strategy's parameter text, stored with its formulas, holds its
        // own parameters and not those of the strategies before it.
        [Fact]
        public void CompileStrategies_GivesEachStrategyOnlyItsOwnParameterText()
        {
            var saved = CollectionListenerConfig.mapperError;
            // With the stand-in the compiled line is one word; as the name of a catalogue entry it
            // passes stage 2 as a call of that entry.
            CollectionListenerConfig.mapperError = new[] { new UtilsPropertyWrapper { _DefinitionValue = W(93134) + W(8860) } };
            // Each strategy uses its own name as its one parameter name, so a parameter text is
            // told apart by A or B.
            Func<string, AttrIssuerComp> strategy = name => new AttrIssuerComp { testsPrototype = name, _BasePrototype = W(845192),
                m_FacadePrototype = new List<RequestPrototype> { new RequestPrototype { paramsPrototype = name, _StatusPrototype = 1 } },
                _SpecificationPrototype = new List<RulesManagerAdapter> { new RulesManagerAdapter() } };
            try
            {
                var infos = AttributeInterpreterPool.CompileStrategies(new ConfigurationMapperResolver { _EventPrototype = new List<AttrIssuerComp> { strategy("A"), strategy("B") } });
                // B's text is A's with A replaced by B, so nothing from A's parameters is carried
                // into B.
                Assert.Equal(infos[0].testsValue.Replace("A", "B"), infos[1].testsValue);
            }
            finally { CollectionListenerConfig.mapperError = saved; }
        }
    }
}
