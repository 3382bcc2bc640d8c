/*
 * Loads stored definition records from one or two text files into the shared mapperError array. It
 * then compiles them in ascending order of their numeric index and collects the ones that fail.
 * ForgotTemplate parses the records and calls DisableTemplate, which for each selected record
 * either rebuilds its derived fields from stored data through StopCode or recompiles its source
 * text with CheckTemplate. CheckTemplate walks the text line by line, cuts each line at its first
 * unquoted terminator, splits it into tokens and dispatches on the uppercased first token. Handler
 * output accumulates in shared static fields that every CheckTemplate call resets first, so
 * callers must copy them out before the next call.
 */
using System.Net.WebSockets;
using System.Timers;
using System.Windows.Forms;
using System;
using System.IO;
using mentor;
using mentor.Shared;
using mentor.Resolver;
using mentor.Strategies;
using mentor.Definitions;
using mentor.Wrappers;
using mentor.Pools;
using System.Runtime.CompilerServices;
using mentor.Visitors;
using mentor.Consumers;

namespace mentor.Configurations
{
    partial class CollectionListenerConfig
    {
        /// <summary>
        /// Collects the m_PrinterValue text of each line that CheckTemplate handles with token 0,
        /// each followed by a fixed separator string; it becomes the input of DeleteAttribute once
        /// all lines are done.
        /// </summary>
        internal static string interpreterError = "";
        /// <summary>
        /// Reset to an empty array at the start of every CheckTemplate run; DisableTemplate copies
        /// it into a record right after a successful compile.
        /// </summary>
        internal static mentor.Resolver.WorkerMapperResolver[] _ContextError = new mentor.Resolver.WorkerMapperResolver[0];
        /// <summary>
        /// Must still be empty when CheckTemplate reaches the end of its input; any entries added
        /// during the run turn the result into error code 20.
        /// </summary>
        static string[] _MappingError = new string[0];
        internal static string m_ManagerError = "";
        /// <summary>
        /// Reset to 0 by CheckTemplate and raised to at least 2 when a run finishes;
        /// DisableTemplate stores it as the recompiled record's new m_IndexerValue.
        /// </summary>
        internal static int m_BridgeError = 0;
        /// <summary>
        /// Set by CheckTemplate to a fixed string when the input comes through ConnectAttribute,
        /// otherwise to the visitor argument as given.
        /// </summary>
        static string _DescriptorError = "";
        internal static mentor.Visitors.CustomerWrapper[] m_StubError = new mentor.Visitors.CustomerWrapper[0];
        /// <summary>
        /// Processes the records in mapperError in ascending m_IndexerValue order and returns one
        /// entry per record whose recompile produced a nonzero token, pairing the record's
        /// _DefinitionValue with the failing result. Records that compile or are rebuilt are
        /// updated in place in mapperError.
        /// </summary>
        internal static mentor.Strategies.ClientMapperStrategy[] DisableTemplate()
        {

            // Grows by one slot per failed record; an empty array means nothing failed or nothing
            // was selected.
            mentor.Strategies.ClientMapperStrategy[] m_MapperValue = new mentor.Strategies.ClientMapperStrategy[(int)(0 - 0)];

            mentor.Consumers.ManagerListenerConsumer m_AdapterValue;
            m_AdapterValue = new mentor.Consumers.ManagerListenerConsumer();



            // Builds the set of distinct m_IndexerValue values by linear search before sorting
            // them.
            int[] orders = new int[(int)(0 - 0)];

            for (int o = (int)(0 - 0); o < (int)mapperError.Length; o++)
            {

                int found = -1, count = orders.Length;
                for (int p = 0; p < count; p++)
                {
                    if (mapperError[(int)o].m_IndexerValue == orders[(int)p])
                    {
                        found = p;
                        break;
                    }
                }
                if ((int)found == -1)
                {
                    Array.Resize(ref orders, orders.Length + 1);
                    orders[(int)orders.Length - 1] = mapperError[(int)o].m_IndexerValue;
                }
            }

            // Sorting makes lower indices run first; for example stored indices 3, 1, 3, 2 give
            // orders {1, 2, 3}, and within one index the records run in array order.
            Array.Sort(orders);

            // The order list is fixed before this loop, so an index a record receives during the
            // loop is not added to it.
            for (int q = (int)(0 - 0); q < (int)orders.Length; q++)
            {
                for (int z = (int)(0 - 0); z < (int)mapperError.Length; z++)
                {
                    // Only records whose globalValue starts with one of the two prefixes and whose
                    // index equals the current order value are handled; all others are left
                    // untouched.
                    if ((mapperError[(int)z].globalValue.StartsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910185056)) || mapperError[(int)z].globalValue.StartsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33658864)))
                        && mapperError[(int)z].m_IndexerValue == orders[(int)q])
                    {
                        // A record with index 1 is not recompiled; its nine derived fields are
                        // refilled from StopCode applied to its stored m_ConnectionValue.
                        if ((int)mapperError[(int)z].m_IndexerValue == 1)
                        {
                            mentor.Shared.BaseAttribute utilsAttribute = mentor.Consumers.ResolverListenerConsumer.StopCode(mapperError[(int)z].m_ConnectionValue);
                            mapperError[(int)z]._SpecificationValue = utilsAttribute._StrategyAttribute;
                            mapperError[(int)z].m_RequestValue = utilsAttribute.connectionAttribute;
                            mapperError[(int)z]._ParamsValue = utilsAttribute.m_AuthenticationAttribute;
                            mapperError[(int)z]._AdapterValue = utilsAttribute.facadeAttribute;
                            mapperError[(int)z].m_FilterValue = utilsAttribute.m_ServerAttribute;
                            mapperError[(int)z].testValue = utilsAttribute._SpecificationAttribute;
                            mapperError[(int)z].m_StatusValue = utilsAttribute.m_ExceptionAttribute;
                            mapperError[(int)z].writerValue = utilsAttribute._RequestAttribute;
                            mapperError[(int)z]._OrderValue = utilsAttribute.paramsAttribute;
                        }
                        else
                        {
                            // Recompiles from _BaseValue, _EventValue and testsValue, which are
                            // passed as CheckTemplate's config, visitor and control arguments.
                            m_AdapterValue = CheckTemplate(mapperError[(int)z]._BaseValue, mapperError[(int)z]._EventValue, mapperError[(int)z].testsValue);
                            // Token 0 marks a successful compile, because CheckTemplate returns
                            // early with the nonzero token of any failing line.
                            if ((int)m_AdapterValue._TokenValue == (int)0)
                            {
                                // These copies must happen before the next CheckTemplate call,
                                // since that call resets every static read here; globalValue is
                                // also switched to a new fixed string.
                                mapperError[(int)z].globalValue = mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082313530);
                                mapperError[(int)z].strategyValue = interpreterError;
                                mapperError[(int)z].m_AuthenticationValue = _ContextError;
                                mapperError[(int)z]._ExceptionValue = m_ManagerError;
                                mapperError[(int)z].facadeValue = issuerError;
                                mapperError[(int)z].m_ConnectionValue = m_AdapterValue._RecordValue;
                                mapperError[(int)z].m_IndexerValue = m_BridgeError;
                                // The derived fields are rebuilt from the freshly compiled
                                // _RecordValue, in the same way as the index 1 branch.
                                mentor.Shared.BaseAttribute utilsAttribute = mentor.Consumers.ResolverListenerConsumer.StopCode(mapperError[(int)z].m_ConnectionValue);
                                mapperError[(int)z]._SpecificationValue = utilsAttribute._StrategyAttribute;
                                mapperError[(int)z].m_RequestValue = utilsAttribute.connectionAttribute;
                                mapperError[(int)z]._ParamsValue = utilsAttribute.m_AuthenticationAttribute;
                                mapperError[(int)z]._AdapterValue = utilsAttribute.facadeAttribute;
                                mapperError[(int)z].m_FilterValue = utilsAttribute.m_ServerAttribute;
                                mapperError[(int)z].testValue = utilsAttribute._SpecificationAttribute;
                                mapperError[(int)z].m_StatusValue = utilsAttribute.m_ExceptionAttribute;
                                mapperError[(int)z].writerValue = utilsAttribute._RequestAttribute;
                                mapperError[(int)z]._OrderValue = utilsAttribute.paramsAttribute;
                            }

                            // The success branch does not change _TokenValue, so exactly one of
                            // the two branches runs for each selected record.
                            if ((int)m_AdapterValue._TokenValue != (int)0)
                            {
                                mapperError[(int)z].globalValue = mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293043713);
                                // The new last slot is filled field by field with the record's
                                // name and the failing result, whose token and m_DecoratorValue
                                // tell what went wrong and on which line.
                                Array.Resize(ref m_MapperValue, m_MapperValue.Length + 1);
                                m_MapperValue[(int)m_MapperValue.Length - 1]._WorkerValue = mapperError[(int)z]._DefinitionValue;
                                m_MapperValue[(int)m_MapperValue.Length - 1]._ProxyValue = m_AdapterValue;
                            }

                        }

                    }
                }
            }

            // Runs once after every order value has been processed, whether or not any record
            // failed.
            mentor.Visitors.DescriptorBridgeVisitor.ConcatTemplate();
            return m_MapperValue;
        }

        /// <summary>
        /// Appends the records of one required file and, if present, a second file to mapperError,
        /// then runs DisableTemplate. Its list of failures is discarded.
        /// </summary>
        internal static void ForgotTemplate()
        {
            string m_SchemaValue = "";

            // File.ReadAllText throws FileNotFoundException if this file is missing; nothing here
            // catches it.
            m_SchemaValue = File.ReadAllText(mentor.Visitors.AdapterContainer.m_CallbackContainer + mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931457571));
            // Each pass consumes one record of ten fields in a fixed order, each field ending at
            // the next occurrence of the delimiter looked up for it.
            while (true)
            {
                // A record starts only if the first delimiter still occurs; otherwise the
                // remaining text is ignored and parsing stops.
                int separatorIndex = m_SchemaValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063912922));
                if ((int)separatorIndex == -1)
                {
                    break;
                }

                int m_RecordValue;

                m_RecordValue = mapperError.Length;
                // Records are appended after any already in mapperError, so calling this twice
                // leaves duplicates.
                Array.Resize(ref mapperError, (int)m_RecordValue + 1);
                // The first field must be an integer; Int32.Parse throws FormatException
                // otherwise, which aborts the whole load.
                mapperError[(int)m_RecordValue].m_IndexerValue = Int32.Parse(m_SchemaValue.Substring((int)0, (int)separatorIndex));
                // Skipping two characters past the match assumes each delimiter is two characters
                // long; every later field cut does the same.
                m_SchemaValue = m_SchemaValue.Substring((int)separatorIndex + (int)2);
                separatorIndex = m_SchemaValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596165116));
                // If a delimiter is missing in the middle of a record, IndexOf returns -1 and
                // Substring throws ArgumentOutOfRangeException.
                mapperError[(int)m_RecordValue]._DefinitionValue = m_SchemaValue.Substring((int)0, (int)separatorIndex);
                m_SchemaValue = m_SchemaValue.Substring((int)separatorIndex + (int)2);
                separatorIndex = m_SchemaValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17312779));
                mapperError[(int)m_RecordValue].m_SchemaValue = m_SchemaValue.Substring((int)0, (int)separatorIndex);
                m_SchemaValue = m_SchemaValue.Substring((int)separatorIndex + (int)2);
                separatorIndex = m_SchemaValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293040621));
                mapperError[(int)m_RecordValue]._EventValue = m_SchemaValue.Substring((int)0, (int)separatorIndex);
                m_SchemaValue = m_SchemaValue.Substring((int)separatorIndex + (int)2);
                separatorIndex = m_SchemaValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824741349));
                mapperError[(int)m_RecordValue].tokenizerValue = m_SchemaValue.Substring((int)0, (int)separatorIndex);
                m_SchemaValue = m_SchemaValue.Substring((int)separatorIndex + (int)2);
                separatorIndex = m_SchemaValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608185996));
                mapperError[(int)m_RecordValue].globalValue = m_SchemaValue.Substring((int)0, (int)separatorIndex);
                m_SchemaValue = m_SchemaValue.Substring((int)separatorIndex + (int)2);
                separatorIndex = m_SchemaValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009612343));
                mapperError[(int)m_RecordValue].m_PolicyValue = m_SchemaValue.Substring((int)0, (int)separatorIndex);
                m_SchemaValue = m_SchemaValue.Substring((int)separatorIndex + (int)2);
                separatorIndex = m_SchemaValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -470906084));
                mapperError[(int)m_RecordValue].testsValue = m_SchemaValue.Substring((int)0, (int)separatorIndex);
                m_SchemaValue = m_SchemaValue.Substring((int)separatorIndex + (int)2);
                separatorIndex = m_SchemaValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162896202));
                mapperError[(int)m_RecordValue]._BaseValue = m_SchemaValue.Substring((int)0, (int)separatorIndex);
                m_SchemaValue = m_SchemaValue.Substring((int)separatorIndex + (int)2);
                separatorIndex = m_SchemaValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010894317));
                mapperError[(int)m_RecordValue].strategyValue = m_SchemaValue.Substring((int)0, (int)separatorIndex);
                m_SchemaValue = m_SchemaValue.Substring((int)separatorIndex + (int)2);
            }


            string m_HandlerValue;
            m_HandlerValue = "";
            // The second file is optional; its records use the same ten-field layout and are
            // appended after those of the first file.
            if (File.Exists(mentor.Visitors.AdapterContainer.registryContainer + mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239595975)))
            {
                m_HandlerValue = File.ReadAllText(mentor.Visitors.AdapterContainer.registryContainer + mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 679831249));
                while (true)
                {
                    int fieldEnd = m_HandlerValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929248210));
                    if ((int)fieldEnd == -1)
                    {
                        break;
                    }
                    int index;

                    index = mapperError.Length;
                    Array.Resize(ref mapperError, (int)index + 1);
                    mapperError[(int)index].m_IndexerValue = Int32.Parse(m_HandlerValue.Substring((int)0, (int)fieldEnd));
                    m_HandlerValue = m_HandlerValue.Substring((int)fieldEnd + (int)2);
                    fieldEnd = m_HandlerValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083170442));
                    mapperError[(int)index]._DefinitionValue = m_HandlerValue.Substring((int)0, (int)fieldEnd);
                    m_HandlerValue = m_HandlerValue.Substring((int)fieldEnd + (int)2);

                    fieldEnd = m_HandlerValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968601210));
                    mapperError[(int)index].m_SchemaValue = m_HandlerValue.Substring((int)0, (int)fieldEnd);
                    m_HandlerValue = m_HandlerValue.Substring((int)fieldEnd + (int)2);
                    fieldEnd = m_HandlerValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 57742381));
                    mapperError[(int)index]._EventValue = m_HandlerValue.Substring((int)0, (int)fieldEnd);
                    m_HandlerValue = m_HandlerValue.Substring((int)fieldEnd + (int)2);
                    fieldEnd = m_HandlerValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010894317));
                    mapperError[(int)index].tokenizerValue = m_HandlerValue.Substring((int)0, (int)fieldEnd);
                    m_HandlerValue = m_HandlerValue.Substring((int)fieldEnd + (int)2);
                    fieldEnd = m_HandlerValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009612343));
                    mapperError[(int)index].globalValue = m_HandlerValue.Substring((int)0, (int)fieldEnd);
                    m_HandlerValue = m_HandlerValue.Substring((int)fieldEnd + (int)2);
                    fieldEnd = m_HandlerValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11785800));
                    mapperError[(int)index].m_PolicyValue = m_HandlerValue.Substring((int)0, (int)fieldEnd);
                    m_HandlerValue = m_HandlerValue.Substring((int)fieldEnd + (int)2);
                    fieldEnd = m_HandlerValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824741349));
                    mapperError[(int)index].testsValue = m_HandlerValue.Substring((int)0, (int)fieldEnd);
                    m_HandlerValue = m_HandlerValue.Substring((int)fieldEnd + (int)2);
                    fieldEnd = m_HandlerValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169429220));
                    mapperError[(int)index]._BaseValue = m_HandlerValue.Substring((int)0, (int)fieldEnd);
                    m_HandlerValue = m_HandlerValue.Substring((int)fieldEnd + (int)2);
                    fieldEnd = m_HandlerValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479743902));
                    mapperError[(int)index].strategyValue = m_HandlerValue.Substring((int)0, (int)fieldEnd);
                    m_HandlerValue = m_HandlerValue.Substring((int)fieldEnd + (int)2);
                }
            }
            // Runs only after both files have been read, so records from either file are ordered
            // together by index.
            DisableTemplate();
        }

        /// <summary>
        /// Compiles a block of text line by line and returns the result of the last handler run,
        /// with token 0 on success. On failure it returns token 20 or 31, or a handler's own
        /// nonzero token, with m_DecoratorValue set to the failing line number where one is known.
        /// </summary>
        internal static mentor.Consumers.ManagerListenerConsumer CheckTemplate(string config, string visitor, string control)
        {

            // Every shared output is reset here, so results from a previous call are lost unless
            // the caller has already copied them.
            interpreterError = "";
            _ContextError = new mentor.Resolver.WorkerMapperResolver[(int)0 - (int)0];
            issuerError = new mentor.Strategies.MerchantMapperStrategy[(int)(0 - 0)];
            _MappingError = new string[(int)(0 - 0)];
            m_ManagerError = "";
            m_BridgeError = (int)0;
            m_StubError = new mentor.Visitors.CustomerWrapper[(int)0 - (int)0];


            mentor.Consumers.ManagerListenerConsumer m_AdapterValue;
            m_AdapterValue = new mentor.Consumers.ManagerListenerConsumer();
            // Token 31 stays in the result whenever no handler replaces it.
            m_AdapterValue._TokenValue = (int)31;
            m_AdapterValue.m_InitializerValue = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655164744);
            m_AdapterValue.m_PrinterValue = "";
            m_AdapterValue._FactoryValue = "";
            m_AdapterValue._RecordValue = null;

            int i, m;

            m_AdapterValue._RecordValue = new mentor.Pools.ValueInterpreterPool[0];

            string m_QueryValue;
            // With a matching visitor prefix, the text comes from ConnectAttribute applied to
            // config, prefixed by PatchAttribute of control and a fixed separator. Otherwise
            // config itself is the text.
            if (visitor.StartsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662206020)))
            {
                string connectedText;
                try
                {
                    connectedText = ConnectAttribute(config);
                }
                catch (Exception ex)
                {
                    // A failure to read the input is reported as token 20 with the exception
                    // message; no line number is set because no line has been read yet.
                    m_AdapterValue._TokenValue = (int)20;
                    m_AdapterValue.m_InitializerValue = ex.Message;
                    return m_AdapterValue;
                }
                m_QueryValue = PatchAttribute(control) + mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670712141) + connectedText;
                _DescriptorError = mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207550249);
            }
            else
            {
                m_QueryValue = config;
                _DescriptorError = visitor;
            }
            // i counts every line, including blank ones, so a reported m_DecoratorValue is the
            // 1-based position of the line in the text.
            i = 0;
            while (m_QueryValue != "")
            {
                i++;
                config = "";
                // Lines are split on '\n' only; any other line-end characters stay in the line and
                // are left for later steps.
                int lineEnd = m_QueryValue.IndexOf('\n');
                if ((int)lineEnd == -1)
                {
                    config = m_QueryValue;
                    m_QueryValue = "";
                }
                else
                {
                    config = m_QueryValue.Substring((int)0, (int)lineEnd);
                    m_QueryValue = m_QueryValue.Substring((int)lineEnd + 1, m_QueryValue.Length - lineEnd - 1);
                }
                // A first quote string enters quoted mode; while in it, a further quote leaves it
                // only if it is not the last character and the next character differs from a
                // second fixed string.
                bool inQuotes = false;
                for (int s = 0; s < config.Length; s++)
                {
                    if (config.Substring((int)s, (int)1) == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183031048))
                    {
                        if (!inQuotes)
                        {
                            inQuotes = true;
                        }
                        else
                        {
                            if ((int)s + (int)1 < config.Length)
                            {
                                if (config.Substring((int)s + (int)1, (int)1) != mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218738760))
                                {
                                    inQuotes = false;
                                }
                            }
                        }
                    }
                    // The line is cut at the first of three terminator strings found outside
                    // quotes; everything from that point on is dropped.
                    if ((config.Substring((int)s, (int)1) == mentor.Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680549395) ||
                        config.Substring((int)s, (int)1) == mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34390524) ||
                        config.Substring((int)s, (int)1) == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866836554)) && !inQuotes)
                    {
                        config = config.Substring((int)0, (int)s);
                        break;
                    }
                }
                // Lines that ManageAttribute turns into null or empty are skipped without touching
                // the result, but they still advance i.
                config = ManageAttribute(config);
                if (string.IsNullOrEmpty(config))
                {
                    continue;
                }
                // The token is reset to 31 for every line, so a line whose first token matches no
                // handler fails with 31 and a message built from the line text.
                m_AdapterValue._TokenValue = (int)31;
                m_AdapterValue.m_InitializerValue = config + mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509114347);
                string[] tokens;
                try
                {
                    // Tokenizer exceptions become token 20 carrying the current line number.
                    tokens = GetAttribute(config);
                }
                catch (Exception ex)
                {
                    m_AdapterValue._TokenValue = (int)20;
                    m_AdapterValue.m_DecoratorValue = i;
                    m_AdapterValue.m_InitializerValue = ex.Message;

                    return m_AdapterValue;
                }
                string m_StatusValue = tokens[0].ToUpper();
                // These checks are independent ifs rather than an else chain, so when more than
                // one matches, the last handler to run decides the line's result.
                if (m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65334790))
                {

                    m_AdapterValue = CustomizeAttribute(tokens);

                }
                if (m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282588220))
                {

                    m_AdapterValue = ViewAttribute(tokens);

                }
                if (m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(1424833727 ^ 1424879111))
                {
                    m_AdapterValue = VisitAttribute(tokens);

                }
                if (m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723114347))
                {

                    m_AdapterValue = PopAttribute(tokens);

                }
                if (m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251009122))
                {

                    m_AdapterValue = CancelAttribute(tokens);

                }
                if (m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664062519))
                {

                    m_AdapterValue = LogoutAttribute(tokens);

                }
                if (m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267697893))
                {
                    m_AdapterValue = RemoveAttribute(tokens);

                }
                if (m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33631086))
                {

                    m_AdapterValue = WriteAttribute(tokens);
                }
                // All eleven of these keywords are handled by RunAttribute.
                if (m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1067573945) ||
                    m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596185736) ||
                    m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17432401) ||
                    m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282693039) ||
                    m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18920736) ||
                    m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-(1655371632) ^ -1655050816) ||
                    m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095751957) ||
                    m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354530229) ||
                    m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186238135) ||
                    m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827268888) ||
                    m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402858520))
                {

                    m_AdapterValue = RunAttribute(tokens);
                }
                if (m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -750864574))
                {

                    m_AdapterValue = MoveAttribute(tokens);
                }
                // Keywords containing a separator string are split into a prefix and a suffix; for
                // one suffix, the prefix is matched case-insensitively against issuerError entries
                // with a fixed _CallbackValue.
                if (m_StatusValue.Contains(mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185928553)))
                {
                    string prefix = (m_StatusValue.Substring(0, (int)m_StatusValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174172326)))).ToUpper();
                    string suffix = (m_StatusValue.Substring((int)m_StatusValue.IndexOf(mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49015651)) +
                        (int)1)).ToUpper();
                    if (suffix == mentor.Definitions.PublisherConsumer.CollectWrapper(~-992330104 ^ 992540939))
                    {
                        m = (int)(0 - 0);
                        for (; (int)m < (int)issuerError.Length; m++)
                        {
                            if (issuerError[(int)m]._CallbackValue == mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068264813) &&
                                (string)issuerError[(int)m].m_PageValue.ToUpper() == (string)prefix)
                            {
                                break;
                            }
                        }


                        // m stops short of issuerError.Length only when the search loop broke on a
                        // match, so InitAttribute runs only for an existing entry.
                        if ((int)m < (int)issuerError.Length)
                        {
                            m_AdapterValue = InitAttribute(tokens, issuerError[(int)m].m_PageValue);
                        }
                    }
                }
                if (m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578539656))
                {

                    m_AdapterValue = PublishAttribute(tokens);
                }

                // A keyword equal to the uppercased m_PageValue of an issuerError entry calls
                // EnableAttribute with that entry's position; the first match wins.
                int h = 0, m_HandlerValue = issuerError.Length;
                for (; (int)h < (int)issuerError.Length; h++)
                {
                    if (m_StatusValue == issuerError[(int)h].m_PageValue.ToUpper())
                    {
                            m_AdapterValue = EnableAttribute(tokens, h);
                            break;
                   }
                }
                // h reaches the saved length only when no issuerError entry matched, and only then
                // are the mapperError definitions searched.
                if ((int)h == (int)m_HandlerValue)
                {
                    for (int y = 0; y < (int)mapperError.Length; y++)
                    {

                        if ((string)m_StatusValue == mapperError[(int)y]._DefinitionValue.ToUpper())
                        {
                            // Because && binds tighter than ||, this passes whenever the keyword
                            // differs from the first constant, or when it equals the second
                            // constant and the second token equals a third.
                            if (m_StatusValue != mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239737717) ||
                                m_StatusValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362270630) &&
                                tokens.Length > (int)1 && (string)tokens[(int)1] == mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265186202))
                            {
                                m_AdapterValue = FindTemplate(tokens, mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619342990));

                            }

                        }

                    }
                }

                // A successful line adds its output to interpreterError; any nonzero token stops
                // the whole run right away.
                if ((int)m_AdapterValue._TokenValue == (int)0)
                {
                    interpreterError = interpreterError + m_AdapterValue.m_PrinterValue + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631928250);

                }

                else
                {

                    m_AdapterValue.m_DecoratorValue = i;
                    return m_AdapterValue;
                }

            }

            // Checked only after all lines succeed, so a parse error on a line takes precedence
            // over this error.
            if ((int)_MappingError.Length != 0)
            {
                m_AdapterValue._TokenValue = (int)20;

                m_AdapterValue.m_InitializerValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1095632099);

                return m_AdapterValue;

            }

            // The joined output of all successful lines is converted into the records stored with
            // the result.
            m_AdapterValue._RecordValue = DeleteAttribute(interpreterError);


            // After the reset to 0 this usually goes 0 to 1 and is then raised to 2; if a handler
            // had set it to 5, it becomes 6.
            m_BridgeError++;
            if ((int)m_BridgeError <= (int)1)
            {
                m_BridgeError = (int)2;
            }

            return m_AdapterValue;

        }

    }
}
