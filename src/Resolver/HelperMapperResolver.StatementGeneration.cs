using mentor.Adapter;
using mentor.Configurations;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Serialization;
using mentor.Wrappers;

namespace mentor.Resolver
{
    /// <summary>
    /// Stage 3 pieces that turn the translated tables into statements of the generated class.
    /// Names, literals and reads of declared names come from ViewPrototype and VisitPrototype; a
    /// declared name is the field map plus the 8706 separator plus its name, as there. An
    /// updating (m_PublisherTask) name is written at the element the generated class keeps in
    /// its 317644 field, n bars back at that index minus n.
    /// </summary>
    partial class HelperMapperResolver
    {
        /// <summary>
        /// Builds the expression of one table. Entries come operands first and the root last, and
        /// kind 3 operands read the text of an earlier entry. numeric picks the numeric forms of
        /// ViewPrototype for a lone operand, the text forms of VisitPrototype otherwise. Codes 2 to
        /// 14 are the binary operators FlushCode builds, 15 the prefix operator.
        /// </summary>
        private static string CustomizePrototype(UtilsPropertyWrapper which, string selection, DescriptorIssuerDeSerializer[] table, bool numeric)
        {
            if (table == null || table.Length == 0)
            {
                return "";
            }
            string[] done = new string[table.Length];
            for (int i = 0; i < table.Length; i++)
            {
                int code = table[i]._TokenTask;
                // Codes 9 and 10 compare text when their left operand is text (_GlobalTask false),
                // and code 6 joins text; everything else works on numbers.
                bool operandsNumeric = code == 0 ? numeric : (code == 9 || code == 10) ? table[i]._GlobalTask : code != 6;
                string left = operandsNumeric ? ViewPrototype(which, selection, table, i, true, done) : VisitPrototype(which, selection, table, i, true, done);
                if (code == 0)
                {
                    done[i] = left;
                    continue;
                }
                if (code == 15)
                {
                    done[i] = PublisherConsumer.CollectWrapper(1378) + "!" + PublisherConsumer.CollectWrapper(1378) + left + PublisherConsumer.CollectWrapper(1384) + PublisherConsumer.CollectWrapper(1384);
                    continue;
                }
                string right = operandsNumeric ? ViewPrototype(which, selection, table, i, false, done) : VisitPrototype(which, selection, table, i, false, done);
                done[i] = PublisherConsumer.CollectWrapper(1378) + left + PublisherConsumer.CollectWrapper(142) + OperatorText(code) + PublisherConsumer.CollectWrapper(142) + right + PublisherConsumer.CollectWrapper(1384);
            }
            return done[table.Length - 1];
        }

        /// <summary>
        /// The generated operator of a binary code. The arithmetic and ordering tokens FlushCode
        /// matched are written as they are; equality, inequality, joining and the two logical
        /// words get their generated-language forms.
        /// </summary>
        private static string OperatorText(int code)
        {
            switch (code)
            {
                case 2: return PublisherConsumer.CollectWrapper(8712);
                case 3: return PublisherConsumer.CollectWrapper(15186);
                case 4: return PublisherConsumer.CollectWrapper(1100);
                case 5: return PublisherConsumer.CollectWrapper(1278);
                case 6: return "+";
                case 7: return PublisherConsumer.CollectWrapper(12744);
                case 8: return PublisherConsumer.CollectWrapper(14134);
                case 9: return "==";
                case 10: return "!=";
                case 11: return PublisherConsumer.CollectWrapper(14140);
                case 12: return PublisherConsumer.CollectWrapper(14148);
                case 13: return "&&";
                default: return "||";
            }
        }

        /// <summary>
        /// Name of the routine that stands for a called definition: a fresh copy registered
        /// through LogoutPrototype for every call site.
        /// </summary>
        private static string CancelPrototype(string spec)
        {
            return LogoutPrototype(spec);
        }

        /// <summary>
        /// The declared name at index of which as an assignable target. An updating name takes the
        /// element at the current index, or offset bars back when offset is not empty.
        /// </summary>
        private static string AssignTarget(UtilsPropertyWrapper which, string map, int index, string offset)
        {
            string target = map + PublisherConsumer.CollectWrapper(8706) + which._SpecificationValue[index].watcherTask;
            if (!which._SpecificationValue[index].m_PublisherTask)
            {
                return target;
            }
            return target + PublisherConsumer.CollectWrapper(33698) + PublisherConsumer.CollectWrapper(317644) + (offset == "" ? "" : " - " + PublisherConsumer.CollectWrapper(1378) + offset + PublisherConsumer.CollectWrapper(1384)) + PublisherConsumer.CollectWrapper(43366);
        }

