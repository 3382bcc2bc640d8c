/*
 * Turns statements that arrive already split into tokens into a set of static tables and one
 * linear instruction list. StopCode clears the tables, looks at the first token of each statement
 * and passes the statement to a builder method. The builders append records to their own tables
 * and usually add a tokenizerCode entry whose classTask gives the statement kind and whose
 * processorTask points at the new record. Expressions inside statements are compiled by FlushCode,
 * which rewrites the token array in ordered passes and appends nodes to a list whose last node is
 * the expression's root. Block-like statements are paired by searching backwards for the newest
 * record still marked -1. Because every table is static, a compilation has to run through StopCode
 * to the end before its BaseAttribute result is read, and the next call replaces the tables.
 */
using mentor.Definitions;
using mentor.Serialization;
using mentor.Workers;
using mentor.Configurations;
using mentor.Strategies;
using mentor.Wrappers;
using mentor.Resolver;
using mentor.Mappers;
using mentor.Adapter;
using mentor.Managers;
using mentor.Pools;
using mentor.Shared;
using mentor.Visitors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace mentor.Consumers
{
    /// <summary>
    /// Keeps all compiler state in static fields. m_EventCode holds the named entries made by
    /// OrderCode and StartCode and the unnamed constant entries made by FlushCode. Other tables
    /// store an entry's position in that array as its index, so entries are only ever appended,
    /// never removed or reordered. Two compilations running at the same time would write the same
    /// arrays.
    /// </summary>
    class ResolverListenerConsumer
    {
        //define local spot
        internal static IndexerVisitorDef[] m_EventCode = new IndexerVisitorDef[0];
        /// <summary>
        /// One record per assignment built by AwakeCode: the target's m_EventCode index, two flags
        /// copied from the target, and compiled node lists for the optional bracketed part and for
        /// the assigned value.
        /// </summary>
        internal static EventVisitorDef[] m_IndexerCode = new EventVisitorDef[0];
        /// <summary>
        /// The instruction list, in statement order. classTask gives the kind: 1 AwakeCode, 2, 3
        /// and 4 ReflectCode, ResolveCode and CollectCode, 5 to 8 SelectCode, ComputeCode, RateCode
        /// and CountCode, 9 ForgotCode, 10 FillCode, 11 AssetCode, 12 CallCode, 13 InvokeCode.
        /// processorTask is the index of the matching record in that kind's table; it is -1 for
        /// CollectCode, 0 for FillCode, and -1 when a backward search finds no open record.
        /// </summary>
        internal static ProxyMapperResolver[] tokenizerCode = new ProxyMapperResolver[0];
        /// <summary>
        /// Records made by AssetCode, each pairing an m_EventCode index with the node list compiled
        /// from the tokens that OrderCode split off after FindCode's separator.
        /// </summary>
        internal static PrinterPropertyWrapper[] _GlobalCode = new PrinterPropertyWrapper[0];
        /// <summary>
        /// Records opened by ReflectCode. m_IdentifierTask and m_DicTask stay -1 until ResolveCode
        /// and CollectCode store the instruction indexes of their own tokenizerCode entries there;
        /// m_DicTask == -1 is what marks a record as still open.
        /// </summary>
        internal static WatcherManagerAdapter[] objectCode = new WatcherManagerAdapter[0];
        /// <summary>
        /// Records opened by SelectCode. predicateTask == -1 marks a record as open; CountCode
        /// closes the newest open one by storing its instruction index there, and ComputeCode and
        /// RateCode only refer to it.
        /// </summary>
        internal static ConsumerTask[] _SchemaCode = new ConsumerTask[0];
        /// <summary>
        /// One record per function call: ForgotCode adds one for a call written as a statement
        /// (_StateTask false), and FlushCode adds one for each call inside an expression
        /// (_StateTask true).
        /// </summary>
        internal static DatabaseTask[] _PolicyCode = new DatabaseTask[0];
        /// <summary>
        /// Records made by CallCode. Each record's _CustomerValue is the prefix that FlushCode
        /// looks for at the start of a token to turn it into a member reference into that record.
        /// </summary>
        internal static InterceptorValue[] m_TestsCode = new InterceptorValue[0];
        /// <summary>
        /// Records made by InvokeCode, holding a name prefix, the m_EventCode index found for it
        /// and two compiled node lists.
        /// </summary>
        internal static ModelListenerConfig[] _BaseCode = new ModelListenerConfig[0];

        /// <summary>
        /// Compiles every statement in item and returns the filled tables. A statement is
        /// classified by its first token, tested in a fixed order: eleven keywords for OrderCode,
        /// one for StartCode, a suffix for InvokeCode, then a declared name for AwakeCode, then
        /// nine single keywords, then a known function name for ForgotCode. Order matters: a first
        /// token that ends with the suffix goes to InvokeCode even if it also equals a declared
        /// name. A statement that fits nothing shows a message box and adds nothing.
        /// </summary>
        internal static BaseAttribute StopCode(ValueInterpreterPool[] item)
        {
            //Init local spot
            m_EventCode = new IndexerVisitorDef[0];
            // Each table gets a fresh empty array instead of being cleared in place, so the arrays
            // handed out in an earlier BaseAttribute keep their contents.
            m_IndexerCode = new EventVisitorDef[0];
            tokenizerCode = new ProxyMapperResolver[0];
            objectCode = new WatcherManagerAdapter[0];
            _SchemaCode = new ConsumerTask[0];
            _PolicyCode = new DatabaseTask[0];
            _GlobalCode = new PrinterPropertyWrapper[0];
            m_TestsCode = new InterceptorValue[0];
            _BaseCode = new ModelListenerConfig[0];

            for (int i = 0; i < item.Length; i++)
            {
                // regValue is the statement's token text; the converted tokens start out as raw
                // text (writerAttribute 0). Every test below reads reference[0], so a statement
                // needs at least one token.
                ExceptionContextWorker[] reference = CheckCode(item[i].regValue);
                // Any of these eleven keywords as first token marks a declaration; OrderCode reads
                // the flags and the name from the tokens that follow.
                if (unchecked((false
                    || reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159243646)
                    || reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-(-1093534897) ^ 1093560635)
                    || reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26962914)
                    || reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49001981)
                    || reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-1094925427 ^ -1094930897)
                    || reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28994106)
                    || reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986850403)
                    || reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(1282978579 ^ 1283054051)
                    || reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -182098406)
                    || reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265130448)

                ))
                    || reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968841916)
                )
                {
                    // OrderCode adds an m_EventCode entry, so names declared by earlier statements
                    // can be looked up by later ones in this same loop.
                    OrderCode(reference);
                }
                else if (reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-193735 ^ -237459))
                {
                    // This keyword makes a declaration with fixed flags through StartCode.
                    StartCode(reference);
                }
                else if (reference[0].collectionAttribute.EndsWith(PublisherConsumer.CollectWrapper(-163098292 ^ -163169746)))
                {
                    // A first token ending with this suffix is handled by InvokeCode, which looks
                    // up the part before a delimiter as a declared name.
                    InvokeCode(reference);
                }
                else
                {
                    int j;
                    // size is taken before the search, so entries added while AwakeCode runs
                    // cannot affect the test below. Only entries that were given a watcherTask by
                    // OrderCode or StartCode can match a first token, because FlushCode's constant
                    // entries never set it.
                    int size = m_EventCode.Length;
                    for (j = 0; j < size; j++)
                    {
                        if (m_EventCode[j].watcherTask == reference[0].collectionAttribute)
                        {
                            // The first matching entry wins; with duplicate declarations the
                            // earliest one is the target of the assignment.
                            AwakeCode(reference, j);
                            break;
                        }
                    }

                    // j < size means the name was found and the assignment is already handled; the
                    // empty branch skips the remaining keyword tests.
                    if (j < size)
                    {
                    }
                    else if (reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178998086))
                    {
                        // From here each keyword leads to exactly one builder; the tests run in
                        // order and stop at the first match.
                        CallCode(reference);
                    }
                    else if (reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-1622950589 ^ -1623009597))
                    {
                        ReflectCode(reference);
                    }
                    else if (reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-1360532851 ^ -1360625401))
                    {
                        // ResolveCode and CollectCode pair with the newest record opened by
                        // ReflectCode, so these statements have to come after their opener.
                        ResolveCode(reference);
                    }
                    else if (reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15858932))
                    {
                        CollectCode(reference);
                    }
                    else if (reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-929956908 ^ -930049936))
                    {
                        // SelectCode opens a record; ComputeCode, RateCode and CountCode below
                        // refer to or close the newest open one.
                        SelectCode(reference);
                    }
                    else if (reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-383933750 ^ -383989402))
                    {
                        ComputeCode(reference);
                    }
                    else if (reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(-1680602337 ^ -1680514907))
                    {
                        RateCode(reference);
                    }
                    else if (reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089851475))
                    {
                        CountCode(reference);
                    }
                    else if (reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(651230404 ^ 651269898))
                    {
                        // FillCode ignores its tokens and only adds an instruction with code 10.
                        FillCode(reference);
                    }
                    else
                    {
                        int l;
                        // A statement that starts with a known function name is a call; the
                        // matching mapperError index is handed to ForgotCode so it can read that
                        // function's parameter descriptions.
                        int size2 = CollectionListenerConfig.mapperError.Length;
                        for (l = 0; l < size2; l++)
                        {
                            if (CollectionListenerConfig.mapperError[l]._DefinitionValue == reference[0].collectionAttribute)
                            {
                                // Stops at the first function whose _DefinitionValue matches, so
                                // with duplicate names the earliest definition is used.
                                ForgotCode(reference, l);
                                break;
                            }
                        }

                        if (l < size2)
                        {

                        }
                        else
                        {
                            // Nothing matched: the message joins a fixed text with what
                            // AdapterContainer.PublishCode returns for a copy of the statement's
                            // tokens, and the loop goes on with the next statement.
                            MessageBox.Show(PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685873030) + AdapterContainer.PublishCode((string[])item[i].regValue.Clone()));
                        }
                    }
                }
            }

            // The result refers to the same static arrays the builders filled, so a later StopCode
            // call does not change these arrays but replaces the fields with new ones.
            return new BaseAttribute
            {
                _StrategyAttribute = m_EventCode,
                connectionAttribute = tokenizerCode,
                facadeAttribute = _SchemaCode,
                m_ServerAttribute = objectCode,
                _SpecificationAttribute = _PolicyCode,
                m_AuthenticationAttribute = m_IndexerCode,
                m_ExceptionAttribute = _GlobalCode,
                _RequestAttribute = m_TestsCode,
                paramsAttribute = _BaseCode,
            };
        }
        /// <summary>
        /// Builds a declaration. An optional leading keyword sets top and is removed; the next
        /// token is the role, which chooses three flags, and the token after it is the name. Any
        /// tokens from index 3 on are an initializer. It goes to AwakeCode as an assignment unless
        /// top is set; for one role the initializer is split at FindCode's separator, and the part
        /// after it goes to AssetCode.
        /// </summary>
        static void OrderCode(ExceptionContextWorker[] reference)
        {
            bool top = false;
            bool val = false;
            bool thread = false;
            bool config = false;
            // These defaults stay in place for a role that matches none of the groups below, so
            // such a declaration gets all three flags false.
            string role = "";
            string name = "";

            ExceptionContextWorker[] varnot;
            ExceptionContextWorker[] varcond;

            // With the leading keyword, tmp drops element 0 so that the role ends up at index 0
            // and the name at index 1, the same layout as without it.
            if (reference[0].collectionAttribute == PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495863084))
            {
                top = true;
                ExceptionContextWorker[] tmp = new ExceptionContextWorker[reference.Length - 1];
                Array.Copy(reference, 1, tmp, 0, tmp.Length);
                reference = tmp;
            }
            else
            {
                top = false;
            }

            // The six groups below set val, thread and config to (F,T,F), (F,T,T), (F,F,F),
            // (T,T,F), (T,T,T) and (T,F,F). A role compares equal to at most one string, so
            // exactly one group applies unless two groups share a keyword.
            role = reference[0].collectionAttribute;
            if (
                role == PublisherConsumer.CollectWrapper(~-239782342 ^ 239772751)
                || role == PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223815753)
                || role == PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290577166)
            )
            {
                val = false;
                thread = true;
                config = false;
            }

            if (role == PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400809629))
            {
                val = false;
                thread = true;
                config = true;
            }
            if (role == PublisherConsumer.CollectWrapper(-28374064 ^ -28374404))
            {
                val = false;
                thread = false;
                config = false;
            }
            if (
                role == PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15859134)
                || role == PublisherConsumer.CollectWrapper(-790105775 ^ -790193543)
                || role == PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29060284)
            )
            {
                val = true;
                thread = true;
                config = false;
            }

            if (role == PublisherConsumer.CollectWrapper(~1443813108 ^ -1443871749))
            {
                val = true;
                thread = true;
                config = true;
            }
            if (role == PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117833737))
            {
                val = true;
                thread = false;
                config = false;
            }

            varnot = new ExceptionContextWorker[0];
            varcond = new ExceptionContextWorker[0];
            // With fewer than three tokens there is no initializer, and varnot and varcond stay
            // empty.
            if (reference.Length >= 3)
            {
                // When top is set and the third token is this keyword, tokens from index 6 on are
                // kept in varnot. The call to AwakeCode below requires top to be false, so those
                // tokens are not compiled here.
                if (top && reference[2].collectionAttribute == PublisherConsumer.CollectWrapper(-1094925427 ^ -1094924561))
                {
                    if (reference.Length >= 6)
                    {
                        varnot = new ExceptionContextWorker[reference.Length - 6];
                        Array.Copy(reference, 6, varnot, 0, varnot.Length);
                    }
                }
                else
                {
                    if (role == PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771819224))
                    {
                        // FindCode returns the index of the last token before the separator, or
                        // Length - 2 if there is none. With seven tokens and the separator at
                        // index 5, cindex is 4, varnot holds indexes 3 and 4, and varcond holds
                        // index 6. With no separator, cindex is 5, varcond has length 0, and the
                        // last token is in neither part.
                        int cindex = FindCode(reference, 3);
                        varnot = new ExceptionContextWorker[cindex - 3 + 1];
                        Array.Copy(reference, 3, varnot, 0, varnot.Length);

                        varcond = new ExceptionContextWorker[reference.Length - cindex - 2];
                        Array.Copy(reference, cindex + 2, varcond, 0, varcond.Length);
                    }
                    else
                    {
                        // Without the special role, every token after the third belongs to the
                        // initializer.
                        varnot = new ExceptionContextWorker[reference.Length - 3];
                        Array.Copy(reference, 3, varnot, 0, varnot.Length);
                    }
                }
            }

            // The name is read after the optional leading keyword has been removed, so it is
            // always the token right after the role.
            name = reference[1].collectionAttribute;

            // x is the index of the new entry; the assignment and the AssetCode record below refer
            // to it through this number.
            int x = m_EventCode.Length;
            Array.Resize<IndexerVisitorDef>(ref m_EventCode, x + 1);
            m_EventCode[x]._ValTask = thread;
            m_EventCode[x]._ThreadTask = top;
            m_EventCode[x].m_PublisherTask = val;
            m_EventCode[x].configTask = config;
            m_EventCode[x].watcherTask = name;
            m_EventCode[x].roleTask = role;

            // The initializer is rewrapped as name, keyword, tokens..., the layout AwakeCode
            // expects, in which index 1 is the token it skips before the value. A declaration such
            // as one with role, name, operator and 5 therefore becomes the assignment name,
            // keyword, 5.
            if (!top && varnot.Length != 0)
            {
                ExceptionContextWorker[] tmp = new ExceptionContextWorker[varnot.Length + 2];
                Array.Copy(varnot, 0, tmp, 2, varnot.Length);
                tmp[0].collectionAttribute = name;
                tmp[1].collectionAttribute = PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088799566);
                AwakeCode(tmp, x);
            }

            // varcond is only non-empty for the special role with something after its separator;
            // it becomes an AssetCode record tied to entry x.
            if (varcond.Length != 0)
            {
                AssetCode(varcond, x);
            }
        }
        /// <summary>
        /// Declares the name at index 1 with fixed flags and a fixed role text, then treats tokens
        /// from index 3 on as an initializer in the same way as OrderCode, through a synthesized
        /// assignment.
        /// </summary>
        static void StartCode(ExceptionContextWorker[] def)
        {
            string name = "";

            ExceptionContextWorker[] varnot = new ExceptionContextWorker[0];
            ExceptionContextWorker[] varcond = new ExceptionContextWorker[0];

            // Fewer than three tokens leaves varnot empty; the name is still read at index 1, so
            // at least two tokens are required.
            if (def.Length < 3) { } else
            {
                varnot = new ExceptionContextWorker[def.Length - 3];
                Array.Copy(def, 3, varnot, 0, varnot.Length);
            }
            name = def[1].collectionAttribute;


            int x = m_EventCode.Length;
            Array.Resize<IndexerVisitorDef>(ref m_EventCode, x + 1);
            m_EventCode[x]._ValTask = true;
            m_EventCode[x]._ThreadTask = false;
            m_EventCode[x].m_PublisherTask = true;
            m_EventCode[x].configTask = false;
            m_EventCode[x].watcherTask = name;
            // roleTask is set to a constant, not taken from the tokens, so every entry made here
            // has the same role text.
            m_EventCode[x].roleTask = PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773445015);

            if (varnot.Length != 0)
            {
                // Same rewrapping as in OrderCode: name, keyword, then the initializer tokens, so
                // that AwakeCode skips index 1 and compiles the rest.
                ExceptionContextWorker[] tmp = new ExceptionContextWorker[varnot.Length + 2];
                Array.Copy(varnot, 0, tmp, 2, varnot.Length);
                tmp[0].collectionAttribute = name;
                tmp[1].collectionAttribute = PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182187920);
                AwakeCode(tmp, x);
            }
        }
        /// <summary>
        /// Compiles item as one expression with attrinstall true and stores its node list with
        /// endb, the m_EventCode index of the declaration it belongs to. The instruction added with
        /// code 11 points at the new _GlobalCode record.
        /// </summary>
        static void AssetCode(ExceptionContextWorker[] item, int endb)
        {
            int x = _GlobalCode.Length;
            Array.Resize<PrinterPropertyWrapper>(ref _GlobalCode, x + 1);
            _GlobalCode[x].m_AlgoTask = endb;
            _GlobalCode[x]._TemplateTask = FlushCode(item, true).m_FilterAttribute;

            int z = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, z + 1);
            tokenizerCode[z].classTask = 11;
            tokenizerCode[z].processorTask = x;
        }
        /// <summary>
        /// Builds an assignment to m_EventCode entry nextcont. v[0] is the target name. If v[1] is
        /// the opening keyword, the tokens up to the matching close are compiled as the bracketed
        /// part; the token after that close, or v[1] when there is no bracket, is skipped, and the
        /// rest is compiled as the value. Example: name, OPEN, a, CLOSE, op, b, c compiles [a] and
        /// then [b, c]; name, op, b, c compiles only [b, c].
        /// </summary>
        static void AwakeCode(ExceptionContextWorker[] v, int nextcont)
        {
            // bottom is passed as attrinstall when the value is compiled; cur is only copied into
            // the record.
            bool bottom = m_EventCode[nextcont]._ValTask;
            bool cur = m_EventCode[nextcont].m_PublisherTask;

            int x = m_IndexerCode.Length;
            Array.Resize<EventVisitorDef>(ref m_IndexerCode, x + 1);
            m_IndexerCode[x]._ContainerTask = nextcont;
            m_IndexerCode[x]._ErrorTask = bottom;
            m_IndexerCode[x].m_CodeTask = cur;

            ExceptionContextWorker[] varnot = new ExceptionContextWorker[0];
            // cindex walks through v; when the bracket scan is done it points at the token that is
            // skipped before the value.
            int cindex = 1;
            if (v[cindex].collectionAttribute == PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400701315))
            {
                int withCount = 0;

                // The loop has no upper bound, so a bracket that is opened needs a matching
                // closing token in v, or indexing runs past the end.
                while (true)
                {
                    cindex += 1;

                    // withCount counts nested openings, so a closing token only ends the bracket
                    // when it comes back to depth zero. Nested closing tokens are kept in varnot,
                    // and the final one is not.
                    if (v[cindex].collectionAttribute == PublisherConsumer.CollectWrapper(2058502531 ^ 2058535457)) withCount++;
                    if (v[cindex].collectionAttribute == PublisherConsumer.CollectWrapper(1111744931 ^ 1111705797))
                    {
                        if (withCount == 0)
                        {
                            StatusAttribute _bb = FlushCode(varnot, true);
                            // _ItemTask only ever grows: it takes the larger of its old value and
                            // the level returned by FlushCode, so the entry keeps the highest
                            // level assigned to it across all assignments.
                            m_EventCode[nextcont]._ItemTask = Math.Max(m_EventCode[nextcont]._ItemTask, _bb.m_AdapterAttribute);
                            m_IndexerCode[x]._PrototypeTask = _bb.m_FilterAttribute;
                            // Moves past the closing token, so cindex points at the token that is
                            // skipped next.
                            cindex += 1;
                            break;
                        }
                        else
                        {
                            withCount--;
                        }
                    }
                    // Each token inside the bracket, nested openings and closings included, is
                    // added to varnot one at a time, resizing the array each time.
                    int loc = varnot.Length;
                    Array.Resize(ref varnot, loc + 1);
                    varnot[loc] = v[cindex];
                }
            }

            int len = v.Length;
            // The value is everything after cindex. For a five-token assignment without a bracket
            // its length is 5 - 1 - 1 = 3.
            ExceptionContextWorker[] varcond = new ExceptionContextWorker[len - cindex - 1];
            Array.Copy(v, cindex + 1, varcond, 0, varcond.Length);
            StatusAttribute _aa = FlushCode(varcond, bottom);
            // The value's level raises _ItemTask in the same way as the bracket level above.
            m_EventCode[nextcont]._ItemTask = Math.Max(m_EventCode[nextcont]._ItemTask, _aa.m_AdapterAttribute);
            m_IndexerCode[x].parserTask = _aa.m_FilterAttribute;

            int y = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, y + 1);
            // Instruction code 1 points at the new m_IndexerCode record.
            tokenizerCode[y].classTask = 1;
            tokenizerCode[y].processorTask = x;
        }
        /// <summary>
        /// Reads a statement with fixed token positions: index 2 holds a unit keyword, index 4 an
        /// integer, index 6 the name of a mapperError entry, and the values start at index 8. Those
        /// values fill one slot per parameter of that entry until a stop token; the token three
        /// places after the stop token becomes the _CustomerValue prefix that FlushCode later
        /// matches.
        /// </summary>
        static void CallCode(ExceptionContextWorker[] param)
        {
            string a = param[2].collectionAttribute;
            string b = param[4].collectionAttribute;

            // c stays 1 when the unit keyword matches none of the six. The factors are: divide by
            // 100, as is, times 60, times 60 * 24, or the fixed codes -1 and -2. With b = "250"
            // the first gives 2.5; with b = "5" the third gives 300 and the fourth 7200.
            float c = 1;
            if (a == PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290512218))
            {
                // int.Parse throws a FormatException if the token is not an integer; the division
                // by 100f keeps the fraction.
                c = int.Parse(b) / 100f;
            }
            else if (a == PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251830928))
            {
                c = int.Parse(b);
            }
            else if (a == PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100023029))
            {
                c = int.Parse(b) * 60;
            }
            else if (a == PublisherConsumer.CollectWrapper(~471614233 ^ -471674648))
            {
                c = int.Parse(b) * 60 * 24;
            }
            else if (a == PublisherConsumer.CollectWrapper(-193735 ^ -235743))
            {
                c = -1;
            }
            else if (a == PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48934157))
            {
                c = -2;
            }

            int x = m_TestsCode.Length;
            Array.Resize<InterceptorValue>(ref m_TestsCode, x + 1);
            m_TestsCode[x]._ProductValue = param[6].collectionAttribute;
            m_TestsCode[x].m_ProducerValue = c;

            // SetupDic maps the product name to an index in mapperError; rep gets one slot per
            // parameter of that entry.
            int mapper = RequestMappingMapper.SetupDic(m_TestsCode[x]._ProductValue);
            CallbackBridgeManager[] rep = new CallbackBridgeManager[CollectionListenerConfig.mapperError[mapper].m_AuthenticationValue.Length];
            for (int i = 0; i < rep.Length; i++)
            {
                // A slot's m_ReponseTask is true when the parameter's dispatcherValue is not the
                // compared keyword, and false when it is. Each slot's text starts out empty.
                rep[i].m_ReponseTask = (CollectionListenerConfig.mapperError[mapper].m_AuthenticationValue[i].dispatcherValue == PublisherConsumer.CollectWrapper(282535672 ^ 282535764) ? 0 : 1) == 1;
                rep[i].m_InfoTask = "";
            }

            int repindex = 0;
            // Tokens between separators are joined with no space between them; a separator moves
            // on to the next slot, and the stop token ends the scan.
            int cindex = 8;
            while (cindex < param.Length)
            {
                if (param[cindex].collectionAttribute == PublisherConsumer.CollectWrapper(604242820 ^ 604243692))
                {
                    break;
                }
                else if (param[cindex].collectionAttribute == PublisherConsumer.CollectWrapper(95868000 ^ 95867196))
                {
                    // When a separator closes a slot whose m_ReponseTask is false and whose text
                    // starts with the given prefix, the first and the last character are removed.
                    // The slot closed by the stop token is not trimmed.
                    if (rep[repindex].m_ReponseTask == false && rep[repindex].m_InfoTask.StartsWith(PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280735734)))
                    {
                        rep[repindex].m_InfoTask = rep[repindex].m_InfoTask.Substring(1, rep[repindex].m_InfoTask.Length - 2);
                    }
                    // More separators than parameters would make repindex run past the end of rep;
                    // the value count has to fit the parameter list.
                    repindex++;
                }
                else rep[repindex].m_InfoTask += param[cindex].collectionAttribute;
                cindex++;
            }

            m_TestsCode[x]._ExporterValue = rep;
            // The statement needs the stop token followed by at least three more tokens, because
            // the prefix is read at stop index + 3.
            m_TestsCode[x]._CustomerValue = param[cindex + 3].collectionAttribute;

            int y = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, y + 1);
            // Instruction code 12 points at the new m_TestsCode record.
            tokenizerCode[y].classTask = 12;
            tokenizerCode[y].processorTask = x;
        }
        /// <summary>
        /// Compiles everything after the first token as one expression and opens an objectCode
        /// record with both links at -1. ResolveCode and CollectCode later fill those links with
        /// the indexes of their own instructions.
        /// </summary>
        static void ReflectCode(ExceptionContextWorker[] param)
        {
            int len = param.Length;
            ExceptionContextWorker[] varcond = new ExceptionContextWorker[len - 1];
            Array.Copy(param, 1, varcond, 0, varcond.Length);
            // attrinstall is true here; unlike AwakeCode, no flag from an entry is used.
            StatusAttribute _cc = FlushCode(varcond, true);

            int x = objectCode.Length;
            Array.Resize<WatcherManagerAdapter>(ref objectCode, x + 1);
            objectCode[x].m_IdentifierTask = -1;
            objectCode[x].m_DicTask = -1;
            objectCode[x].attributeTask = _cc.m_FilterAttribute;

            int y = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, y + 1);
            tokenizerCode[y].classTask = 2;
            tokenizerCode[y].processorTask = x;
        }
        /// <summary>
        /// Adds instruction code 3 for the newest objectCode record whose m_DicTask is still -1,
        /// and stores this instruction's index in that record's m_IdentifierTask. There has to be
        /// an open record: if none is found, a stays -1 and indexing objectCode with -1 throws.
        /// </summary>
        static void ResolveCode(ExceptionContextWorker[] init)
        {
            int a = -1;
            // Searching from the end makes nesting work: the innermost record not yet closed by
            // CollectCode is found first.
            for (int i = objectCode.Length - 1; i >= 0; i--)
            {
                if (objectCode[i].m_DicTask == -1)
                {
                    a = i;
                    break;
                }
            }

            int x = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, x + 1);
            tokenizerCode[x].classTask = 3;
            tokenizerCode[x].processorTask = a;

            // If two ResolveCode statements hit the same open record, the later one overwrites
            // m_IdentifierTask.
            objectCode[a].m_IdentifierTask = x;
        }
        /// <summary>
        /// Adds instruction code 4 and closes the newest open objectCode record by storing this
        /// instruction's index in its m_DicTask. With no open record, nothing is closed and the
        /// instruction is still added.
        /// </summary>
        static void CollectCode(ExceptionContextWorker[] asset)
        {
            int x = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, x + 1);
            tokenizerCode[x].classTask = 4;
            // processorTask stays -1 here; the link runs the other way, from objectCode back to
            // this instruction.
            tokenizerCode[x].processorTask = -1;

            for (int i = objectCode.Length - 1; i >= 0; i--)
            {
                if (objectCode[i].m_DicTask == -1)
                {
                    objectCode[i].m_DicTask = x;
                    break;
                }
            }
        }
        /// <summary>
        /// Handles a first token of the form name, delimiter, suffix. The name part is looked up in
        /// m_EventCode, the tokens from index 2 up to just before the last one are split at
        /// FindCode's separator, and both halves are compiled. Example: name.x, OPEN, a, SEP, b,
        /// CLOSE gives newasset [a, SEP, b]; FindCode returns 0, so left is [a] and right is [b].
        /// </summary>
        static void InvokeCode(ExceptionContextWorker[] asset)
        {
            // IndexOf finds the first delimiter, so only the text before its first occurrence is
            // used as the name.
            string abc = asset[0].collectionAttribute.Substring(0, asset[0].collectionAttribute.IndexOf(PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487911337)));

            int index = 0;
            // When no entry matches, index ends up equal to m_EventCode.Length and is stored as it
            // is.
            for (; index < m_EventCode.Length; index++)
            {
                if (m_EventCode[index].watcherTask == abc)
                {
                    break;
                }
            }

            int leng = asset.Length;
            // Drops the first two tokens and the last one, so the statement needs at least three
            // tokens.
            ExceptionContextWorker[] newasset = new ExceptionContextWorker[leng - 3];
            Array.Copy(asset, 2, newasset, 0, newasset.Length);

            int k = FindCode(newasset, 0);

            ExceptionContextWorker[] left = new ExceptionContextWorker[k + 1];
            Array.Copy(newasset, 0, left, 0, left.Length);

            // right starts two places after k, which skips the separator token at k + 1.
            ExceptionContextWorker[] right = new ExceptionContextWorker[newasset.Length - k - 2];
            Array.Copy(newasset, k + 2, right, 0, right.Length);

            StatusAttribute _aa = FlushCode(left, true);
            StatusAttribute _bb = FlushCode(right, true);

            int x = _BaseCode.Length;
            Array.Resize<ModelListenerConfig>(ref _BaseCode, x + 1);
            _BaseCode[x].m_ValueTask = index;
            _BaseCode[x].wrapperTask = abc;
            _BaseCode[x].m_TaskTask = _aa.m_FilterAttribute;
            _BaseCode[x]._ListTask = _bb.m_FilterAttribute;

            int y = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, y + 1);
            // Instruction code 13 points at the new _BaseCode record.
            tokenizerCode[y].classTask = 13;
            tokenizerCode[y].processorTask = x;
        }
        /// <summary>
        /// Opens a _SchemaCode record, predicateTask -1, and adds instruction code 5. With two or
        /// more tokens, the second one sets m_CandidateTask by comparison with a keyword,
        /// m_RulesTask becomes true, and the tokens from index 2 on are compiled into m_SetterTask;
        /// with a single token m_RulesTask stays false and no expression is compiled.
        /// </summary>
        static void SelectCode(ExceptionContextWorker[] spec)
        {
            int a = _SchemaCode.Length;
            Array.Resize<ConsumerTask>(ref _SchemaCode, a + 1);
            _SchemaCode[a].predicateTask = -1;
            _SchemaCode[a].m_RulesTask = false;
            if (spec.Length >= 2)
            {
                if (spec[1].collectionAttribute == PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476972862))
                {
                    _SchemaCode[a].m_CandidateTask = true;
                }
                else
                {
                    _SchemaCode[a].m_CandidateTask = false;
                }
                _SchemaCode[a].m_RulesTask = true;
                ExceptionContextWorker[] spec2 = new ExceptionContextWorker[spec.Length - 2];
                Array.Copy(spec, 2, spec2, 0, spec2.Length);
                StatusAttribute _xx = FlushCode(spec2, true);
                _SchemaCode[a].m_SetterTask = _xx.m_FilterAttribute;
            }

            int x = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, x + 1);
            tokenizerCode[x].classTask = 5;
            tokenizerCode[x].processorTask = a;

            // The record keeps the index of its own opening instruction, so later code can go from
            // the record back to the instruction list.
            _SchemaCode[a]._SystemTask = x;
        }
        /// <summary>
        /// Adds instruction code 6 pointing at the newest _SchemaCode record that CountCode has not
        /// closed yet; the tokens are ignored. With no open record, processorTask is -1.
        /// </summary>
        static void ComputeCode(ExceptionContextWorker[] tokens)
        {
            int a = -1;
            for (int i = _SchemaCode.Length - 1; i >= 0; i--)
            {
                if (_SchemaCode[i].predicateTask == -1)
                {
                    a = i;
                    break;
                }
            }

            int x = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, x + 1);
            tokenizerCode[x].classTask = 6;
            tokenizerCode[x].processorTask = a;
        }
        /// <summary>
        /// Adds instruction code 10 with processorTask fixed at 0; the tokens are ignored and no
        /// table record is made.
        /// </summary>
        static void FillCode(ExceptionContextWorker[] value)
        {
            int x = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, x + 1);
            tokenizerCode[x].classTask = 10;
            tokenizerCode[x].processorTask = 0;
        }
        /// <summary>
        /// Same search as ComputeCode, but the instruction gets code 7; the newest open _SchemaCode
        /// record is referred to and stays open.
        /// </summary>
        static void RateCode(ExceptionContextWorker[] tokens)
        {
            int a = -1;
            for (int i = _SchemaCode.Length - 1; i >= 0; i--)
            {
                if (_SchemaCode[i].predicateTask == -1)
                {
                    a = i;
                    break;
                }
            }

            int x = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, x + 1);
            tokenizerCode[x].classTask = 7;
            tokenizerCode[x].processorTask = a;
        }
        /// <summary>
        /// Adds instruction code 8 and closes the newest open _SchemaCode record by storing this
        /// instruction's index in its predicateTask. The instruction points back at that record, or
        /// at -1 if none was open.
        /// </summary>
        static void CountCode(ExceptionContextWorker[] key)
        {
            int x = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, x + 1);
            tokenizerCode[x].classTask = 8;

            int r = -1;
            for (int i = _SchemaCode.Length - 1; i >= 0; i--)
            {
                if (_SchemaCode[i].predicateTask == -1)
                {
                    _SchemaCode[i].predicateTask = x;
                    r = i;
                    break;
                }
            }

            tokenizerCode[x].processorTask = r;
        }
        /// <summary>
        /// Compiles a call written as a statement. second_low is the index of the called function
        /// in mapperError, whose m_AuthenticationValue describes the parameters. Tokens from index
        /// 2 up to just before the last one are split into arguments by
        /// RequestMappingMapper.RevertIdentifier, and each argument is compiled on its own.
        /// _TagTask ends up as the highest argument level, plus one for five named functions.
        /// </summary>
        static void ForgotCode(ExceptionContextWorker[] config, int second_low)
        {
            string name = config[0].collectionAttribute;

            int x = _PolicyCode.Length;
            Array.Resize<DatabaseTask>(ref _PolicyCode, x + 1);
            _PolicyCode[x]._ComposerTask = name;
            _PolicyCode[x]._StateTask = false;


            int atb = 0;

            // With three tokens or fewer, no argument list is read and repositoryTask is empty.
            if (config.Length > 3)
            {
                ExceptionContextWorker[] config2 = new ExceptionContextWorker[config.Length - 3];
                // Starts at index 2 and takes Length - 3 tokens, so the name, the token after it
                // and the last token are dropped. For name, OPEN, a, CLOSE that leaves [a].
                Array.Copy(config, 2, config2, 0, config2.Length);

                ParameterVisitorDef[] config3 = RequestMappingMapper.RevertIdentifier(config2);
                _PolicyCode[x].repositoryTask = new RoleManagerAdapter[config3.Length];
                // Argument i is matched with parameter i, so the call may not pass more arguments
                // than the function declares.
                for (int i = 0; i < config3.Length; i++)
                {
                    // md is true when the parameter's dispatcherValue equals any of three
                    // keywords; it is passed as attrinstall and stored in m_CreatorTask.
                    bool md = ((false
                    || CollectionListenerConfig.mapperError[second_low].m_AuthenticationValue[i].dispatcherValue == PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878928187)
                    || CollectionListenerConfig.mapperError[second_low].m_AuthenticationValue[i].dispatcherValue == PublisherConsumer.CollectWrapper(-1057435676 ^ -1057447354)
                    || CollectionListenerConfig.mapperError[second_low].m_AuthenticationValue[i].dispatcherValue == PublisherConsumer.CollectWrapper(~1688721436 ^ -1688712615))
                    ? 1 : 0)
                    == 1;

                    StatusAttribute _dd = FlushCode(config3[i].m_IteratorValue, md);

                    _PolicyCode[x].repositoryTask[i].utilsTask = _dd.m_FilterAttribute;

                    _PolicyCode[x].repositoryTask[i].m_CreatorTask = md;
                    _PolicyCode[x].repositoryTask[i]._IteratorTask = CollectionListenerConfig.mapperError[second_low].m_AuthenticationValue[i].m_AdvisorValue;
                    // atb keeps the highest level among the arguments, starting from 0.
                    atb = Math.Max(atb, _dd.m_AdapterAttribute);
                }
            }
            else
            {
                _PolicyCode[x].repositoryTask = new RoleManagerAdapter[0];
            }

            if (
                _PolicyCode[x]._ComposerTask == PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986850043)
                || _PolicyCode[x]._ComposerTask == PublisherConsumer.CollectWrapper(~-58467288 ^ 58544027)
                || _PolicyCode[x]._ComposerTask == PublisherConsumer.CollectWrapper(-662181988 ^ -662271034)
                || _PolicyCode[x]._ComposerTask == PublisherConsumer.CollectWrapper(-662181988 ^ -662270986)
                || _PolicyCode[x]._ComposerTask == PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468700792))
            {
                // Calls to these five names count one level above their arguments, the same rule
                // FlushCode uses for calls inside expressions.
                atb += 1;
            }
            _PolicyCode[x]._TagTask = atb;

            int y = tokenizerCode.Length;
            Array.Resize<ProxyMapperResolver>(ref tokenizerCode, y + 1);
            // Instruction code 9 points at the new _PolicyCode record.
            tokenizerCode[y].classTask = 9;
            tokenizerCode[y].processorTask = x;
        }
        /// <summary>
        /// Returns a node array with the map entries appended after those of config, in order.
        /// Array.Resize makes a larger array when map is not empty, so the caller's config array is
        /// not extended in place.
        /// </summary>
        static DescriptorIssuerDeSerializer[] DisableCode(DescriptorIssuerDeSerializer[] config, DescriptorIssuerDeSerializer[] map)
        {
            int len = config.Length;
            int len2 = map.Length;

            Array.Resize(ref config, len + len2);
            for (int i = 0; i < len2; i++)
            {
                config[len + i] = map[i];
            }

            return config;
        }
        /// <summary>
        /// Wraps each token text in an ExceptionContextWorker marked as raw text (writerAttribute
        /// 0), the state FlushCode starts from. The result has the same length and order as item.
        /// </summary>
        static ExceptionContextWorker[] CheckCode(string[] item)
        {
            ExceptionContextWorker[] res = new ExceptionContextWorker[item.Length];

            for (int i = 0; i < item.Length; i++)
            {
                res[i].collectionAttribute = item[i];
                res[i].writerAttribute = 0;
            }

            return res;
        }
        /// <summary>
        /// Compiles one expression token list into nodes appended to tag, and returns that list
        /// together with the root's level. writerAttribute gives each token's kind: 0 raw text, 1
        /// an m_EventCode entry, 2 a _PolicyCode call, 3 a node in tag, 4 a member of an
        /// m_TestsCode record, 5 the suffix form of a name. The passes run in a fixed order,
        /// replacing recognised text with placeholders and blanking consumed tokens, and blank
        /// tokens are removed between passes; earlier passes bind tighter. When no tag is given, a
        /// new empty list is started.
        /// </summary>
        static StatusAttribute FlushCode(ExceptionContextWorker[] first, bool attrinstall, DescriptorIssuerDeSerializer[] tag = null)
        {
            if (tag == null)
            {
                tag = new DescriptorIssuerDeSerializer[] { };
            }

            ExceptionContextWorker[] tmp = new ExceptionContextWorker[0];

            for (int i = 0; i < first.Length; i++)
            {
                // First pass: literal tokens. Each one becomes a new unnamed m_EventCode entry,
                // and the token is changed to kind 1 pointing at that entry, with level 0.
                if (first[i].writerAttribute == 0)
                {
                    // AdapterContainer.PostCode decides whether the text is taken as a number;
                    // double.Parse then reads it using the current culture, so any text PostCode
                    // accepts has to be parsable that way.
                    if (AdapterContainer.PostCode(first[i].collectionAttribute))
                    {
                        int x = m_EventCode.Length;
                        Array.Resize<IndexerVisitorDef>(ref m_EventCode, x + 1);
                        m_EventCode[x]._ValTask = true;
                        m_EventCode[x].m_PublisherTask = false;
                        m_EventCode[x]._StructTask = double.Parse(first[i].collectionAttribute);


                        first[i].writerAttribute = 1;
                        first[i].interceptorAttribute = x;
                        first[i].m_ProducerAttribute = true;
                        first[i].collectionAttribute = PublisherConsumer.CollectWrapper(-696088460 ^ -695999234);
                        first[i].invocationAttribute = 0;
                    }
                    // A token that starts and ends with the two delimiter texts becomes an entry
                    // whose refTask is the inner text: Substring(1, Length - 2) removes one
                    // character at each end, so a two-character token gives an empty string.
                    if (first[i].collectionAttribute.StartsWith(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968924010)) && first[i].collectionAttribute.EndsWith(PublisherConsumer.CollectWrapper(1402013900 ^ 1402020390)))
                    {
                        int x = m_EventCode.Length;
                        Array.Resize<IndexerVisitorDef>(ref m_EventCode, x + 1);
                        m_EventCode[x]._ValTask = false;
                        m_EventCode[x].m_PublisherTask = false;
                        m_EventCode[x].refTask = first[i].collectionAttribute.Substring(1, first[i].collectionAttribute.Length - 2);

                        first[i].writerAttribute = 1;
                        first[i].interceptorAttribute = x;
                        first[i].m_ProducerAttribute = false;
                        first[i].collectionAttribute = PublisherConsumer.CollectWrapper(-790105775 ^ -790192677);
                        first[i].invocationAttribute = 0;
                    }
                }
            }
            // Second pass: a raw token ending with the suffix is cut at its first delimiter and
            // looked up by name; if found it becomes kind 5 pointing at that entry. If no name
            // matches, the token stays raw for the later passes.
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].writerAttribute == 0)
                {
                    if (first[i].collectionAttribute.EndsWith(PublisherConsumer.CollectWrapper(692693301 ^ 692635043)))
                    {
                        string find = first[i].collectionAttribute.Substring(0, first[i].collectionAttribute.IndexOf(PublisherConsumer.CollectWrapper(1825464351 ^ 1825458773)));
                        for (int j = 0; j < m_EventCode.Length; j++)
                        {
                            if (m_EventCode[j].watcherTask == find)
                            {
                                first[i].writerAttribute = 5;
                                first[i].interceptorAttribute = j;
                                first[i].m_ProducerAttribute = true;
                                first[i].collectionAttribute = PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48934307);
                                first[i].invocationAttribute = 0;
                                break;
                            }
                        }
                    }
                }
            }

            // Third pass: member references. A raw token starting with a record's _CustomerValue
            // plus a separator names a member of that m_TestsCode record. An optional bracket
            // after it is compiled into _ExporterAttribute, and the member's flags come from the
            // matching _SpecificationValue of that record's mapperError entry.
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].writerAttribute == 0)
                {
                    DescriptorIssuerDeSerializer[] config = new DescriptorIssuerDeSerializer[0];

                    for (int j = 0; j < m_TestsCode.Length; j++)
                    {

                        if (first[i].collectionAttribute.StartsWith(m_TestsCode[j]._CustomerValue + PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844468990)))
                        {
                            int prev = i;
                            int maxb = 0;

                            if (i < first.Length - 1)
                            {
                                // Bracket scan, repeated in the later passes: the opening token is
                                // blanked, then tokens are moved into tmp2 and blanked until the
                                // closing token that ends depth zero is reached and blanked.
                                // emptyspot counts nested openings, so for a, U, b, V, V, where U
                                // opens and V closes, the first V is kept in tmp2 and the second
                                // one ends the scan.
                                if (first[i + 1].collectionAttribute == PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968950306))
                                {
                                    ExceptionContextWorker[] tmp2 = new ExceptionContextWorker[0];

                                    int emptyspot = 0;
                                    first[i + 1].collectionAttribute = "";

                                    for (prev = i + 2; prev < first.Length; prev++)
                                    {
                                        if (first[prev].collectionAttribute == PublisherConsumer.CollectWrapper(-815998929 ^ -816030835))
                                        {
                                            emptyspot++;
                                        }
                                        if (first[prev].collectionAttribute == PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207503861))
                                        {
                                            if (emptyspot == 0)
                                            {
                                                first[prev].collectionAttribute = "";
                                                break;
                                            }
                                            else
                                            {
                                                emptyspot--;
                                            }
                                        }
                                        int tmplen = tmp2.Length;
                                        Array.Resize<ExceptionContextWorker>(ref tmp2, tmplen + 1);
                                        tmp2[tmplen] = first[prev];
                                        first[prev].collectionAttribute = "";
                                    }

                                    // The bracket contents are compiled into their own node list,
                                    // not into tag, with attrinstall true; that list is stored on
                                    // the token and the level of its root becomes maxb.
                                    StatusAttribute _ff = FlushCode(tmp2, true);
                                    maxb = _ff.m_AdapterAttribute;
                                    config = _ff.m_FilterAttribute;
                                }
                            }

                            // The member name is the text after the first separator in the token.
                            string abc = first[i].collectionAttribute.Substring(first[i].collectionAttribute.IndexOf(PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182180030)) + 1);

                            int x = -1;
                            int y = -1;
                            x = 0;
                            // The inner break stops at the matching member and the outer break at
                            // the first function whose name equals the record's _ProductValue. If
                            // either search fails, x or y equals the array length and the reads
                            // below go past the end.
                            for (; x < CollectionListenerConfig.mapperError.Length; x++)
                            {
                                if (CollectionListenerConfig.mapperError[x]._DefinitionValue == m_TestsCode[j]._ProductValue)
                                {
                                    y = 0;
                                    for (; y < CollectionListenerConfig.mapperError[x]._SpecificationValue.Length; y++)
                                    {
                                        if (CollectionListenerConfig.mapperError[x]._SpecificationValue[y].watcherTask == abc)
                                        {
                                            break;
                                        }
                                    }
                                    break;
                                }
                            }

                            first[i].collectionAttribute = PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655413734);
                            // The token becomes kind 4: interceptorAttribute is the m_TestsCode
                            // index, _ProductAttribute the member index, and the level comes from
                            // the bracket, or is 0 without one.
                            first[i].m_ProducerAttribute = CollectionListenerConfig.mapperError[x]._SpecificationValue[y]._ValTask;
                            first[i].writerAttribute = 4;
                            first[i].interceptorAttribute = j;
                            first[i]._ProductAttribute = y;
                            first[i]._ExporterAttribute = config;
                            first[i].m_CustomerAttribute = CollectionListenerConfig.mapperError[x]._SpecificationValue[y].m_PublisherTask;
                            first[i].invocationAttribute = maxb;
                            // Setting i to prev makes the scan go on after the bracket's closing
                            // token; without a bracket prev is still i and the scan simply moves
                            // to the next token.
                            i = prev;
                            break;
                        }
                    }
                }
            }

            // Removes blanked tokens so that neighbours become adjacent; the passes below expect
            // operands and operators right next to each other. The same step follows each later
            // pass.
            tmp = new ExceptionContextWorker[0];
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute != "")
                {
                    int len = tmp.Length;
                    Array.Resize<ExceptionContextWorker>(ref tmp, len + 1);
                    tmp[len] = first[i];
                }
            }
            first = tmp;

            // Fourth pass: a raw token that equals a declared name becomes kind 1 pointing at that
            // entry, with an optional bracket compiled in the same way as for members. The first
            // entry with that name wins.
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].writerAttribute == 0)
                {
                    DescriptorIssuerDeSerializer[] config = new DescriptorIssuerDeSerializer[0];

                    for (int j = 0; j < m_EventCode.Length; j++)
                    {
                        if (m_EventCode[j].watcherTask == first[i].collectionAttribute)
                        {
                            int prev = i;
                            int maxb = 0;

                            if (i < first.Length - 1)
                            {
                                if (first[i + 1].collectionAttribute == PublisherConsumer.CollectWrapper(~-888753555 ^ 888786480))
                                {
                                    ExceptionContextWorker[] tmp2 = new ExceptionContextWorker[0];

                                    int emptyspot = 0;
                                    first[i + 1].collectionAttribute = "";

                                    for (prev = i + 2; prev < first.Length; prev++)
                                    {
                                        if (first[prev].collectionAttribute == PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640428338))
                                        {
                                            emptyspot++;
                                        }
                                        if (first[prev].collectionAttribute == PublisherConsumer.CollectWrapper(1282978579 ^ 1282939509))
                                        {
                                            if (emptyspot == 0)
                                            {
                                                first[prev].collectionAttribute = "";
                                                break;
                                            }
                                            else
                                            {
                                                emptyspot--;
                                            }
                                        }
                                        int tmplen = tmp2.Length;
                                        Array.Resize<ExceptionContextWorker>(ref tmp2, tmplen + 1);
                                        tmp2[tmplen] = first[prev];
                                        first[prev].collectionAttribute = "";
                                    }
                                    StatusAttribute _gg = FlushCode(tmp2, true);
                                    maxb = _gg.m_AdapterAttribute;
                                    config = _gg.m_FilterAttribute;
                                }
                            }

                            // The level is the larger of the bracket's level and the name's
                            // _ItemTask, which AwakeCode raised with every assignment to it.
                            maxb = Math.Max(maxb, m_EventCode[j]._ItemTask);
                            first[i].collectionAttribute = PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479466734);
                            first[i].m_ProducerAttribute = m_EventCode[j]._ValTask;
                            first[i].writerAttribute = 1;
                            first[i].interceptorAttribute = j;
                            first[i]._ExporterAttribute = config;
                            first[i].m_CustomerAttribute = m_EventCode[j].m_PublisherTask;
                            first[i].invocationAttribute = maxb;
                            i = prev;
                            break;
                        }
                    }
                }
            }

            tmp = new ExceptionContextWorker[0];
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute != "")
                {
                    int len = tmp.Length;
                    Array.Resize<ExceptionContextWorker>(ref tmp, len + 1);
                    tmp[len] = first[i];
                }
            }
            first = tmp;

            // Fifth pass: a raw token equal to a mapperError name is a call. A _PolicyCode record
            // is made for it; then come an optional bracket, which becomes expressionTask, and,
            // when the function declares parameters, an argument list that is split by
            // RevertIdentifier, with each argument compiled on its own.
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].writerAttribute == 0)
                {
                    for (int j = 0; j < CollectionListenerConfig.mapperError.Length; j++)
                    {
                        if (first[i].collectionAttribute == CollectionListenerConfig.mapperError[j]._DefinitionValue)
                        {
                            int maxb = 0;
                            DescriptorIssuerDeSerializer[] config = new DescriptorIssuerDeSerializer[0];
                            ExceptionContextWorker[] config2 = new ExceptionContextWorker[0];

                            int x = _PolicyCode.Length;
                            Array.Resize<DatabaseTask>(ref _PolicyCode, x + 1);
                            _PolicyCode[x]._ComposerTask = CollectionListenerConfig.mapperError[j]._DefinitionValue;
                            // clientTask is true when the function's _ExceptionValue equals the
                            // keyword; the same test sets the token's m_ProducerAttribute further
                            // below.
                            _PolicyCode[x].clientTask = (CollectionListenerConfig.mapperError[j]._ExceptionValue == PublisherConsumer.CollectWrapper(1424833727 ^ 1424838965) ? 1 : 0) == 1;
                            _PolicyCode[x].m_MerchantTask = CollectionListenerConfig.mapperError[j]._ServerValue;
                            _PolicyCode[x]._StateTask = true;
                            _PolicyCode[x].expressionTask = new DescriptorIssuerDeSerializer[0];

                            int prev = i;
                            if (i < first.Length - 1)
                            {
                                if (first[i + 1].collectionAttribute == PublisherConsumer.CollectWrapper(833909565 ^ 833941663))
                                {
                                    ExceptionContextWorker[] tmp2 = new ExceptionContextWorker[0];

                                    int emptyspot = 0;
                                    first[i + 1].collectionAttribute = "";

                                    for (prev = i + 2; prev < first.Length; prev++)
                                    {
                                        if (first[prev].collectionAttribute == PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820046491))
                                        {
                                            emptyspot++;
                                        }
                                        if (first[prev].collectionAttribute == PublisherConsumer.CollectWrapper(1402013900 ^ 1402053034))
                                        {
                                            if (emptyspot == 0)
                                            {
                                                first[prev].collectionAttribute = "";
                                                break;
                                            }
                                            else
                                            {
                                                emptyspot--;
                                            }
                                        }
                                        int tmplen = tmp2.Length;
                                        Array.Resize<ExceptionContextWorker>(ref tmp2, tmplen + 1);
                                        tmp2[tmplen] = first[prev];
                                        first[prev].collectionAttribute = "";
                                    }
                                    StatusAttribute _hh = FlushCode(tmp2, true);
                                    maxb = _hh.m_AdapterAttribute;
                                    config = _hh.m_FilterAttribute;
                                    _PolicyCode[x].expressionTask = config;
                                }
                            }
                            // a is the last position taken by the optional bracket, or the name
                            // itself without a bracket; the argument list has to start right after
                            // it.
                            int a = prev;


                            if (CollectionListenerConfig.mapperError[j].m_AuthenticationValue.Length > 0)
                            {
                                // Without the opening token, config2 stays empty and is still
                                // handed to RevertIdentifier, so the parameter loop below runs
                                // over whatever it returns for no tokens.
                                if (first[a + 1].collectionAttribute == PublisherConsumer.CollectWrapper(~-58467288 ^ 58468021))
                                {
                                    first[a + 1].collectionAttribute = "";
                                    int withCount = 0;

                                    for (prev = a + 2; prev < first.Length; prev++)
                                    {
                                        // Argument scanning uses the same depth counting as the
                                        // bracket scan, so nested brackets inside an argument are
                                        // kept.
                                        if (first[prev].collectionAttribute == PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932600788))
                                        {
                                            withCount++;
                                        }
                                        if (first[prev].collectionAttribute == PublisherConsumer.CollectWrapper(2058502531 ^ 2058503403))
                                        {
                                            if (withCount == 0)
                                            {
                                                first[prev].collectionAttribute = "";
                                                break;
                                            }
                                            else
                                            {
                                                withCount--;
                                            }
                                        }
                                        int tmplen = config2.Length;
                                        Array.Resize<ExceptionContextWorker>(ref config2, tmplen + 1);
                                        config2[tmplen] = first[prev];
                                        first[prev].collectionAttribute = "";
                                    }
                                }
                                ParameterVisitorDef[] config3 = RequestMappingMapper.RevertIdentifier(config2);
                                int len = config3.Length;
                                _PolicyCode[x].repositoryTask = new RoleManagerAdapter[len];
                                for (int y = 0; y < len; y++)
                                {
                                    _PolicyCode[x].repositoryTask[y]._IteratorTask = CollectionListenerConfig.mapperError[j].m_AuthenticationValue[y].m_AdvisorValue;
                                    // m_CreatorTask and the attrinstall for compiling the argument
                                    // come from comparing the parameter's dispatcherValue with two
                                    // keyword texts.
                                    _PolicyCode[x].repositoryTask[y].m_CreatorTask = (CollectionListenerConfig.mapperError[j].m_AuthenticationValue[y].dispatcherValue == PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265196402) ? 1 : 0) == 1;
                                    StatusAttribute _ii = FlushCode(config3[y].m_IteratorValue, (CollectionListenerConfig.mapperError[j].m_AuthenticationValue[y].dispatcherValue == PublisherConsumer.CollectWrapper(185934115 ^ 185945257) ? 1 : 0) == 1);
                                    maxb = Math.Max(maxb, _ii.m_AdapterAttribute);
                                    _PolicyCode[x].repositoryTask[y].utilsTask = _ii.m_FilterAttribute;
                                }
                            }
                            else
                            {
                                _PolicyCode[x].repositoryTask = new RoleManagerAdapter[0];
                            }

                            // These five function names add one level on top of the highest level
                            // of their bracket and arguments.
                            if (
                                CollectionListenerConfig.mapperError[j]._DefinitionValue == PublisherConsumer.CollectWrapper(~217886587 ^ -217957180) ||
                                CollectionListenerConfig.mapperError[j]._DefinitionValue == PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48945181) ||
                                CollectionListenerConfig.mapperError[j]._DefinitionValue == PublisherConsumer.CollectWrapper(1282978579 ^ 1283055433) ||
                                CollectionListenerConfig.mapperError[j]._DefinitionValue == PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013502934) ||
                                CollectionListenerConfig.mapperError[j]._DefinitionValue == PublisherConsumer.CollectWrapper(466093610 ^ 466184790)
                            )
                            {
                                maxb += 1;
                            }

                            first[i].collectionAttribute = PublisherConsumer.CollectWrapper(-875163803 ^ -875076625);
                            first[i].m_ProducerAttribute = (CollectionListenerConfig.mapperError[j]._ExceptionValue == PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182165374) ? 1 : 0) == 1;
                            // The token becomes kind 2 pointing at the new _PolicyCode record, and
                            // it carries the bracket's node list in _ExporterAttribute.
                            first[i].writerAttribute = 2;
                            first[i].interceptorAttribute = x;
                            first[i].m_CustomerAttribute = CollectionListenerConfig.mapperError[j]._ServerValue;
                            first[i]._ExporterAttribute = config;
                            first[i].invocationAttribute = maxb;
                            // i becomes prev + 1, so after the loop's own increment the scan goes
                            // on at prev + 2.
                            i = prev + 1;


                            break;
                        }
                    }
                }
            }

            tmp = new ExceptionContextWorker[0];
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute != "")
                {
                    int len = tmp.Length;
                    Array.Resize<ExceptionContextWorker>(ref tmp, len + 1);
                    tmp[len] = first[i];
                }
            }
            first = tmp;

            // Sixth pass: grouping. The contents up to the matching close are compiled into the
            // same tag list, and the closing slot becomes a kind 3 token that points at the
            // group's root node. This runs after names and calls, so brackets that belong to them
            // have already been taken.
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178922826))
                {
                    int prev;

                    int emptyspot = 0;
                    first[i].collectionAttribute = "";
                    ExceptionContextWorker[] tmp2 = new ExceptionContextWorker[0];

                    for (prev = i + 1; prev < first.Length; prev++)
                    {
                        if (first[prev].collectionAttribute == PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777886690))
                        {
                            emptyspot++;
                        }
                        if (first[prev].collectionAttribute == PublisherConsumer.CollectWrapper(255643143 ^ 255642479))
                        {
                            if (emptyspot == 0)
                            {
                                first[prev].collectionAttribute = "";
                                break;
                            }
                            else
                            {
                                emptyspot--;
                            }
                        }
                        int tmplen = tmp2.Length;
                        Array.Resize<ExceptionContextWorker>(ref tmp2, tmplen + 1);
                        tmp2[tmplen] = first[prev];
                        first[prev].collectionAttribute = "";
                    }

                    // Passing tag lets the nested call append its nodes to the shared list; the
                    // list it returns replaces tag.
                    StatusAttribute _jj = FlushCode(tmp2, attrinstall, tag);
                    tag = _jj.m_FilterAttribute;
                    first[prev].collectionAttribute = PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796911613);
                    first[prev].writerAttribute = 3;
                    // tag.Length - 1 is the group's root, because FlushCode appends the outermost
                    // node of an expression last.
                    first[prev].interceptorAttribute = tag.Length - 1;
                    first[prev].m_ProducerAttribute = attrinstall;
                    first[prev].m_CustomerAttribute = false;
                    first[prev].invocationAttribute = _jj.m_AdapterAttribute;

                    // Setting i to prev goes on after the group. A group at the start of the list
                    // leaves its placeholder at the closing slot, which compaction then moves
                    // forward.
                    i = prev;
                }

            }

            tmp = new ExceptionContextWorker[0];
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute != "")
                {
                    int len = tmp.Length;
                    Array.Resize<ExceptionContextWorker>(ref tmp, len + 1);
                    tmp[len] = first[i];
                }
            }
            first = tmp;

            // Seventh pass: a prefix operator. The loop stops before the last token, so there is
            // always an operand after it. A node with _TokenTask 15 copies the operand's kind,
            // index, member index and node list, and the operand slot becomes a kind 3 token
            // pointing at that node.
            for (int i = 0; i < first.Length - 1; i++)
            {
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619067566))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(-1622950589 ^ -1623010871);
                    first[i].collectionAttribute = "";
                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 15;
                    tag[x]._DecoratorTask = first[i + 1].writerAttribute;
                    tag[x].initializerTask = first[i + 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i + 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i + 1]._ExporterAttribute;


                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    // The operand's level is kept as it is; a prefix operator adds no level.
                    first[i + 1].invocationAttribute = first[i + 1].invocationAttribute;
                }
            }

            tmp = new ExceptionContextWorker[0];
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute != "")
                {
                    int len = tmp.Length;
                    Array.Resize<ExceptionContextWorker>(ref tmp, len + 1);
                    tmp[len] = first[i];
                }
            }
            first = tmp;

            // First binary tier, codes 2 and 3. Starting at 1 and stopping before the last token
            // makes sure there are operands on both sides. The left operand and the operator are
            // blanked, and the right slot becomes a kind 3 token for the new node. Because of
            // that, x P y P z groups from the left: the second P finds the first one's node as its
            // left operand.
            for (int i = 1; i < first.Length - 1; i++)
            {
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(-1360532851 ^ -1360541563))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662649572);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 2;
                    // The node stores the kind, index, member index and node list of both
                    // operands; a kind 3 operand here refers to an earlier node in tag, which is
                    // how the tree is linked.
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    // The node's level is the larger of its two operands' levels.
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(-1680602337 ^ -1680592819))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(~1443813108 ^ -1443871359);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 3;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
            }

            tmp = new ExceptionContextWorker[0];
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute != "")
                {
                    int len = tmp.Length;
                    Array.Resize<ExceptionContextWorker>(ref tmp, len + 1);
                    tmp[len] = first[i];
                }
            }
            first = tmp;

            // Second tier, codes 4 and 5. It runs after the first tier's result has been
            // compacted, so in x P y Q z with P in the first tier, Q here sees the node for x P y
            // as its left operand.
            for (int i = 1; i < first.Length - 1; i++)
            {
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(1111744931 ^ 1111746031))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(236375648 ^ 236430058);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 4;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }

                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169760736))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986849841);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 5;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
            }

            tmp = new ExceptionContextWorker[0];
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute != "")
                {
                    int len = tmp.Length;
                    Array.Resize<ExceptionContextWorker>(ref tmp, len + 1);
                    tmp[len] = first[i];
                }
            }
            first = tmp;

            // Third tier, a single operator with code 6, applied left to right over the compacted
            // result of the tiers before it.
            for (int i = 1; i < first.Length - 1; i++)
            {
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372803028))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820053427);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 6;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
            }

            tmp = new ExceptionContextWorker[0];
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute != "")
                {
                    int len = tmp.Length;
                    Array.Resize<ExceptionContextWorker>(ref tmp, len + 1);
                    tmp[len] = first[i];
                }
            }
            first = tmp;

            // Fourth tier, codes 7 to 12, all at the same level and taken left to right as they
            // come in the list.
            for (int i = 1; i < first.Length - 1; i++)
            {
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(~-239782342 ^ 239794189))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(-662181988 ^ -662271210);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 7;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878946183))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12553528);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 8;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(~217886587 ^ -217885188))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986849841);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 9;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;
                    // Codes 9 and 10 also store the left operand's m_ProducerAttribute in
                    // _GlobalTask, which the other operators do not.
                    tag[x]._GlobalTask = first[i - 1].m_ProducerAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29059894))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878993467);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 10;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;
                    tag[x]._GlobalTask = first[i - 1].m_ProducerAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(692693301 ^ 692690441))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400808107);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 11;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159154328))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(185934115 ^ 185879977);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 12;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
            }

            tmp = new ExceptionContextWorker[0];
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute != "")
                {
                    int len = tmp.Length;
                    Array.Resize<ExceptionContextWorker>(ref tmp, len + 1);
                    tmp[len] = first[i];
                }
            }
            first = tmp;

            // Fifth tier, a single operator with code 13.
            for (int i = 1; i < first.Length - 1; i++)
            {
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(~-58467288 ^ 58543977))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(-193735 ^ -235597);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 13;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
            }

            tmp = new ExceptionContextWorker[0];
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute != "")
                {
                    int len = tmp.Length;
                    Array.Resize<ExceptionContextWorker>(ref tmp, len + 1);
                    tmp[len] = first[i];
                }
            }
            first = tmp;

            // Sixth and last tier, code 14, so it binds loosest of all binary operators.
            for (int i = 1; i < first.Length - 1; i++)
            {
                if (first[i].collectionAttribute == PublisherConsumer.CollectWrapper(2093312584 ^ 2093221504))
                {
                    first[i + 1].collectionAttribute = PublisherConsumer.CollectWrapper(-267676675 ^ -267714697);
                    first[i - 1].collectionAttribute = "";
                    first[i].collectionAttribute = "";

                    int x = tag.Length;
                    Array.Resize<DescriptorIssuerDeSerializer>(ref tag, x + 1);
                    tag[x]._TokenTask = 14;
                    tag[x]._DecoratorTask = first[i - 1].writerAttribute;
                    tag[x].initializerTask = first[i - 1].interceptorAttribute;
                    tag[x].m_PrinterTask = first[i - 1]._ProductAttribute;
                    tag[x].m_FactoryTask = first[i - 1]._ExporterAttribute;
                    tag[x]._RecordTask = first[i + 1].writerAttribute;
                    tag[x].m_DefinitionTask = first[i + 1].interceptorAttribute;
                    tag[x]._ParameterTask = first[i + 1]._ProductAttribute;
                    tag[x].eventTask = first[i + 1]._ExporterAttribute;

                    first[i + 1].writerAttribute = 3;
                    first[i + 1].interceptorAttribute = x;
                    first[i + 1].m_ProducerAttribute = attrinstall;
                    first[i + 1].m_CustomerAttribute = false;
                    first[i + 1].invocationAttribute = Math.Max(first[i - 1].invocationAttribute, first[i + 1].invocationAttribute);
                }
            }

            tmp = new ExceptionContextWorker[0];
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i].collectionAttribute != "")
                {
                    int len = tmp.Length;
                    Array.Resize<ExceptionContextWorker>(ref tmp, len + 1);
                    tmp[len] = first[i];
                }
            }
            first = tmp;

            // After all passes a well-formed expression has been reduced to one token; two or more
            // left over shows a message, and the first one is still used as the root.
            if (first.Length >= 2)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(1282978579 ^ 1283055555));
            }

            // A first token whose text is not this placeholder shows a message. first has to
            // contain at least one token here, so empty input makes first[0] fail.
            if (first[0].collectionAttribute != PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65583838))
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932545092));
            }

            // A single operand that is not yet a node, such as a lone name or literal, is wrapped
            // in a node with _TokenTask 0, so the last entry of tag is always the root.
            if (first[0].writerAttribute != 3)
            {
                int r = tag.Length;
                Array.Resize<DescriptorIssuerDeSerializer>(ref tag, r + 1);
                tag[r]._TokenTask = 0;
                tag[r]._DecoratorTask = first[0].writerAttribute;
                tag[r].initializerTask = first[0].interceptorAttribute;
                tag[r].m_PrinterTask = first[0]._ProductAttribute;
                tag[r].m_FactoryTask = first[0]._ExporterAttribute;
            }

            // m_AdapterAttribute carries the root's level to callers, which add it into _ItemTask,
            // _TagTask or the level of an enclosing token.
            return new StatusAttribute
            {
                m_FilterAttribute = tag,
                m_AdapterAttribute = first[0].invocationAttribute
            };
        }
        /// <summary>
        /// Returns the index of the last token before the first separator at depth zero, searching
        /// from reg_offset. Example: for a, SEP, b from 0 it returns 0. If no separator is found it
        /// returns Length - 2, because the last token is never examined; for ten tokens that is 8.
        /// </summary>
        static int FindCode(ExceptionContextWorker[] last, int reg_offset)//before this end
        {
            // An offset past the end gives Length - 1. OrderCode then makes varnot with a negative
            // length, which throws, so it depends on getting here with at least three tokens.
            if (reg_offset > last.Length - 1)
            {
                return last.Length - 1;
            }
            else
            {
                int i;

                int withcount = 0;

                for (i = reg_offset; i < last.Length; i++)
                {
                    // The final token is never checked, so a separator there goes unnoticed and
                    // the result is Length - 2.
                    if (i == last.Length - 1) break;
                    if (last[i].collectionAttribute == PublisherConsumer.CollectWrapper(-1680602337 ^ -1680601533) && withcount == 0) break;
                    // The two keywords raise and lower withcount, so a separator inside a nested
                    // bracket does not end the search.
                    if (last[i].collectionAttribute == PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722811135)) withcount++;
                    if (last[i].collectionAttribute == PublisherConsumer.CollectWrapper(unchecked(910192922 ^ 910193778))) withcount--;
                }

                // i - 1 turns the separator's position into the position of the last token before
                // it; a separator right at reg_offset gives reg_offset - 1.
                return i - 1;
            }
        }
    }
}
