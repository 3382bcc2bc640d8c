/*
 * Drives a settings form that edits a list of groups held in
 * m_ConnectionDescriptor._EventPrototype and shows one group at a time. The group list box and
 * _EventPrototype are kept index-aligned: every add, copy, rename and removal is applied to both
 * at the same position. Selecting an entry stores its index in authenticationDescriptor, and
 * ReflectSerializer copies that group into the parameter grid, the rule grid, the template editor
 * and the numeric and radio controls. Edits flow back one control at a time through Leave, Enter,
 * CheckedChanged and CellEndEdit handlers, each of which reads the current group, changes one
 * field and stores it back. Other buttons spread one group's settings to all the others, or
 * validate every group and pass the result to PageMapperResolver before closing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Managers;
using mentor.Mappers;
using mentor.Resolver;
using mentor.Shared;
using mentor.Visitors;
using mentor.Wrappers;

namespace mentor.Adapter
{
    internal partial class TaskManagerAdapter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Index of the group being edited in both _EventPrototype and the list box; -1 until
        /// ReflectSerializer first runs. The handlers that check it return early while it is below
        /// zero.
        /// </summary>
        private int authenticationDescriptor = -1;

        /// <summary>
        /// PrintObserver creates every control and wires every event handler below, so it must run
        /// before anything touches a control.
        /// </summary>
        internal TaskManagerAdapter()
        {
            PrintObserver();
        }

        /// <summary>
        /// Load handler. It reads m_ConnectionDescriptor with no null check, so that field needs a
        /// value before the form loads.
        /// </summary>
        private void CallSerializer(object sender, EventArgs e)
        {
            filterDescriptor.Items.Clear();
            // _IndexerPrototype is stored 10000 times larger than it is shown; InitObserver
            // multiplies back. For example, a stored value of 1,000,000 displays as 100.
            observerStub.Value = (decimal)(m_ConnectionDescriptor._IndexerPrototype / 10000d);
            comparatorDescriptor.Value = (decimal)m_ConnectionDescriptor.globalPrototype;
            fieldDescriptor.Value = (decimal)m_ConnectionDescriptor._ObjectPrototype;
            m_InfoStub.Text = m_ConnectionDescriptor.recordPrototype;

            // Checking a radio button here raises its CheckedChanged handler (NewObserver or
            // CustomizeObserver), which writes the same value straight back into the connection.
            if (m_ConnectionDescriptor._TokenizerPrototype == 0)
                methodDescriptor.Checked = true;
            else
                m_InstanceDescriptor.Checked = true;

            if (m_ConnectionDescriptor.printerPrototype == 1)
                m_AttributeStub.Checked = true;
            else
                templateStub.Checked = true;

            // The list box was just cleared, so setting SelectedIndex to 0 changes the selection
            // and raises SelectedIndexChanged. That runs ReflectSerializer and fills every panel
            // for the first group.
            if (m_ConnectionDescriptor._EventPrototype != null && m_ConnectionDescriptor._EventPrototype.Count > 0)
            {
                for (int i = 0; i < m_ConnectionDescriptor._EventPrototype.Count; i++)
                {
                    filterDescriptor.Items.Add(m_ConnectionDescriptor._EventPrototype[i].testsPrototype);
                }
                filterDescriptor.SelectedIndex = 0;
            }
            else
            {
                // When there is no group yet, one is created at once. ComputeSerializer also
                // selects it, which loads the panels.
                ComputeSerializer(null, null);
            }
        }

        /// <summary>
        /// Handler for the group list selection. It records the selected index and copies that
        /// group's data into every editing control. Assigning values to controls here can raise
        /// their change handlers, so the order of the steps matters.
        /// </summary>
        private void ReflectSerializer(object sender, EventArgs e)
        {
            int index = filterDescriptor.SelectedIndex;
            if (index < 0)
                return;

            authenticationDescriptor = index;
            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[index];

            // The parameter grid always gets 16 blank rows, filled from the top with the group's
            // parameters; the rows left over stay blank for new entries.
            resolverStub.Rows.Clear();
            resolverStub.Rows.Add(16);
            for (int i = 0; i < group.m_FacadePrototype.Count; i++)
            {
                RequestPrototype parameter = group.m_FacadePrototype[i];
                resolverStub.Rows[i].Cells[_DatabaseStub.Name].Value = parameter.paramsPrototype;
                // double.MaxValue marks a parameter with no value. It is shown as an empty cell,
                // and RunObserver turns an empty cell back into MaxValue.
                resolverStub.Rows[i].Cells[_ComposerStub.Name].Value = parameter._StatusPrototype != double.MaxValue ? parameter._StatusPrototype.ToString() : "";
            }

            // Rule rows are built in list order, and the hidden Id column holds each rule's list
            // index. ViewObserver uses that column to find the rule again.
            _CollectionDescriptor.Rows.Clear();
            for (int s = 0; s < group._SpecificationPrototype.Count; s++)
            {
                RulesManagerAdapter rule = group._SpecificationPrototype[s];
                int row = _CollectionDescriptor.Rows.Add();
                DataGridViewCellCollection cells = _CollectionDescriptor.Rows[row].Cells;
                cells[m_ProcessorStub.Name].Value = s;
                cells[m_ContainerStub.Name].Value = rule._SetterError;
                cells[codeStub.Name].Value = rule.m_PredicateError;
                cells[_ErrorStub.Name].Value = rule.m_SystemError;
                cells[m_PrototypeStub.Name].Value = AdapterContainer.SearchCode(rule._WatcherError);
                cells[_ParserStub.Name].Value = AdapterContainer.SearchCode(rule.roleError);
            }

            m_MockDescriptor.Text = group._BasePrototype;
            // strategyPrototype is shown in one of two boxes. Below 1440 it goes to
            // processDescriptor with _AttrDescriptor checked; otherwise it is divided by 1440 into
            // _ServiceDescriptor with regDescriptor checked. For example, 2880 shows as 2. Each
            // box's value is set before its radio button is checked, because the radio's
            // CheckedChanged handler writes that box's current value back into the group.
            if (group.strategyPrototype < 1440f)
            {
                processDescriptor.Value = (decimal)group.strategyPrototype;
                _AttrDescriptor.Checked = true;
            }
            else
            {
                _ServiceDescriptor.Value = (decimal)(group.strategyPrototype / 1440f);
                regDescriptor.Checked = true;
            }
            // This reloads the connection-wide value, not a group field, so it matches what
            // CallSerializer showed.
            observerStub.Value = (decimal)(m_ConnectionDescriptor._IndexerPrototype / 10000d);

            // m_ConnectionPrototype selects one of three radio buttons: 1 for m_PropertyStub, 2
            // for _MappingStub, and any other value for _InterpreterStub. These match the codes
            // written by UpdateObserver, PublishObserver and DefineObserver.
            if (group.m_ConnectionPrototype == 1)
                m_PropertyStub.Checked = true;
            else if (group.m_ConnectionPrototype == 2)
                _MappingStub.Checked = true;
            else
                _InterpreterStub.Checked = true;

            _VisitorStub.Value = (decimal)group._AuthenticationPrototype;
            _MapperStub.Value = (decimal)group.m_ExceptionPrototype;
            bridgeStub.Value = (decimal)group._ServerPrototype;
        }

        /// <summary>
        /// Rebuilds the rule grid from a list, using the same column mapping as ReflectSerializer.
        /// The Id column is renumbered 0..n-1, so grid row indices and list indices agree again
        /// after an add or a removal.
        /// </summary>
        private void ResolveSerializer(List<RulesManagerAdapter> rules)
        {
            _CollectionDescriptor.Rows.Clear();
            for (int s = 0; s < rules.Count; s++)
            {
                int row = _CollectionDescriptor.Rows.Add();
                DataGridViewCellCollection cells = _CollectionDescriptor.Rows[row].Cells;
                cells[m_ProcessorStub.Name].Value = s;
                cells[m_ContainerStub.Name].Value = rules[s]._SetterError;
                cells[codeStub.Name].Value = rules[s].m_PredicateError;
                cells[_ErrorStub.Name].Value = rules[s].m_SystemError;
                cells[m_PrototypeStub.Name].Value = AdapterContainer.SearchCode(rules[s]._WatcherError);
                cells[_ParserStub.Name].Value = AdapterContainer.SearchCode(rules[s].roleError);
            }
        }

        /// <summary>
        /// Handler for the Add button. It shows the DefinitionProperty dialog and then reads the
        /// rules the dialog left in its static _ParameterProperty list. An empty list counts as a
        /// cancel.
        /// </summary>
        private void CollectSerializer(object sender, EventArgs e)
        {
            DefinitionProperty dialog = new DefinitionProperty();
            dialog.ShowDialog();
            if (DefinitionProperty._ParameterProperty.Count == 0)
                return;

            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
            group._SpecificationPrototype.AddRange(DefinitionProperty._ParameterProperty);
            // Storing the group back keeps the change whether the element type is a value type or
            // a reference type. The same read-modify-store pattern is used throughout.
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
            ResolveSerializer(group._SpecificationPrototype);
        }

        /// <summary>
        /// Removes the rule under the first selected cell. The grid row index is used directly as
        /// the list index, which is valid because ResolveSerializer builds rows in list order.
        /// </summary>
        private void InvokeSerializer(object sender, EventArgs e)
        {
            if (authenticationDescriptor < 0)
                return;

            if (_CollectionDescriptor.SelectedCells.Count <= 0)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(~-216759383 ^ 216788190));
                return;
            }

            int row = _CollectionDescriptor.SelectedCells[0].RowIndex;
            _CollectionDescriptor.Rows.RemoveAt(row);
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor]._SpecificationPrototype.RemoveAt(row);
            // Redrawing renumbers the hidden Id column. For example, after removing row 1 of 3,
            // the remaining rows carry Ids 0 and 1.
            ResolveSerializer(m_ConnectionDescriptor._EventPrototype[authenticationDescriptor]._SpecificationPrototype);
        }

        /// <summary>
        /// Handler for the Clear button. It empties the grid, then empties the group's rule list in
        /// place, so the same list object stays attached to the group.
        /// </summary>
        private void SelectSerializer(object sender, EventArgs e)
        {
            if (authenticationDescriptor < 0)
                return;

            _CollectionDescriptor.Rows.Clear();
            List<RulesManagerAdapter> rules = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor]._SpecificationPrototype;
            // RemoveRange(0, Count) is a no-op on an empty list.
            rules.RemoveRange(0, rules.Count);
        }

        /// <summary>
        /// Creates a new group with default settings, appends it and selects it. It is called with
        /// null arguments from CallSerializer when no group exists yet.
        /// </summary>
        private void ComputeSerializer(object sender, EventArgs e)
        {
            string name = "";
            // When the list itself is null, a fixed name is used without asking the user. An empty
            // but existing list goes through the naming dialog instead.
            if (m_ConnectionDescriptor._EventPrototype == null)
            {
                name = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622989055);
            }
            else
            {
                List<string> names = new List<string>();
                for (int i = 0; i < m_ConnectionDescriptor._EventPrototype.Count; i++)
                {
                    names.Add(m_ConnectionDescriptor._EventPrototype[i].testsPrototype);
                }

                // The proposed suffix starts one past the current group count and keeps rising
                // until the name is unused. For example, with 3 groups the first candidate ends in
                // 4, and if that name is taken, the next ends in 5.
                int number = m_ConnectionDescriptor._EventPrototype.Count;
                do
                {
                    number++;
                    name = PublisherConsumer.CollectWrapper(1538621723 ^ 1538595669) + number.ToString();
                }
                while (names.Contains(name));

                StrategyStub dialog = new StrategyStub();
                dialog.authenticationStub = names;
                dialog.m_ConnectionStub = name;
                dialog.ShowDialog();
                // The StrategyStub dialog gets the existing names and a proposed name. It reports
                // cancel by returning an empty m_ConnectionStub.
                if (dialog.m_ConnectionStub == "")
                    return;
                name = dialog.m_ConnectionStub;
            }

            // New groups start with strategyPrototype 1, mode 0, cycle 1, both rates at 5, an
            // empty template and empty parameter and rule lists.
            AttrIssuerComp group = new AttrIssuerComp();
            group.strategyPrototype = 1f;
            group.testsPrototype = name;
            group._BasePrototype = "";
            group._SpecificationPrototype = new List<RulesManagerAdapter>();
            group.m_FacadePrototype = new List<RequestPrototype>();
            group.m_ConnectionPrototype = 0;
            group._AuthenticationPrototype = 1;
            group.m_ExceptionPrototype = 5f;
            group._ServerPrototype = 5f;

            if (m_ConnectionDescriptor._EventPrototype == null)
            {
                m_ConnectionDescriptor._EventPrototype = new List<AttrIssuerComp>();
            }
            // Adding to the model and to the list box at the same position keeps them aligned.
            // Selecting the new last item triggers ReflectSerializer to load it.
            m_ConnectionDescriptor._EventPrototype.Add(group);
            filterDescriptor.Items.Add(name);
            filterDescriptor.SelectedIndex = filterDescriptor.Items.Count - 1;
        }

        /// <summary>
        /// Handler for the Remove button on the group list. It removes the selected group from both
        /// the list box and the model.
        /// </summary>
        private void FillSerializer(object sender, EventArgs e)
        {
            int index = filterDescriptor.SelectedIndex;
            if (index < 0)
                return;
            // The last remaining group cannot be removed, so at least one group always exists once
            // the form has loaded.
            if (filterDescriptor.Items.Count <= 1)
                return;

            filterDescriptor.Items.RemoveAt(index);
            m_ConnectionDescriptor._EventPrototype.RemoveAt(index);
            // After removal, the selection moves to the same position, or to the new last item if
            // the removed one was last. For example, removing index 2 of 3 selects index 1, which
            // reloads the panels through ReflectSerializer.
            filterDescriptor.SelectedIndex = Math.Min(m_ConnectionDescriptor._EventPrototype.Count - 1, index);
        }

        /// <summary>
        /// Bound to the Hide button, which the designer also sets as the form's CancelButton, so
        /// Escape closes the form without saving.
        /// </summary>
        private void RateSerializer(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Save path. It validates every group in four passes, shows a message and returns at the
        /// first problem, and only after all passes succeed does it fill in the connection and hand
        /// it to PageMapperResolver. Pass one can already remove blank parameters before a later
        /// pass fails.
        /// </summary>
        private void CountSerializer(object sender, EventArgs e)
        {
            List<AttrIssuerComp> groups = m_ConnectionDescriptor._EventPrototype;
            if (groups.Count <= 0)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688683077));
                return;
            }

            // Pass one walks each group's parameters from the end, so RemoveAt does not shift
            // entries that have not been visited yet. Rows with neither a name nor a value are
            // dropped, as happens with the unused grid rows RunObserver collects; a row missing
            // only one of the two stops the save.
            for (int g = 0; g < groups.Count; g++)
            {
                List<RequestPrototype> parameters = groups[g].m_FacadePrototype;
                for (int i = parameters.Count - 1; i >= 0; i--)
                {
                    bool noName = string.IsNullOrEmpty(parameters[i].paramsPrototype);
                    bool noValue = parameters[i]._StatusPrototype == double.MaxValue;
                    if (noName && noValue)
                    {
                        parameters.RemoveAt(i);
                    }
                    else if (noName)
                    {
                        MessageBox.Show(groups[g].testsPrototype + PublisherConsumer.CollectWrapper(~33683919 ^ -33645504) + i.ToString() + PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968955254));
                        return;
                    }
                    else if (noValue)
                    {
                        MessageBox.Show(groups[g].testsPrototype + PublisherConsumer.CollectWrapper(-790105775 ^ -790140127) + i.ToString() + PublisherConsumer.CollectWrapper(-267676675 ^ -267713811));
                        return;
                    }
                }
            }

            // Pass two requires at least one rule per group and requires each rule's _WatcherError
            // to be no later than its roleError. The message reports the rule's position counting
            // from 1.
            for (int g = 0; g < groups.Count; g++)
            {
                List<RulesManagerAdapter> rules = groups[g]._SpecificationPrototype;
                if (rules.Count <= 0)
                {
                    MessageBox.Show(groups[g].testsPrototype + PublisherConsumer.CollectWrapper(1945809164 ^ 1945774964));
                    return;
                }
                for (int r = 0; r < rules.Count; r++)
                {
                    if (rules[r]._WatcherError > rules[r].roleError)
                    {
                        MessageBox.Show(groups[g].testsPrototype + PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17138041) + (r + 1).ToString() + PublisherConsumer.CollectWrapper(1402013900 ^ 1402049116));
                        return;
                    }
                }
            }

            // Pass three requires a non-empty template for each group. It builds a script string
            // from every parameter's name and value joined with fixed text, and checks it against
            // the template through CollectionListenerConfig.CheckTemplate.
            for (int g = 0; g < groups.Count; g++)
            {
                if (string.IsNullOrEmpty(groups[g]._BasePrototype))
                {
                    MessageBox.Show(groups[g].testsPrototype + PublisherConsumer.CollectWrapper(-267676675 ^ -267712183));
                    return;
                }

                string script = "";
                for (int p = 0; p < groups[g].m_FacadePrototype.Count; p++)
                {
                    RequestPrototype parameter = groups[g].m_FacadePrototype[p];
                    script = script
                        + parameter.paramsPrototype
                        + PublisherConsumer.CollectWrapper(1402013900 ^ 1402023772)
                        + PublisherConsumer.CollectWrapper(255643143 ^ 255650189)
                        + PublisherConsumer.CollectWrapper(-163098292 ^ -163088676)
                        + PublisherConsumer.CollectWrapper(910192922 ^ 910186128)
                        + PublisherConsumer.CollectWrapper(~-888753555 ^ 888760834)
                        + parameter._StatusPrototype.ToString()
                        + PublisherConsumer.CollectWrapper(-1680602337 ^ -1680593777)
                        + PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479551470)
                        + PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671069177);
                }
                script += PublisherConsumer.CollectWrapper(1538621723 ^ 1538631309);
                script += PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826531112);

                // A nonzero _TokenValue means the check failed; m_InitializerValue is shown after
                // the group name and the save stops.
                ManagerListenerConsumer result = CollectionListenerConfig.CheckTemplate(groups[g]._BasePrototype, PublisherConsumer.CollectWrapper(1093534897 ^ 1093542701), script);
                if (result._TokenValue != 0)
                {
                    MessageBox.Show(groups[g].testsPrototype + PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986961011) + result.m_InitializerValue);
                    return;
                }
            }

            // Null strings become empty strings before the comparison below and before the
            // connection is handed on.
            if (m_ConnectionDescriptor.iteratorPrototype == null)
            {
                m_ConnectionDescriptor.iteratorPrototype = "";
            }
            if (m_ConnectionDescriptor.recordPrototype == null)
            {
                m_ConnectionDescriptor.recordPrototype = "";
            }

            // A connection without a code gets a new one. The code takes the highest number found
            // after the first three characters of the existing codes that start with a fixed
            // prefix, raises it to at least the collection's count, and adds one. For example,
            // existing numbers 5 and 7 among 4 entries give 8; a maximum of 7 among 10 entries
            // gives 11.
            if (m_ConnectionDescriptor.iteratorPrototype == "")
            {
                int number = 0;
                for (int k = 0; k < InterceptorPrototype._CollectionPrototype.Count; k++)
                {
                    string code = InterceptorPrototype._CollectionPrototype[k].iteratorPrototype;
                    if (code.StartsWith(PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844440158)))
                    {
                        number = Math.Max(number, int.Parse(code.Substring(3, code.Length - 3)));
                    }
                }
                if (number < InterceptorPrototype._CollectionPrototype.Count)
                {
                    number = InterceptorPrototype._CollectionPrototype.Count;
                }
                number++;
                m_ConnectionDescriptor.iteratorPrototype = PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510995899) + number.ToString(PublisherConsumer.CollectWrapper(-384376539 ^ -384404367));
                m_ConnectionDescriptor.m_DefinitionPrototype = DateTime.Now;
            }

            // These two lists are reset to empty, and parameterPrototype is recomputed from the
            // connection, before the connection is passed to TestSerializer and the form closes.
            m_ConnectionDescriptor._SchemaPrototype = new List<struOptimizeFinish>();
            m_ConnectionDescriptor._PolicyPrototype = new List<PublisherPropertyWrapper>();
            m_ConnectionDescriptor.parameterPrototype = InterceptorPrototype.DisableAttribute(m_ConnectionDescriptor);
            PageMapperResolver.StartSerializer().TestSerializer(m_ConnectionDescriptor);
            Close();
        }

        /// <summary>
        /// SelectionChanged handler for the template editor. It takes the word around the caret,
        /// stopping on each side at the first character that
        /// CollectionListenerConfig.SetupAttribute accepts. For example, with text ab,cd, the caret
        /// at 4, and the comma as the only accepted character, before is c and after is d, giving
        /// cd.
        /// </summary>
        private void ForgotSerializer(object sender, EventArgs e)
        {
            string before = "";
            string after = "";
            string character;
            int caret = m_MockDescriptor.SelectionStart;

            // The backward scan starts at the character just left of the caret and prepends each
            // one, so before reads left to right.
            for (int k = caret; k >= 1; k--)
            {
                character = m_MockDescriptor.Text.Substring(k - 1, 1);
                if (CollectionListenerConfig.SetupAttribute(character))
                    break;
                before = character + before;
            }

            int length = m_MockDescriptor.Text.Length;
            for (int k = caret; k < length; k++)
            {
                character = m_MockDescriptor.Text.Substring(k, 1);
                if (CollectionListenerConfig.SetupAttribute(character))
                    break;
                after += character;
            }

            string word = before + after;
            if (word == "")
                return;

            // The match against the mapperError entries ignores case, and only the first match is
            // shown.
            for (int k = 0; k < CollectionListenerConfig.mapperError.Length; k++)
            {
                if (CollectionListenerConfig.mapperError[k]._DefinitionValue.ToUpper() == word.ToUpper())
                {
                    DisableSerializer(k);
                    break;
                }
            }
        }

        /// <summary>
        /// Writes a description of one mapperError entry into the read-only message box. Entries
        /// without an argument array are skipped and leave the box as it was.
        /// </summary>
        private void DisableSerializer(int index)
        {
            if (CollectionListenerConfig.mapperError[index].m_AuthenticationValue == null)
                return;

            WorkerMapperResolver[] arguments = CollectionListenerConfig.mapperError[index].m_AuthenticationValue;
            string text = PublisherConsumer.CollectWrapper(1093534897 ^ 1093543179) + CollectionListenerConfig.mapperError[index].m_SchemaValue + PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251747500);
            text = text + PublisherConsumer.CollectWrapper(~-58467288 ^ 58458651) + CollectionListenerConfig.mapperError[index]._DefinitionValue + PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082321938);
            for (int i = 0; i < arguments.Length; i++)
            {
                // A separator follows every argument name except the last, so three arguments get
                // two separators.
                text = text + arguments[i]._CollectionValue + (i == arguments.Length - 1 ? "" : PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082321964));
            }
            text += PublisherConsumer.CollectWrapper(-1011626519 ^ -1011618753);
            text += PublisherConsumer.CollectWrapper(466093610 ^ 466102218);
            // A second pass writes one segment per argument, combining its model, collection and
            // invocation values with its reader value formatted by AdapterContainer.PublishCode.
            for (int i = 0; i < arguments.Length; i++)
            {
                text = text
                    + PublisherConsumer.CollectWrapper(-631920422 ^ -631928528)
                    + arguments[i]._ModelValue
                    + PublisherConsumer.CollectWrapper(-193735 ^ -193609)
                    + arguments[i]._CollectionValue
                    + PublisherConsumer.CollectWrapper(-1327211176 ^ -1327212486)
                    + arguments[i]._InvocationValue
                    + PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819955263)
                    + AdapterContainer.PublishCode(arguments[i].m_ReaderValue);
            }
            text = text + PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174173996) + CollectionListenerConfig.mapperError[index].m_PolicyValue;
            m_MessageDescriptor.Text = text;
        }

        /// <summary>
        /// Handler for the Group button. It loads a template chosen in FactoryVisitorDef into the
        /// selected group and replaces the group's parameters with the template's argument names,
        /// all without values.
        /// </summary>
        private void CheckSerializer(object sender, EventArgs e)
        {
            // FactoryVisitorDef is set up through a static field before it opens, and it returns
            // its choice through the static m_DispatcherReponse. An empty string means cancel.
            FactoryVisitorDef._CustomerReponse = 4;
            new FactoryVisitorDef().ShowDialog();
            string selected = FactoryVisitorDef.m_DispatcherReponse;
            if (selected == "")
                return;

            int index = RequestMappingMapper.SetupDic(selected);
            m_MockDescriptor.Text = CollectionListenerConfig.mapperError[index]._BaseValue;
            List<MockBridgeManager> arguments = CollectionListenerConfig.IncludeAttribute(CollectionListenerConfig.mapperError[index].testsValue);
            List<RequestPrototype> parameters = new List<RequestPrototype>();

            // The parameter grid is reset to 16 blank rows and filled with the argument names from
            // the top, with the value cells left blank.
            resolverStub.Rows.Clear();
            resolverStub.Rows.Add(16);
            for (int s = 0; s < arguments.Count; s++)
            {
                resolverStub.Rows[s].Cells[_DatabaseStub.Name].Value = arguments[s].m_ConfigError;
                resolverStub.Rows[s].Cells[_ComposerStub.Name].Value = "";

                RequestPrototype parameter = new RequestPrototype();
                parameter.paramsPrototype = arguments[s].m_ConfigError;
                // Each new parameter gets double.MaxValue, meaning no value, so the save path will
                // insist on a value before it accepts the group.
                parameter._StatusPrototype = double.MaxValue;
                parameters.Add(parameter);
            }

            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
            group._BasePrototype = m_MockDescriptor.Text;
            group.m_FacadePrototype = parameters;
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
        }

        /// <summary>
        /// Leave handler for the processDescriptor box. Empty text shows a message and returns
        /// focus to the box without changing the group; otherwise the box's value is stored
        /// unchanged in strategyPrototype.
        /// </summary>
        private void FlushSerializer(object sender, EventArgs e)
        {
            if (processDescriptor.Text == "")
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256891010));
                processDescriptor.Focus();
                return;
            }

            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
            group.strategyPrototype = (float)processDescriptor.Value;
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
        }

        /// <summary>
        /// Entering one of the two numeric boxes checks its radio button, so the box being edited
        /// also becomes the selected one.
        /// </summary>
        private void FindSerializer(object sender, EventArgs e)
        {
            _AttrDescriptor.Checked = true;
        }

        private void RevertSerializer(object sender, EventArgs e)
        {
            regDescriptor.Checked = true;
        }

        /// <summary>
        /// Leave handler for the _ServiceDescriptor box. The value is multiplied by 1440 before it
        /// is stored, the inverse of ReflectSerializer's division; for example, 3 is stored as
        /// 4320.
        /// </summary>
        private void SetupObserver(object sender, EventArgs e)
        {
            if (_ServiceDescriptor.Text == "")
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63218846));
                _ServiceDescriptor.Focus();
                return;
            }

            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
            group.strategyPrototype = (float)_ServiceDescriptor.Value * 1440f;
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
        }

        /// <summary>
        /// ManageObserver and EnableObserver run on every CheckedChanged, checking or unchecking,
        /// because they do not test Checked. Each stores its own box's value, scaled the same way
        /// as the matching Leave handler.
        /// </summary>
        private void ManageObserver(object sender, EventArgs e)
        {
            if (processDescriptor.Text == "")
                return;

            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
            group.strategyPrototype = (float)processDescriptor.Value;
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
        }

        private void EnableObserver(object sender, EventArgs e)
        {
            if (_ServiceDescriptor.Text == "")
                return;

            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
            group.strategyPrototype = (float)_ServiceDescriptor.Value * 1440f;
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
        }

        /// <summary>
        /// Radio handlers for _TokenizerPrototype: methodDescriptor writes 0 and
        /// m_InstanceDescriptor writes 1. Neither tests Checked.
        /// </summary>
        private void NewObserver(object sender, EventArgs e)
        {
            m_ConnectionDescriptor._TokenizerPrototype = 0;
        }

        private void CustomizeObserver(object sender, EventArgs e)
        {
            m_ConnectionDescriptor._TokenizerPrototype = 1;
        }

        /// <summary>
        /// CellEndEdit handler for the rule grid. Text that AdapterContainer.ReadCode rejects gets
        /// a message and is not stored.
        /// </summary>
        private void ViewObserver(object sender, DataGridViewCellEventArgs e)
        {
            string text = (string)_CollectionDescriptor.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (!AdapterContainer.ReadCode(text))
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117758587));
                return;
            }
            if (authenticationDescriptor < 0)
                return;

            // The rule is located through the hidden Id column, not the row position. Only the
            // WatchTime and Watchcode columns are parsed into the rule; the other columns are
            // read-only or hidden.
            int ruleIndex = (int)_CollectionDescriptor.Rows[e.RowIndex].Cells[m_ProcessorStub.Name].Value;
            RulesManagerAdapter rule = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor]._SpecificationPrototype[ruleIndex];
            string column = _CollectionDescriptor.Columns[e.ColumnIndex].Name;
            if (column == m_PrototypeStub.Name)
            {
                rule._WatcherError = DateTime.Parse(text);
            }
            if (column == _ParserStub.Name)
            {
                rule.roleError = DateTime.Parse(text);
            }
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor]._SpecificationPrototype[ruleIndex] = rule;
        }

        /// <summary>
        /// The FormClosing handler does nothing, so closing is never cancelled and nothing is saved
        /// on close.
        /// </summary>
        private void VisitObserver(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The TextChanged handler does nothing. The template text is stored when the editor loses
        /// focus, in CancelObserver.
        /// </summary>
        private void PopObserver(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leave handler for the template editor. It copies the editor text into the current
        /// group's template.
        /// </summary>
        private void CancelObserver(object sender, EventArgs e)
        {
            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
            group._BasePrototype = m_MockDescriptor.Text;
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
        }

        /// <summary>
        /// Leave handler for a connection-wide setting. Empty text shows a message and returns
        /// focus; otherwise the value is stored as a float.
        /// </summary>
        private void LogoutObserver(object sender, EventArgs e)
        {
            if (comparatorDescriptor.Text == "")
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360560373));
                comparatorDescriptor.Focus();
            }
            else
            {
                m_ConnectionDescriptor.globalPrototype = (float)comparatorDescriptor.Value;
            }
        }

        /// <summary>
        /// Same pattern as LogoutObserver, for _ObjectPrototype.
        /// </summary>
        private void RemoveObserver(object sender, EventArgs e)
        {
            if (fieldDescriptor.Text == "")
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26907868));
                fieldDescriptor.Focus();
            }
            else
            {
                m_ConnectionDescriptor._ObjectPrototype = (float)fieldDescriptor.Value;
            }
        }

        /// <summary>
        /// Leave handler for the parameter grid. It rebuilds the group's whole parameter list from
        /// every grid row, including blank ones, which the save path later drops.
        /// </summary>
        private void RunObserver(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being edited, so its text is included.
            resolverStub.EndEdit();
            List<RequestPrototype> parameters = new List<RequestPrototype>();
            for (int i = 0; i < resolverStub.Rows.Count; i++)
            {
                RequestPrototype parameter = new RequestPrototype();
                parameter.paramsPrototype = (string)resolverStub.Rows[i].Cells[_DatabaseStub.Name].Value;
                string value = (string)resolverStub.Rows[i].Cells[_ComposerStub.Name].Value;
                // A value that is empty, or that AdapterContainer.PostCode rejects, is stored as
                // double.MaxValue. Invalid text therefore becomes no value; MoveObserver only
                // warns about it.
                if (!string.IsNullOrEmpty(value) && AdapterContainer.PostCode(value))
                    parameter._StatusPrototype = double.Parse(value);
                else
                    parameter._StatusPrototype = double.MaxValue;
                parameters.Add(parameter);
            }

            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
            group.m_FacadePrototype = parameters;
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
        }

        /// <summary>
        /// CellEndEdit handler for the parameter grid. It warns about a non-empty value that
        /// PostCode rejects in any column except the first, which holds names, and leaves the text
        /// in the cell.
        /// </summary>
        private void MoveObserver(object sender, DataGridViewCellEventArgs e)
        {
            string text = (string)resolverStub.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (e.ColumnIndex != 0 && !string.IsNullOrEmpty(text) && !AdapterContainer.PostCode(text))
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100105367));
            }
        }

        /// <summary>
        /// Leave handler for observerStub. The value is multiplied by 10000 before it is stored;
        /// for example, 100 becomes 1,000,000.
        /// </summary>
        private void InitObserver(object sender, EventArgs e)
        {
            if (observerStub.Text == "")
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(2009429965 ^ 2009423277));
                observerStub.Focus();
            }
            else
            {
                m_ConnectionDescriptor._IndexerPrototype = (double)observerStub.Value * 10000d;
            }
        }

        /// <summary>
        /// Mode radio handlers. Each writes its code (0, 1 or 2) only when its button becomes
        /// checked, so the button being unchecked at the same time does not overwrite the mode.
        /// </summary>
        private void DefineObserver(object sender, EventArgs e)
        {
            if (_InterpreterStub.Checked)
            {
                AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
                group.m_ConnectionPrototype = 0;
                m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
            }
        }

        private void UpdateObserver(object sender, EventArgs e)
        {
            if (m_PropertyStub.Checked)
            {
                AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
                group.m_ConnectionPrototype = 1;
                m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
            }
        }

        private void PublishObserver(object sender, EventArgs e)
        {
            if (_MappingStub.Checked)
            {
                AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
                group.m_ConnectionPrototype = 2;
                m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
            }
        }

        /// <summary>
        /// Leave handlers for the group's cycle, retry rate and status rate. Each shows a message
        /// and returns focus when the box text is empty, and otherwise stores the box's value in
        /// the current group.
        /// </summary>
        private void GetObserver(object sender, EventArgs e)
        {
            if (_VisitorStub.Text == "")
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(1111744931 ^ 1111716901));
                _VisitorStub.Focus();
                return;
            }

            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
            // The cast to int drops any fractional part of the box's value.
            group._AuthenticationPrototype = (int)_VisitorStub.Value;
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
        }

        private void DeleteObserver(object sender, EventArgs e)
        {
            if (_MapperStub.Text == "")
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-28374064 ^ -28336554));
                _MapperStub.Focus();
                return;
            }

            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
            group.m_ExceptionPrototype = (float)_MapperStub.Value;
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
        }

        private void CalcObserver(object sender, EventArgs e)
        {
            if (bridgeStub.Text == "")
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(-67209517 ^ -67181739));
                bridgeStub.Focus();
                return;
            }

            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[authenticationDescriptor];
            group._ServerPrototype = (float)bridgeStub.Value;
            m_ConnectionDescriptor._EventPrototype[authenticationDescriptor] = group;
        }

        /// <summary>
        /// Leave handler for the info box. It stores the text in the connection's recordPrototype.
        /// </summary>
        private void MapObserver(object sender, EventArgs e)
        {
            m_ConnectionDescriptor.recordPrototype = m_InfoStub.Text;
        }

        /// <summary>
        /// Handler for the Find button. It copies the selected group under a new name, chosen the
        /// same way as in ComputeSerializer but with a different fixed prefix, appends the copy and
        /// selects it.
        /// </summary>
        private void SearchObserver(object sender, EventArgs e)
        {
            int index = filterDescriptor.SelectedIndex;
            if (index < 0)
                return;

            List<string> names = new List<string>();
            for (int i = 0; i < m_ConnectionDescriptor._EventPrototype.Count; i++)
            {
                names.Add(m_ConnectionDescriptor._EventPrototype[i].testsPrototype);
            }

            string name;
            int number = m_ConnectionDescriptor._EventPrototype.Count;
            do
            {
                number++;
                name = PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950083453) + number.ToString();
            }
            while (names.Contains(name));

            StrategyStub dialog = new StrategyStub();
            dialog.authenticationStub = names;
            dialog.m_ConnectionStub = name;
            dialog.ShowDialog();
            if (dialog.m_ConnectionStub == "")
                return;
            name = dialog.m_ConnectionStub;

            AttrIssuerComp source = m_ConnectionDescriptor._EventPrototype[index];
            AttrIssuerComp copy = new AttrIssuerComp();
            copy.testsPrototype = name;
            copy._BasePrototype = source._BasePrototype;
            copy.strategyPrototype = source.strategyPrototype;
            copy.m_ConnectionPrototype = source.m_ConnectionPrototype;
            copy._AuthenticationPrototype = source._AuthenticationPrototype;
            copy.m_ExceptionPrototype = source.m_ExceptionPrototype;
            copy._ServerPrototype = source._ServerPrototype;

            // New parameter and rule lists are built with new elements, so the copy's lists are
            // separate from the source's and later edits to one do not reach the other.
            copy.m_FacadePrototype = new List<RequestPrototype>();
            for (int p = 0; p < source.m_FacadePrototype.Count; p++)
            {
                RequestPrototype parameter = new RequestPrototype();
                parameter.paramsPrototype = source.m_FacadePrototype[p].paramsPrototype;
                parameter._StatusPrototype = source.m_FacadePrototype[p]._StatusPrototype;
                copy.m_FacadePrototype.Add(parameter);
            }

            copy._SpecificationPrototype = new List<RulesManagerAdapter>();
            for (int r = 0; r < source._SpecificationPrototype.Count; r++)
            {
                RulesManagerAdapter rule = new RulesManagerAdapter();
                rule._SetterError = source._SpecificationPrototype[r]._SetterError;
                rule.m_PredicateError = source._SpecificationPrototype[r].m_PredicateError;
                rule.m_SystemError = source._SpecificationPrototype[r].m_SystemError;
                rule._WatcherError = source._SpecificationPrototype[r]._WatcherError;
                rule.roleError = source._SpecificationPrototype[r].roleError;
                copy._SpecificationPrototype.Add(rule);
            }

            m_ConnectionDescriptor._EventPrototype.Add(copy);
            filterDescriptor.Items.Add(name);
            filterDescriptor.SelectedIndex = filterDescriptor.Items.Count - 1;
        }

        /// <summary>
        /// Handler for the Test button. It renames the selected group through StrategyStub, with
        /// the dialog seeded with the current name, and updates the model and the list box item at
        /// the same index.
        /// </summary>
        private void TestObserver(object sender, EventArgs e)
        {
            int index = filterDescriptor.SelectedIndex;
            if (index < 0)
                return;

            List<string> names = new List<string>();
            for (int i = 0; i < m_ConnectionDescriptor._EventPrototype.Count; i++)
            {
                names.Add(m_ConnectionDescriptor._EventPrototype[i].testsPrototype);
            }

            StrategyStub dialog = new StrategyStub();
            dialog.authenticationStub = names;
            dialog.m_ConnectionStub = m_ConnectionDescriptor._EventPrototype[index].testsPrototype;
            dialog.ShowDialog();
            if (dialog.m_ConnectionStub == "")
                return;
            string name = dialog.m_ConnectionStub;

            AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[index];
            group.testsPrototype = name;
            m_ConnectionDescriptor._EventPrototype[index] = group;
            filterDescriptor.Items[index] = name;
        }

        /// <summary>
        /// The Shown handler does nothing.
        /// </summary>
        private void LoginObserver(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the selected group's template text to every other group.
        /// </summary>
        private void PatchObserver(object sender, EventArgs e)
        {
            int index = filterDescriptor.SelectedIndex;
            if (index < 0)
                return;

            string template = m_ConnectionDescriptor._EventPrototype[index]._BasePrototype;
            for (int i = 0; i < m_ConnectionDescriptor._EventPrototype.Count; i++)
            {
                if (i == index)
                    continue;
                AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[i];
                group._BasePrototype = template;
                m_ConnectionDescriptor._EventPrototype[i] = group;
            }
        }

        /// <summary>
        /// Copies the selected group's parameters into every other group, each getting a new list
        /// of new elements.
        /// </summary>
        private void IncludeObserver(object sender, EventArgs e)
        {
            int index = filterDescriptor.SelectedIndex;
            if (index < 0)
                return;

            List<RequestPrototype> parameters = m_ConnectionDescriptor._EventPrototype[index].m_FacadePrototype;
            for (int i = 0; i < m_ConnectionDescriptor._EventPrototype.Count; i++)
            {
                if (i == index)
                    continue;
                AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[i];
                group.m_FacadePrototype = new List<RequestPrototype>();
                for (int p = 0; p < parameters.Count; p++)
                {
                    RequestPrototype parameter = new RequestPrototype();
                    parameter.paramsPrototype = parameters[p].paramsPrototype;
                    parameter._StatusPrototype = parameters[p]._StatusPrototype;
                    group.m_FacadePrototype.Add(parameter);
                }
                m_ConnectionDescriptor._EventPrototype[i] = group;
            }
        }

        /// <summary>
        /// Copies the selected group's strategyPrototype to every other group. When the button is
        /// clicked, it takes focus, so an edited interval box has already stored its value through
        /// its Leave handler.
        /// </summary>
        private void ConnectObserver(object sender, EventArgs e)
        {
            int index = filterDescriptor.SelectedIndex;
            if (index < 0)
                return;

            float interval = m_ConnectionDescriptor._EventPrototype[index].strategyPrototype;
            for (int i = 0; i < m_ConnectionDescriptor._EventPrototype.Count; i++)
            {
                if (i == index)
                    continue;
                AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[i];
                group.strategyPrototype = interval;
                m_ConnectionDescriptor._EventPrototype[i] = group;
            }
        }

        /// <summary>
        /// Copies the selected group's mode, retry rate, status rate and cycle to every other
        /// group.
        /// </summary>
        private void ResetObserver(object sender, EventArgs e)
        {
            int index = filterDescriptor.SelectedIndex;
            if (index < 0)
                return;

            AttrIssuerComp source = m_ConnectionDescriptor._EventPrototype[index];
            byte mode = source.m_ConnectionPrototype;
            float retryRate = source.m_ExceptionPrototype;
            float statusRate = source._ServerPrototype;
            int cycle = source._AuthenticationPrototype;
            for (int i = 0; i < m_ConnectionDescriptor._EventPrototype.Count; i++)
            {
                if (i == index)
                    continue;
                AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[i];
                group.m_ConnectionPrototype = mode;
                group.m_ExceptionPrototype = retryRate;
                group._ServerPrototype = statusRate;
                group._AuthenticationPrototype = cycle;
                m_ConnectionDescriptor._EventPrototype[i] = group;
            }
        }

        /// <summary>
        /// Enter handlers for the cycle and rate boxes. Each checks the mode radio button next to
        /// its box, and that button's CheckedChanged handler then stores the mode.
        /// </summary>
        private void InterruptObserver(object sender, EventArgs e)
        {
            _InterpreterStub.Checked = true;
        }

        private void ValidateObserver(object sender, EventArgs e)
        {
            m_PropertyStub.Checked = true;
        }

        private void ExcludeObserver(object sender, EventArgs e)
        {
            _MappingStub.Checked = true;
        }

        /// <summary>
        /// Entering fieldDescriptor checks m_InstanceDescriptor, and CustomizeObserver then sets
        /// _TokenizerPrototype to 1.
        /// </summary>
        private void CompareObserver(object sender, EventArgs e)
        {
            m_InstanceDescriptor.Checked = true;
        }

        /// <summary>
        /// Handler for the Map[Concate(Time)] button. It takes the start value (_WatcherError) of
        /// the selected rule and applies it to every rule in every group, but never earlier than
        /// the OpenDate of the rule's instrument: when the start is later, the start is used,
        /// otherwise OpenDate.
        /// </summary>
        private void PushObserver(object sender, EventArgs e)
        {
            int index = filterDescriptor.SelectedIndex;
            if (index < 0)
                return;
            if (_CollectionDescriptor.SelectedCells.Count <= 0)
                return;

            // The grid row index is used as the index into the selected group's rule list, which
            // holds because rows are built in list order.
            int row = _CollectionDescriptor.SelectedCells[0].RowIndex;
            DateTime start = m_ConnectionDescriptor._EventPrototype[index]._SpecificationPrototype[row]._WatcherError;
            for (int g = 0; g < m_ConnectionDescriptor._EventPrototype.Count; g++)
            {
                AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[g];
                for (int r = 0; r < group._SpecificationPrototype.Count; r++)
                {
                    RulesManagerAdapter rule = group._SpecificationPrototype[r];
                    // The instrument is looked up by the rule's m_PredicateError through
                    // mdlRunFormula2.getInstrumentIndex.
                    int instrument = mdlRunFormula2.getInstrumentIndex(rule.m_PredicateError);
                    DateTime openDate = mdlRunFormula2.Instrument[instrument].OpenDate;
                    rule._WatcherError = start > openDate ? start : openDate;
                    group._SpecificationPrototype[r] = rule;
                }
                m_ConnectionDescriptor._EventPrototype[g] = group;
            }

            // Only the selected group's grid is refreshed, and only its WatchTime column; the
            // other groups show their new values when they are next selected.
            for (int r = 0; r < m_ConnectionDescriptor._EventPrototype[index]._SpecificationPrototype.Count; r++)
            {
                _CollectionDescriptor.Rows[r].Cells[m_PrototypeStub.Name].Value = AdapterContainer.SearchCode(m_ConnectionDescriptor._EventPrototype[index]._SpecificationPrototype[r]._WatcherError);
            }
        }

        /// <summary>
        /// Entering the algoStub group box checks methodDescriptor, and NewObserver then sets
        /// _TokenizerPrototype to 0.
        /// </summary>
        private void VerifyObserver(object sender, EventArgs e)
        {
            methodDescriptor.Checked = true;
        }

        /// <summary>
        /// printerPrototype handlers: the Offline button writes 1 and the Online button writes 2.
        /// Neither tests Checked, so each also runs when its button is unchecked.
        /// </summary>
        private void DestroyObserver(object sender, EventArgs e)
        {
            m_ConnectionDescriptor.printerPrototype = 1;
        }

        private void QueryObserver(object sender, EventArgs e)
        {
            m_ConnectionDescriptor.printerPrototype = 2;
        }

        /// <summary>
        /// Handler for the Map[Concate(Space)] button, the counterpart of PushObserver. It applies
        /// the selected rule's end value (roleError) to every rule in every group, and then
        /// refreshes the Watchcode column of the selected group.
        /// </summary>
        private void ConcatObserver(object sender, EventArgs e)
        {
            int index = filterDescriptor.SelectedIndex;
            if (index < 0)
                return;
            if (_CollectionDescriptor.SelectedCells.Count <= 0)
                return;

            int row = _CollectionDescriptor.SelectedCells[0].RowIndex;
            DateTime end = m_ConnectionDescriptor._EventPrototype[index]._SpecificationPrototype[row].roleError;
            for (int g = 0; g < m_ConnectionDescriptor._EventPrototype.Count; g++)
            {
                AttrIssuerComp group = m_ConnectionDescriptor._EventPrototype[g];
                for (int r = 0; r < group._SpecificationPrototype.Count; r++)
                {
                    RulesManagerAdapter rule = group._SpecificationPrototype[r];
                    int instrument = mdlRunFormula2.getInstrumentIndex(rule.m_PredicateError);
                    DateTime expireDate = mdlRunFormula2.Instrument[instrument].ExpireDate;
                    // The end value is kept only when it is earlier than the instrument's
                    // ExpireDate; otherwise ExpireDate is used.
                    rule.roleError = end < expireDate ? end : expireDate;
                    group._SpecificationPrototype[r] = rule;
                }
                m_ConnectionDescriptor._EventPrototype[g] = group;
            }

            for (int r = 0; r < m_ConnectionDescriptor._EventPrototype[index]._SpecificationPrototype.Count; r++)
            {
                _CollectionDescriptor.Rows[r].Cells[_ParserStub.Name].Value = AdapterContainer.SearchCode(m_ConnectionDescriptor._EventPrototype[index]._SpecificationPrototype[r].roleError);
            }
        }
    }
}