        /// <summary>
        /// Code 1: an assignment to a declared name, with the optional index group of AwakeCode.
        /// </summary>
        private static string RateError(UtilsPropertyWrapper which, string map, ProxyMapperResolver request, bool includethird)
        {
            Definitions.EventVisitorDef assignment = which._ParamsValue[request.processorTask];
            string offset = CustomizePrototype(which, map, assignment._PrototypeTask, true);
            return AssignTarget(which, map, assignment._ContainerTask, offset) + " = " + CustomizePrototype(which, map, assignment.parserTask, assignment._ErrorTask) + ";\r\n";
        }

        /// <summary>
        /// Code 13: the two-part invocation on a declared name; the first part is the bar offset,
        /// the second the value written there.
        /// </summary>
        private static string CountError(UtilsPropertyWrapper which, string map, ProxyMapperResolver request, bool includethird)
        {
            Configurations.ModelListenerConfig invocation = which._OrderValue[request.processorTask];
            return AssignTarget(which, map, invocation.m_ValueTask, CustomizePrototype(which, map, invocation.m_TaskTask, true)) + " = " + CustomizePrototype(which, map, invocation._ListTask, which._SpecificationValue[invocation.m_ValueTask]._ValTask) + ";\r\n";
        }

        /// <summary>
        /// Code 2 opens a conditional block, 3 starts its other branch, 4 closes it.
        /// </summary>
        private static string ForgotError(UtilsPropertyWrapper which, string map, ProxyMapperResolver request)
        {
            return "if (" + CustomizePrototype(which, map, which.m_FilterValue[request.processorTask].attributeTask, true) + ")\r\n{\r\n";
        }

        private static string DisableError()
        {
            return "}\r\nelse\r\n{\r\n";
        }

        private static string CheckError()
        {
            return "}\r\n";
        }

        /// <summary>
        /// Code 5 opens a loop: without a condition it runs until left, with the 93234 word it runs
        /// while the condition holds, otherwise until it holds. Code 8 closes it, 6 leaves it and 7
        /// goes on with its next round.
        /// </summary>
        private static string FlushError(UtilsPropertyWrapper which, string map, ProxyMapperResolver request)
        {
            Configurations.ConsumerTask loop = which._AdapterValue[request.processorTask];
            if (!loop.m_RulesTask)
            {
                return "while (true)\r\n{\r\n";
            }
            string condition = CustomizePrototype(which, map, loop.m_SetterTask, true);
            return "while (" + (loop.m_CandidateTask ? condition : "!" + PublisherConsumer.CollectWrapper(1378) + condition + PublisherConsumer.CollectWrapper(1384)) + ")\r\n{\r\n";
        }

        private static string FindError()
        {
            return "break;\r\n";
        }

        private static string RevertError()
        {
            return "continue;\r\n";
        }

        private static string SetupPrototype()
        {
            return "}\r\n";
        }

        /// <summary>
        /// Code 10 ends the run of the body; PopPrototype adds its closing part after the trailer.
        /// </summary>
        private static string ManagePrototype()
        {
            return "return;\r\n";
        }

        /// <summary>
        /// Code 11: the condition of a declaration with one (AssetCode). While it does not hold,
        /// the declared name keeps the value it had one bar before.
        /// </summary>
        private static string EnablePrototype(UtilsPropertyWrapper which, string map, ProxyMapperResolver request, bool includethird)
        {
            PrinterPropertyWrapper condition = which.m_StatusValue[request.processorTask];
            if (!which._SpecificationValue[condition.m_AlgoTask].m_PublisherTask)
            {
                return "";
            }
            return "if (!" + PublisherConsumer.CollectWrapper(1378) + CustomizePrototype(which, map, condition._TemplateTask, true) + PublisherConsumer.CollectWrapper(1384) + ")\r\n{\r\n"
                + AssignTarget(which, map, condition.m_AlgoTask, "") + " = " + AssignTarget(which, map, condition.m_AlgoTask, "1") + ";\r\n}\r\n";
        }

        /// <summary>
        /// Code 9: a definition called as a statement, with the argument layout of ViewPrototype's
        /// kind 2.
        /// </summary>
        private static string NewPrototype(UtilsPropertyWrapper which, string map, ProxyMapperResolver request)
        {
            Strategies.DatabaseTask call = which.testValue[request.processorTask];
            string text = CancelPrototype(call._ComposerTask) + PublisherConsumer.CollectWrapper(1378);
            int typeIndex = RequestMappingMapper.SetupDic(call._ComposerTask);
            if (CollectionListenerConfig.mapperError[typeIndex]._ServerValue)
            {
                text += CustomizePrototype(which, map, call.expressionTask, true);
                if (call.repositoryTask.Length != 0)
                {
                    text += PublisherConsumer.CollectWrapper(1372);
                }
            }
            for (int n = 0; n < call.repositoryTask.Length; n++)
            {
                text += CustomizePrototype(which, map, call.repositoryTask[n].utilsTask, call.repositoryTask[n].m_CreatorTask);
                if (n < call.repositoryTask.Length - 1)
                {
                    text += PublisherConsumer.CollectWrapper(1372);
                }
            }
            return text + PublisherConsumer.CollectWrapper(1384) + ";\r\n";
        }
    }
}
