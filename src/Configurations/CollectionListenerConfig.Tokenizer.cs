using System;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Pools;
using mentor.Visitors;

namespace mentor.Configurations
{
    internal partial class CollectionListenerConfig
    {
        /// <summary>
        /// Splits one line into tokens. A quoted run is one token and keeps its quotes; a doubled
        /// quote stays inside the run. Blanks separate tokens and are dropped. A run of characters
        /// that are neither letters nor digits is cut into the longest pieces SetupAttribute
        /// accepts; a character no piece starts with stays in the word around it. Example: a call
        /// with three arguments gives the name, the opener, the three values with the separator
        /// between them, and the closer. An unclosed quote throws.
        /// </summary>
        internal static string[] GetAttribute(string setup)
        {
            string[] tokens = new string[0];
            string quote = PublisherConsumer.CollectWrapper(10986);
            string word = "";
            int i = 0;
            while (i < setup.Length)
            {
                if (string.CompareOrdinal(setup, i, quote, 0, quote.Length) == 0)
                {
                    AppendAttribute(ref tokens, ref word);
                    int end = i + quote.Length;
                    while (true)
                    {
                        int close = setup.IndexOf(quote, end, StringComparison.Ordinal);
                        if (close == -1)
                        {
                            throw new FormatException(setup.Substring(i));
                        }
                        end = close + quote.Length;
                        if (string.CompareOrdinal(setup, end, quote, 0, quote.Length) != 0)
                        {
                            break;
                        }
                        end += quote.Length;
                    }
                    word = setup.Substring(i, end - i);
                    AppendAttribute(ref tokens, ref word);
                    i = end;
                    continue;
                }
                int blank = BlankAttribute(setup, i);
                if (blank > 0)
                {
                    AppendAttribute(ref tokens, ref word);
                    i += blank;
                    continue;
                }
                if (char.IsLetterOrDigit(setup[i]))
                {
                    word += setup.Substring(i, 1);
                    i++;
                    continue;
                }
                int runEnd = i;
                while (runEnd < setup.Length && !char.IsLetterOrDigit(setup[runEnd]) && BlankAttribute(setup, runEnd) == 0 && string.CompareOrdinal(setup, runEnd, quote, 0, quote.Length) != 0)
                {
                    runEnd++;
                }
                int length = runEnd - i;
                while (length > 0 && !SetupAttribute(setup.Substring(i, length)))
                {
                    length--;
                }
                if (length == 0)
                {
                    word += setup.Substring(i, 1);
                    i++;
                    continue;
                }
                AppendAttribute(ref tokens, ref word);
                word = setup.Substring(i, length);
                AppendAttribute(ref tokens, ref word);
                i += length;
            }
            AppendAttribute(ref tokens, ref word);
            return tokens;
        }

        /// <summary>
        /// Length of the blank (one of the two characters ManageAttribute trims) at index, or 0.
        /// </summary>
        private static int BlankAttribute(string setup, int index)
        {
            string[] blanks = new string[] { PublisherConsumer.CollectWrapper(142), PublisherConsumer.CollectWrapper(47812) };
            for (int j = 0; j < blanks.Length; j++)
            {
                if (string.CompareOrdinal(setup, index, blanks[j], 0, blanks[j].Length) == 0)
                {
                    return blanks[j].Length;
                }
            }
            return 0;
        }

        private static void AppendAttribute(ref string[] tokens, ref string word)
        {
            if (word != "")
            {
                Array.Resize(ref tokens, tokens.Length + 1);
                tokens[tokens.Length - 1] = word;
                word = "";
            }
        }

        /// <summary>
        /// Checks the value of a 0x6da2-kind item: the colour keyword, the opener, three whole
        /// numbers from 0 to 255 parted by the separator, and the closer, eight tokens in all. On
        /// success the tokens at 2, 4 and 6 are the components. A failure returns 14 with the
        /// value's text.
        /// </summary>
        private static ManagerListenerConsumer UpdateAttribute(string[] value)
        {
            ManagerListenerConsumer result = new ManagerListenerConsumer
            {
                _TokenValue = 14,
                m_InitializerValue = AdapterContainer.PublishCode(value),
                m_DecoratorValue = 0,
                m_PrinterValue = "",
                _FactoryValue = "",
                _RecordValue = null
            };

            if (value.Length != 8
                || value[0].ToUpper() != PublisherConsumer.CollectWrapper(307484)
                || value[1] != PublisherConsumer.CollectWrapper(1378)
                || value[3] != PublisherConsumer.CollectWrapper(1372)
                || value[5] != PublisherConsumer.CollectWrapper(1372)
                || value[7] != PublisherConsumer.CollectWrapper(1384))
            {
                return result;
            }
            for (int k = 2; k <= 6; k += 2)
            {
                int component;
                if (!Int32.TryParse(value[k], out component) || component < 0 || component > 255)
                {
                    return result;
                }
            }

            result._TokenValue = 0;
            result.m_InitializerValue = PublisherConsumer.CollectWrapper(867076);
            return result;
        }

