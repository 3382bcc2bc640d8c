/*
 * Validates statements that arrive already split into token arrays and turns each one into output
 * text in m_PrinterValue, or into a nonzero _TokenValue with a message in m_InitializerValue; code
 * 0 means success. Token literals and message text come from PublisherConsumer.CollectWrapper
 * keys. Block statements share the static _MappingError array as a stack of open-block markers.
 * LogoutAttribute and ViewAttribute push only after their expression checks pass, and
 * WriteAttribute and VisitAttribute pop only when their own marker is on top. RemoveAttribute,
 * PopAttribute and CancelAttribute only read the stack. Expression pieces are checked by
 * FlushTemplate with a kind key, CustomizeAttribute appends a new entry to m_StubError, and
 * NewAttribute checks a proposed name against propertyError, issuerError and
 * AdapterContainer.PostCode.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using mentor.Strategies;
using mentor.Wrappers;
using mentor.Consumers;
using mentor.Resolver;
using mentor.Visitors;
using mentor.Definitions;

namespace mentor.Configurations
{
    partial class CollectionListenerConfig
    {

        /// <summary>
        /// Checks a statement about the issuerError entry at index cfg, in the form name, an
        /// optional 0x83a2 … 0xa966 group, then 0x578 and a value. The group is checked as a
        /// 0x6d8a-kind expression, and the value after 0x578 is checked with that entry's own
        /// _CallbackValue kind. On success the output is the entry's m_PageValue followed by the
        /// rebuilt group and the 0x578 part, and every other field comes from the last
        /// FlushTemplate result.
        /// </summary>
        private static ManagerListenerConsumer EnableAttribute(string[] reference, int cfg)
        {
            ManagerListenerConsumer producerRetval = default(ManagerListenerConsumer);
            producerRetval._TokenValue = 31;
            producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd38ce);
            producerRetval.m_DecoratorValue = '\0';
            producerRetval.m_PrinterValue = "";
            producerRetval._FactoryValue = "";
            producerRetval._RecordValue = null;

            if (reference.Length == 1)
            {
                // A lone token has neither a group nor a value.
                producerRetval._TokenValue = 20;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3e8a);
                return producerRetval;
            }

            string t = "";
            // t starts as the entry's name in its stored case, not as the caller's token.
            t = issuerError[cfg].m_PageValue;
            string[] s = new string[0];
            int v = 0;
            // Without a group, v stays 0, so the checks below look for 0x578 at index 1 and take
            // the value from index 2 onward.
            if (reference[1] == PublisherConsumer.CollectWrapper(0x83a2))
            {
                int j = 0;
                // j counts nested 0x83a2 tokens inside the group, so an inner 0xa966 is kept as
                // content; only a 0xa966 at depth zero ends the group. Every token before that
                // closing one, nested brackets included, is collected into s.
                for (v = 2; ; v++)
                {
                    // Running out of tokens before the closing 0xa966 means the group was never
                    // closed.
                    if (v >= reference.Length)
                    {
                        producerRetval._TokenValue = 20;
                        producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3e8a);
                        return producerRetval;
                    }

                    if (reference[v] == PublisherConsumer.CollectWrapper(0x83a2))
                    {
                        j++;
                    }

                    if (reference[v] == PublisherConsumer.CollectWrapper(0xa966))
                    {
                        if (j == 0)
                        {
                            // The expression is checked before helperValue, so a malformed group
                            // reports FlushTemplate's error even for an entry that takes no group.
                            producerRetval = FlushTemplate(s, PublisherConsumer.CollectWrapper(0x6d8a));
                            if (producerRetval._TokenValue != 0)
                            {
                                return producerRetval;
                            }

                            // helperValue decides whether this entry accepts a group at all, and
                            // the message names the entry.
                            if (!issuerError[cfg].helperValue)
                            {
                                producerRetval._TokenValue = 20;
                                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3eaa) + t + PublisherConsumer.CollectWrapper(0xd3eb4);
                                return producerRetval;
                            }

                            t += PublisherConsumer.CollectWrapper(0x83a2) + producerRetval.m_PrinterValue + PublisherConsumer.CollectWrapper(0xa966);
                            // The break leaves v on the closing 0xa966, so v + 1 is the first
                            // token after the group.
                            break;
                        }

                        j--;
                    }

                    int m = s.Length;
                    Array.Resize(ref s, m + 1);
                    s[m] = reference[v];
                }
            }

            // At least 0x578 and one value token must follow position v. Example: name, 0x83a2, a,
            // 0xa966, 0x578, b, c has length 7 and v = 3, and 5 < 7 passes.
            if ((v + 2) >= reference.Length)
            {
                producerRetval._TokenValue = 20;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3e8a);
                return producerRetval;
            }

            if (reference[v + 1] == PublisherConsumer.CollectWrapper(0x578))
            {
                int l = reference.Length;
                // Continuing the example, u gets 7 - 3 - 2 = 2 tokens, b and c. Without a group,
                // name, 0x578, b gives v = 0 and u = [b].
                string[] u = new string[l - v - 2];
                Array.Copy(reference, v + 2, u, 0, u.Length);

                producerRetval = FlushTemplate(u, issuerError[cfg]._CallbackValue);
                if (producerRetval._TokenValue != 0)
                {
                    return producerRetval;
                }

                // This is reached only when FlushTemplate returned code 0, so the struct already
                // carries success and only its output text is replaced.
                t = t + PublisherConsumer.CollectWrapper(0x578) + producerRetval.m_PrinterValue;
            }
            else
            {
                producerRetval._TokenValue = 20;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3e8a);
                return producerRetval;
            }

            producerRetval.m_PrinterValue = t;
            return producerRetval;
        }

        /// <summary>
        /// Checks whether key may be used as a new name, comparing without regard to case. The
        /// first rule that matches decides. A propertyError entry gives 25, an existing issuerError
        /// name gives 27 with the upper-cased key appended to the message, and a key that
        /// AdapterContainer.PostCode accepts gives 28. Otherwise the result is code 0 with the
        /// 0xd3b04 message that the other methods here also start from.
        /// </summary>
        internal static ManagerListenerConsumer NewAttribute(string key)
        {
            ManagerListenerConsumer producerRetval = default(ManagerListenerConsumer);
            producerRetval.m_PrinterValue = "";
            producerRetval._FactoryValue = "";
            producerRetval._RecordValue = null;

            // Reserved names are tried first, so a key that is both reserved and an issuerError
            // name reports 25.
            for (int j = 0; j < propertyError.Length; j++)
            {
                if (key.ToUpper() == propertyError[j].ToUpper())
                {
                    producerRetval._TokenValue = 25;
                    producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3ed6);
                    return producerRetval;
                }
            }

            for (int j = 0; j < issuerError.Length; j++)
            {
                if (key.ToUpper() == issuerError[j].m_PageValue.ToUpper())
                {
                    producerRetval._TokenValue = 27;
                    producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3f04) + key.ToUpper();
                    return producerRetval;
                }
            }

            // PostCode is the same predicate CustomizeAttribute requires of 0x6d8a and 0x6dba
            // argument values, so a key it accepts is refused as a name.
            if (AdapterContainer.PostCode(key))
            {
                producerRetval._TokenValue = 28;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3f38);
                return producerRetval;
            }

            producerRetval._TokenValue = 0;
            producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3b04);
            return producerRetval;
        }

        /// <summary>
        /// Checks and translates a fixed-layout declaration. asset[1] must be 0x83a2, asset[2] one
        /// of six keywords and asset[4] an integer, with 0x55c separators at 3 and 5. asset[6]
        /// names a mapperError entry, an optional 0x562 argument list may start at index 7, and the
        /// statement ends with 0xa966, the 0xd40f0 keyword and a new name. On success the new name
        /// is registered in m_StubError, and the output rebuilds the statement with every parameter
        /// value filled in.
        /// </summary>
        private static ManagerListenerConsumer CustomizeAttribute(string[] asset)
        {
            ManagerListenerConsumer producerRetval = default(ManagerListenerConsumer);
            producerRetval._TokenValue = 0;
            producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3b04);
            producerRetval.m_DecoratorValue = '\0';
            producerRetval.m_PrinterValue = "";
            producerRetval._FactoryValue = "";
            producerRetval._RecordValue = null;

            if (asset[1] != PublisherConsumer.CollectWrapper(0x83a2) || asset[3] != PublisherConsumer.CollectWrapper(0x55c) || asset[5] != PublisherConsumer.CollectWrapper(0x55c))
            {
                producerRetval._TokenValue = 23;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3f54);
                return producerRetval;
            }

            // holder keeps the upper-cased keyword, and that form is what the output prints.
            string holder = asset[2].ToUpper();
            if (holder != PublisherConsumer.CollectWrapper(0x16bee)
                && holder != PublisherConsumer.CollectWrapper(0x16bf8)
                && holder != PublisherConsumer.CollectWrapper(0x16c02)
                && holder != PublisherConsumer.CollectWrapper(0x16c0e)
                && holder != PublisherConsumer.CollectWrapper(0x16c18)
                && holder != PublisherConsumer.CollectWrapper(0x16c24))
            {
                producerRetval._TokenValue = 23;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3f54);
                return producerRetval;
            }

            int j;
            if (!Int32.TryParse(asset[4], out j))
            {
                producerRetval._TokenValue = 23;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3f54);
                return producerRetval;
            }

            // The definition name is compared upper-cased. Each stripping step below removes the
            // first and last characters only when both are the same delimiter, first 0xd2f2 and
            // then 0x2aea, so a name wrapped in both is unwrapped twice.
            string t = asset[6].ToUpper();

            if (t.StartsWith(PublisherConsumer.CollectWrapper(0xd2f2)) && t.EndsWith(PublisherConsumer.CollectWrapper(0xd2f2)))
            {
                t = t.Substring(1, t.Length - 2);
            }

            if (t.StartsWith(PublisherConsumer.CollectWrapper(0x2aea)) && t.EndsWith(PublisherConsumer.CollectWrapper(0x2aea)))
            {
                t = t.Substring(1, t.Length - 2);
            }

            int v = 0;
            WorkerMapperResolver[] m;
            // Takes the first entry whose globalValue starts with 0x237a and whose
            // _DefinitionValue matches t ignoring case. v then serves as that entry's index.
            for (v = 0, m = null; v < mapperError.Length; v++)
            {
                if (mapperError[v].globalValue.StartsWith(PublisherConsumer.CollectWrapper(0x237a)) && mapperError[v]._DefinitionValue.ToUpper() == t)
                {
                    break;
                }
            }

            if (v >= mapperError.Length)
            {
                producerRetval._TokenValue = 23;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3f8c);
                return producerRetval;
            }

            // An entry whose _EventValue equals 0x1fb0 is found but refused, with a message of its
            // own.
            if (mapperError[v]._EventValue == PublisherConsumer.CollectWrapper(0x1fb0))
            {
                producerRetval._TokenValue = 23;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3fb0);
                return producerRetval;
            }

            // From here t is the definition name in its stored case, which is what gets registered
            // and printed.
            t = mapperError[v]._DefinitionValue;
            m = mapperError[v].m_AuthenticationValue;
            // s gets one slot per parameter of the definition. Each slot starts with its
            // parameter's first m_ReaderValue element as its value, so parameters the caller
            // leaves out keep that value.
            CreatorPropertyWrapper[] s = new CreatorPropertyWrapper[m.Length];
            for (int j1 = 0; j1 < m.Length; j1++)
            {
                s[j1].m_ProcessValue = m[j1].dispatcherValue;
                s[j1].attrValue = m[j1]._InvocationValue;
                s[j1]._MapValue = m[j1]._CollectionValue;
                s[j1].messageValue = m[j1].m_ReaderValue[0];
                s[j1].importerValue = m[j1].m_AdvisorValue;
                s[j1].m_MockValue = false;
            }

            // a is the cursor into asset and n is the index of the next parameter to fill. Without
            // a 0x562 at index 7, a stays 7 and every parameter keeps its starting value.
            int a = 7;
            int n = 0;
            if (asset[a] == PublisherConsumer.CollectWrapper(0x562))
            {
                // c2 is the bracket depth, starting at 1 for the opening 0x562, and b is the index
                // of the first token of the current argument.
                int c2 = 1, b = a + 1;
                while (true)
                {
                    a++;
                    if (a >= asset.Length)
                    {
                        producerRetval._TokenValue = 20;
                        producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3fd2);
                        return producerRetval;
                    }

                    if (asset[a] == PublisherConsumer.CollectWrapper(0x562))
                    {
                        c2++;
                    }

                    // This check runs on every token, so once every parameter has been filled, any
                    // further token fails as too many arguments.
                    if (n >= s.Length)
                    {
                        producerRetval._TokenValue = 20;
                        producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd401a);
                        return producerRetval;
                    }

                    // An argument ends at a 0x55c or 0x568 at depth 1, so separators inside nested
                    // brackets stay part of it. Example: 0x562, A, 0x55c, B, 0x568 from index 7
                    // gives x = [A] at a = 9 and x = [B] at a = 11.
                    if (c2 == 1 && (asset[a] == PublisherConsumer.CollectWrapper(0x55c) || asset[a] == PublisherConsumer.CollectWrapper(0x568)))
                    {
                        string[] x = new string[a - b];
                        Array.Copy(asset, b, x, 0, x.Length);
                        // The argument's tokens are joined with nothing between them.
                        string q = "";

                        for (int j1 = 0; j1 < x.Length; j1++)
                        {
                            q = q + x[j1];
                        }

                        if (s[n].m_ProcessValue == PublisherConsumer.CollectWrapper(0x6da2))
                        {
                            // x goes to UpdateAttribute as the raw token slice, and any error it
                            // reports is returned with the 0xd405a text in front.
                            producerRetval = UpdateAttribute(x);
                            if (producerRetval._TokenValue != 0)
                            {
                                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd405a) + producerRetval.m_InitializerValue;
                                return producerRetval;
                            }

                            // Reached only when UpdateAttribute returned 0, so x holds the three
                            // components at 2, 4 and 6, packed as RequestMappingMapper.ManageDic
                            // reads a colour.
                            q = (Int32.Parse(x[2]) * 65536 + Int32.Parse(x[4]) * 256 + Int32.Parse(x[6])).ToString();
                        }

                        // status marks parameters of kind 0x6d8a or 0x6dba, whose value must pass
                        // AdapterContainer.PostCode. Any other kind must be wrapped in 0x2aea at
                        // both ends.
                        bool status = (s[n].m_ProcessValue == PublisherConsumer.CollectWrapper(0x6d8a)
                            || s[n].m_ProcessValue == PublisherConsumer.CollectWrapper(0x6dba));

                        if (status && !AdapterContainer.PostCode(q))
                        {
                            producerRetval._TokenValue = 20;
                            producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd40b0);
                            return producerRetval;
                        }

                        if (!status && (!q.StartsWith(PublisherConsumer.CollectWrapper(0x2aea)) || !q.EndsWith(PublisherConsumer.CollectWrapper(0x2aea))))
                        {
                            producerRetval._TokenValue = 20;
                            producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd40b0);
                            return producerRetval;
                        }

                        // The value goes into the parameter's slot, and the next argument starts
                        // just after this separator.
                        s[n].messageValue = q;
                        n++;
                        b = a + 1;
                    }

                    // The depth drops only after the argument has been taken, so the 0x568 that
                    // ends the list is still seen at depth 1 and closes the last argument.
                    if (asset[a] == PublisherConsumer.CollectWrapper(0x568))
                    {
                        c2--;
                    }

                    // a moves past the closing 0x568; in the example above it ends at 12.
                    if (c2 == 0)
                    {
                        a++;
                        break;
                    }
                }
            }

            // Exactly three tokens must follow: 0xa966, the 0xd40f0 keyword and the new name. With
            // no list, a is 7 and asset must hold 10 tokens; in the example it must hold 15.
            if (asset.Length != (a + 3))
            {
                producerRetval._TokenValue = 23;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3f54);
                return producerRetval;
            }

            if (asset[a] != PublisherConsumer.CollectWrapper(0xa966))
            {
                producerRetval._TokenValue = 23;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3f54);
                return producerRetval;
            }

            if (asset[a + 1].ToUpper() != PublisherConsumer.CollectWrapper(0xd40f0))
            {
                producerRetval._TokenValue = 23;
                producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3f54);
                return producerRetval;
            }

            string r = asset[a + 2].ToUpper();
            // Names are compared upper-cased, and a name already in m_StubError is refused with
            // nothing changed.
            for (int j1 = 0; j1 < m_StubError.Length; j1++)
            {
                if (m_StubError[j1].m_InvocationWrapper.ToUpper() == r)
                {
                    producerRetval._TokenValue = 23;
                    producerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd40f8);
                    return producerRetval;
                }
            }

            // Registration comes only after every check has passed and no check follows it, so a
            // rejected statement leaves m_StubError and m_BridgeError as they were.
            int x2 = m_StubError.Length;
            Array.Resize(ref m_StubError, x2 + 1);
            m_StubError[x2]._ExporterWrapper = t;
            // The entry records the stored-case definition name, its index in mapperError and the
            // upper-cased new name.
            m_StubError[x2].m_CollectionWrapper = v;
            m_StubError[x2].m_InvocationWrapper = r;

            // m_BridgeError only grows: it becomes the larger of its current value and this
            // definition's m_IndexerValue.
            m_BridgeError = Math.Max(mapperError[v].m_IndexerValue, m_BridgeError);

            // w rebuilds the argument list from s, joining the values with 0x55c, so the output
            // lists every parameter even when the input gave fewer arguments or none. Example:
            // values 1 and 2 give 0x562, 1, 0x55c, 2, 0x568 run together.
            string w = PublisherConsumer.CollectWrapper(0x562);
            if (s.Length != 0)
            {
                for (int j1 = 0; j1 < s.Length; j1++)
                {
                    w = w + s[j1].messageValue;
                    if (j1 < (s.Length - 1))
                    {
                        w = w + PublisherConsumer.CollectWrapper(0x55c);
                    }
                }
            }

            w = w + PublisherConsumer.CollectWrapper(0x568);

            // The output uses the upper-cased keyword and new name, the stored-case definition
            // name and the integer as int.ToString prints it, so an input of 007 prints as 7.
            producerRetval.m_PrinterValue =
                PublisherConsumer.CollectWrapper(0xd411c) + holder + PublisherConsumer.CollectWrapper(0x55c) + j.ToString()
                + PublisherConsumer.CollectWrapper(0x55c) + t + w + PublisherConsumer.CollectWrapper(0xd4130) + r;

            return producerRetval;
        }
        
        /// <summary>
        /// Opening line of the 0xd2c4 block, which opens when the line stands alone. Otherwise the
        /// second token must be one of two keywords in any case, which picks the output prefix, and
        /// the rest is checked as a 0x6d8a-kind expression. If that check fails, its error is
        /// returned and nothing is pushed.
        /// </summary>
        private static ManagerListenerConsumer ViewAttribute(string[] param)
        {
            ManagerListenerConsumer watcherRetval = default(ManagerListenerConsumer);
            watcherRetval._TokenValue = 0;
            watcherRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3b04);
            watcherRetval.m_DecoratorValue = '\0';
            watcherRetval.m_PrinterValue = "";
            watcherRetval._FactoryValue = "";
            watcherRetval._RecordValue = null;

            if (param.Length == 1)
            {
                // A bare opening pushes the 0xd2c4 marker without any expression check, and
                // VisitAttribute later pops it.
                int j = _MappingError.Length;
                Array.Resize(ref _MappingError, j + 1);
                _MappingError[j] = PublisherConsumer.CollectWrapper(0xd2c4);
                watcherRetval.m_PrinterValue = PublisherConsumer.CollectWrapper(0x16ba4);
            }
            else
            {
                if (param[1].ToUpper() == PublisherConsumer.CollectWrapper(0xce5cc) || param[1].ToUpper() == PublisherConsumer.CollectWrapper(0xce5be))
                {
                    // 0xce5cc selects the 0xd4152 prefix and 0xce5be selects 0xd413e.
                    watcherRetval.m_PrinterValue = param[1].ToUpper() == PublisherConsumer.CollectWrapper(0xce5cc) ? PublisherConsumer.CollectWrapper(0xd4152) : PublisherConsumer.CollectWrapper(0xd413e);

                    // With param.Length 2 this is an empty array, handed to FlushTemplate as is,
                    // which rejects it.
                    string[] m = new string[param.Length - 2];
                    Array.Copy(param, 2, m, 0, m.Length);
                    ManagerListenerConsumer o = FlushTemplate(m, PublisherConsumer.CollectWrapper(0x6d8a));
                    if (o._TokenValue == 0)
                    {
                        int z = _MappingError.Length;
                        Array.Resize(ref _MappingError, z + 1);
                        _MappingError[z] = PublisherConsumer.CollectWrapper(0xd2c4);
                        // The output is the chosen prefix, then 0x8e, then the checked expression.
                        watcherRetval.m_PrinterValue = watcherRetval.m_PrinterValue + PublisherConsumer.CollectWrapper(0x8e) + o.m_PrinterValue;
                    }
                    else
                    {
                        watcherRetval = o;
                    }
                }
                else
                {
                    // An unknown second token gives code 23, the same code CustomizeAttribute uses
                    // for layout errors.
                    watcherRetval._TokenValue = 23;
                    watcherRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd4166);
                }
            }

            return watcherRetval;
        }
        
        /// <summary>
        /// Closes a 0xd2c4 block. The statement must stand alone, or it gets code 1, and the marker
        /// is popped only when it is on top of _MappingError. A 0xd2b0 or 0xd2e6 marker on top
        /// means an inner block is still open and gives code 2; an empty stack or any other top
        /// gives code 3.
        /// </summary>
        private static ManagerListenerConsumer VisitAttribute(string[] item)
        {
            ManagerListenerConsumer launcherRetval = default(ManagerListenerConsumer);
            launcherRetval._TokenValue = 0;
            launcherRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3b04);
            launcherRetval.m_DecoratorValue = '\0';
            launcherRetval.m_PrinterValue = "";
            launcherRetval._FactoryValue = "";
            launcherRetval._RecordValue = null;

            if (item.Length > 1)
            {
                launcherRetval._TokenValue = 1;
                launcherRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd4190);
            }
            else
            {
                if (_MappingError.Length == 0)
                {
                    launcherRetval._TokenValue = 3;
                    launcherRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd41c8);
                }
                else
                {
                    if (_MappingError[_MappingError.Length - 1] == PublisherConsumer.CollectWrapper(0xd2c4))
                    {
                        launcherRetval.m_PrinterValue = PublisherConsumer.CollectWrapper(0xd2cc);
                        // Only the top marker is popped, which keeps the stack in nesting order,
                        // so an inner block must close before this one.
                        Array.Resize<string>(ref _MappingError, _MappingError.Length - 1);
                    }
                    else
                    {
                        if (_MappingError[_MappingError.Length - 1] == PublisherConsumer.CollectWrapper(0xd2b0) || _MappingError[_MappingError.Length - 1] == PublisherConsumer.CollectWrapper(0xd2e6))
                        {
                            launcherRetval._TokenValue = 2;
                            launcherRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd4202);
                        }
                        else
                        {
                            launcherRetval._TokenValue = 3;
                            launcherRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd41c8);
                        }
                    }
                }
            }

            return launcherRetval;
        }
        
        /// <summary>
        /// Accepts a standalone statement whenever a 0xd2c4 marker is anywhere in _MappingError, so
        /// it also works from inside nested 0xd2b0 blocks. Extra tokens give code 10 and a missing
        /// marker gives code 11. The stack is never changed.
        /// </summary>
        private static ManagerListenerConsumer PopAttribute(string[] setup)
        {
            ManagerListenerConsumer commandRetval = default(ManagerListenerConsumer);
            commandRetval._TokenValue = 0;
            commandRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3b04);
            commandRetval.m_DecoratorValue = '\0';
            commandRetval.m_PrinterValue = "";
            commandRetval._FactoryValue = "";
            commandRetval._RecordValue = null;

            if (setup.Length > 1)
            {
                commandRetval._TokenValue = 10;
                commandRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd425e);
            }
            else
            {
                int j = _MappingError.Length, a = 0;
                // The scan runs from the bottom of the stack; only whether a marker exists
                // matters, not where it is.
                for (a = 0; a < j; a++)
                {
                    if (_MappingError[a] == PublisherConsumer.CollectWrapper(0xd2c4))
                    {
                        break;
                    }
                }

                if (a < j)
                {
                    commandRetval.m_PrinterValue = PublisherConsumer.CollectWrapper(0x16bba);
                }
                else
                {
                    commandRetval._TokenValue = 11;
                    commandRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd429e);
                    return commandRetval;
                }
            }

            return commandRetval;
        }
        
        /// <summary>
        /// Makes the same check as PopAttribute, with code 2 for extra tokens, code 13 when no
        /// 0xd2c4 marker is open and 0x16bac as output. It does not change the stack either.
        /// </summary>
        private static ManagerListenerConsumer CancelAttribute(string[] res)
        {
            ManagerListenerConsumer mutatorRetval = default(ManagerListenerConsumer);
            mutatorRetval._TokenValue = 0;
            mutatorRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3b04);
            mutatorRetval.m_DecoratorValue = '\0';
            mutatorRetval.m_PrinterValue = "";
            mutatorRetval._FactoryValue = "";
            mutatorRetval._RecordValue = null;

            if (res.Length > 1)
            {
                mutatorRetval._TokenValue = 2;
                mutatorRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd42de);
            }
            else
            {
                int i = 0;
                var l = _MappingError.Length;
                for (i = 0; i < l; i++)
                {
                    if (_MappingError[i] == PublisherConsumer.CollectWrapper(0xd2c4))
                    {
                        break;
                    }
                }

                if (i < l)
                {
                    mutatorRetval.m_PrinterValue = PublisherConsumer.CollectWrapper(0x16bac);
                }
                else
                {
                    mutatorRetval._TokenValue = 13;
                    mutatorRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd4318);
                }
            }

            return mutatorRetval;
        }
        
        /// <summary>
        /// Opens a 0xd2b0 block. The tokens after the first must form a 0x6d8a-kind expression, and
        /// a lone token gives code 5. When the check fails, FlushTemplate's error is returned as
        /// is. Only on success is the 0xd2b0 marker pushed and the output prefixed with 0x16b80.
        /// </summary>
        private static ManagerListenerConsumer LogoutAttribute(string[] info)
        {
            ManagerListenerConsumer dealerRetval = default(ManagerListenerConsumer);
            dealerRetval._TokenValue = 0;
            dealerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3b04);
            dealerRetval.m_DecoratorValue = '\0';
            dealerRetval.m_PrinterValue = "";
            dealerRetval._FactoryValue = "";
            dealerRetval._RecordValue = null;

            if (info.Length == 1)
            {
                dealerRetval._TokenValue = 5;
                dealerRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd4352);
            }
            else
            {
                // Drops the leading keyword; for info of length 3 this copies the two expression
                // tokens.
                string[] m = new string[info.Length - 1];
                Array.Copy(info, 1, m, 0, m.Length);

                dealerRetval = FlushTemplate(m, PublisherConsumer.CollectWrapper(0x6d8a));
                if (dealerRetval._TokenValue == 0)
                {
                    int z = _MappingError.Length;
                    Array.Resize(ref _MappingError, z + 1);
                    _MappingError[z] = PublisherConsumer.CollectWrapper(0xd2b0);
                    dealerRetval.m_PrinterValue = PublisherConsumer.CollectWrapper(0x16b80) + dealerRetval.m_PrinterValue;
                }
            }

            return dealerRetval;
        }
        
        /// <summary>
        /// Handles a middle statement of a 0xd2b0 block. It must stand alone, or it gets code 6,
        /// and that marker must be on top of _MappingError, which is read without popping;
        /// otherwise the result is code 7. Because only the top is read, the statement is refused
        /// inside a nested 0xd2c4 block.
        /// </summary>
        private static ManagerListenerConsumer RemoveAttribute(string[] init)
        {
            ManagerListenerConsumer parserRetval = default(ManagerListenerConsumer);
            parserRetval._TokenValue = 0;
            parserRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3b04);
            parserRetval.m_DecoratorValue = '\0';
            parserRetval.m_PrinterValue = "";
            parserRetval._FactoryValue = "";
            parserRetval._RecordValue = null;

            if (init.Length > 1)
            {
                parserRetval._TokenValue = 6;
                parserRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd4384);
            }
            else
            {
                // The length test runs first, and && stops there on an empty stack, so index -1 is
                // never read.
                if (_MappingError.Length > 0 && _MappingError[_MappingError.Length - 1] == PublisherConsumer.CollectWrapper(0xd2b0))
                {
                    parserRetval.m_PrinterValue = PublisherConsumer.CollectWrapper(0x16b8a);
                }
                else
                {
                    parserRetval._TokenValue = 7;
                    parserRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd43bc);
                }
            }

            return parserRetval;
        }
        
        /// <summary>
        /// Closes a 0xd2b0 block. A standalone statement pops the marker when it is on top and
        /// prints 0x16b96. Extra tokens give code 8, and any other stack state gives code 9 and
        /// leaves the stack as it is.
        /// </summary>
        private static ManagerListenerConsumer WriteAttribute(string[] res)
        {
            ManagerListenerConsumer validatorRetval = default(ManagerListenerConsumer);
            validatorRetval._TokenValue = 0;
            validatorRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd3b04);
            validatorRetval.m_DecoratorValue = '\0';
            validatorRetval.m_PrinterValue = "";
            validatorRetval._FactoryValue = "";
            validatorRetval._RecordValue = null;

            if (res.Length > 1)
            {
                validatorRetval._TokenValue = 8;
                validatorRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd43f4);
            }
            else
            {
                if (_MappingError.Length > 0 && _MappingError[_MappingError.Length - 1] == PublisherConsumer.CollectWrapper(0xd2b0))
                {
                    // After this pop, the enclosing block's marker, if there is one, is on top
                    // again for the next closing statement.
                    Array.Resize(ref _MappingError, _MappingError.Length - 1);
                    validatorRetval.m_PrinterValue = PublisherConsumer.CollectWrapper(0x16b96);
                }
                else
                {
                    validatorRetval._TokenValue = 9;
                    validatorRetval.m_InitializerValue = PublisherConsumer.CollectWrapper(0xd442e);
                }
            }

            return validatorRetval;
        }
    }
}