        /// <summary>
        /// The 845192 statement. It takes no operands of its own and becomes the 93134 line, which
        /// the later stages turn into instruction kind 10.
        /// </summary>
        private static ManagerListenerConsumer PublishAttribute(string[] tokens)
        {
            ManagerListenerConsumer result = new ManagerListenerConsumer
            {
                _TokenValue = 0,
                m_InitializerValue = PublisherConsumer.CollectWrapper(867076),
                m_DecoratorValue = 0,
                m_PrinterValue = PublisherConsumer.CollectWrapper(93134),
                _FactoryValue = "",
                _RecordValue = null
            };
            return result;
        }

        /// <summary>
        /// Cuts the collected output of a run into its lines at the 8860 token that CheckTemplate
        /// puts after every line, one entry per non-empty line holding that line's tokens.
        /// </summary>
        private static ValueInterpreterPool[] DeleteAttribute(string text)
        {
            ValueInterpreterPool[] lines = new ValueInterpreterPool[0];
            string[] tokens = GetAttribute(text);
            string[] line = new string[0];
            for (int i = 0; i <= tokens.Length; i++)
            {
                if (i == tokens.Length || tokens[i] == PublisherConsumer.CollectWrapper(8860))
                {
                    if (line.Length != 0)
                    {
                        Array.Resize(ref lines, lines.Length + 1);
                        lines[lines.Length - 1].regValue = line;
                        line = new string[0];
                    }
                    continue;
                }
                Array.Resize(ref line, line.Length + 1);
                line[line.Length - 1] = tokens[i];
            }
            return lines;
        }

        /// <summary>
        /// Runs before the catalogue is loaded. ForgotTemplate appends to mapperError, so the
        /// catalogue and the name tables are emptied first, and propertyError gets the words the
        /// translator reads as statements, kinds and operators, which no name may take.
        /// </summary>
        internal static void CountTemplate()
        {
            mapperError = new mentor.Wrappers.UtilsPropertyWrapper[0];
            issuerError = new mentor.Strategies.MerchantMapperStrategy[0];
            int[] words = new int[]
            {
                866386, 53956, 53944, 845046, 845066, 866404, 53990, 53922,
                844928, 844942, 844960, 844988, 845012, 845120, 845136, 845158, 845172, 845204, 845222,
                866414, 845192, 845260, 845246, 845092, 845102, 845110, 93366
            };
            propertyError = new string[words.Length];
            for (int i = 0; i < words.Length; i++)
            {
                propertyError[i] = PublisherConsumer.CollectWrapper(words[i]);
            }
        }

        /// <summary>
        /// Marks the definitions whose result may be indexed like an updating name: those whose
        /// result kind (_ExceptionValue) is one of the five kinds RunAttribute declares with
        /// doUpdate set.
        /// </summary>
        internal static void SearchAttribute()
        {
            for (int i = 0; i < mapperError.Length; i++)
            {
                string kind = mapperError[i]._ExceptionValue;
                mapperError[i]._ServerValue = kind == PublisherConsumer.CollectWrapper(92888)
                    || kind == PublisherConsumer.CollectWrapper(92912)
                    || kind == PublisherConsumer.CollectWrapper(92946)
                    || kind == PublisherConsumer.CollectWrapper(92968)
                    || kind == PublisherConsumer.CollectWrapper(92988);
            }
        }

        /// <summary>
        /// After the entry name was translated again, every formula slot of the open charts that
        /// uses it gets a fresh copy of the entry's parameters. A parameter that keeps its name
        /// keeps the value the slot had.
        /// </summary>
        internal static void MapAttribute(string name)
        {
            int index = mentor.Mappers.RequestMappingMapper.SetupDic(name);
            if (index < 0)
            {
                return;
            }
            for (int a = 0; a < AdapterContainer._AccountContainer.Length; a++)
            {
                if (AdapterContainer._AccountContainer[a] == null)
                {
                    continue;
                }
                for (int p = 0; p < AdapterContainer._AccountContainer[a].m_ThreadManager.Count; p++)
                {
                    ReflectAttribute(AdapterContainer._AccountContainer[a].m_ThreadManager[p].reponseAttribute, name, index);
                }
            }
        }

        private static void ReflectAttribute(ContextListenerConsumer[] slots, string name, int index)
        {
            if (slots == null)
            {
                return;
            }
            for (int k = 0; k < slots.Length; k++)
            {
                if (slots[k]._ValueValue != name)
                {
                    continue;
                }
                mentor.Resolver.WorkerMapperResolver[] fresh = mentor.Mappers.RequestMappingMapper.CustomizeDic(mapperError[index].m_AuthenticationValue);
                if (slots[k].wrapperValue != null)
                {
                    for (int j = 0; j < fresh.Length; j++)
                    {
                        for (int o = 0; o < slots[k].wrapperValue.Length; o++)
                        {
                            if (slots[k].wrapperValue[o]._CollectionValue == fresh[j]._CollectionValue)
                            {
                                fresh[j].m_ReaderValue = slots[k].wrapperValue[o].m_ReaderValue;
                                break;
                            }
                        }
                    }
                }
                slots[k].wrapperValue = fresh;
            }
        }
    }
}
