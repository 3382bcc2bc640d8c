/*
 * Handles records kept in the class's static arrays and parses delimited parameter strings.
 * TestAttribute writes chosen mapperError entries to two text files, sorted by a prefix test on
 * each entry's _DefinitionValue. LoginAttribute checks a candidate name and returns an empty
 * string if it passes, or a code string for the first check it fails. IncludeAttribute turns
 * control-character-delimited text into MockBridgeManager items, and PatchAttribute joins those
 * items back into one string. mapperError and propertyError must be filled before any of these
 * run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using mentor.Definitions;
using mentor.Managers;
using mentor.Visitors;
using mentor.Wrappers;

namespace mentor.Configurations
{
    partial class CollectionListenerConfig
    {


       /// <summary>
       /// Names that LoginAttribute rejects, compared case-insensitively; it must be assigned
       /// before LoginAttribute is called, since the loop reads its Length.
       /// </summary>
       internal static string[] propertyError;
        /// <summary>
        /// Builds two text blobs from mapperError and overwrites one file with each; a file is
        /// still written, as an empty string, when no entry qualifies.
        /// </summary>
        internal static void TestAttribute()
        {

            // SearchAttribute runs first, and only when classError equals 200, so anything it
            // changes in mapperError is seen by both loops below.
            if (ObserverError.classError == 200)
            {
                SearchAttribute();
            }
            string propAttr = "";
            for (int i = 0; i < mapperError.Length; i++)
            {
                // This first pass keeps entries whose _DefinitionValue does not start with the
                // prefix; the second pass keeps those that do start with its own prefix.
                if (!mapperError[i]._DefinitionValue.StartsWith(PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819955143)))
                {
                    // Entries where both strategyValue and _BaseValue are empty are skipped, so
                    // they appear in neither file.
                    if (mapperError[i].strategyValue != "" || mapperError[i]._BaseValue != "")
                    {
                        // Each kept entry adds ten fields in a fixed order, each followed by its
                        // own separator string, so a reader of the file must split in this same
                        // order.
                        propAttr = propAttr + mapperError[i].m_IndexerValue + PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722995815);
                        propAttr = propAttr + mapperError[i]._DefinitionValue + PublisherConsumer.CollectWrapper(206256826 ^ 205917504);
                        propAttr = propAttr + mapperError[i].m_SchemaValue + PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224517649);
                        propAttr = propAttr + mapperError[i]._EventValue + PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 11785800);
                        propAttr = propAttr + mapperError[i].tokenizerValue + PublisherConsumer.CollectWrapper(-931686993 ^ -931487147);
                        propAttr = propAttr + mapperError[i].globalValue + PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645835464);
                        propAttr = propAttr + mapperError[i].m_PolicyValue + PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083170442);
                        propAttr = propAttr + mapperError[i].testsValue + PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636824588);
                        propAttr = propAttr + mapperError[i]._BaseValue + PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819105855);
                        propAttr = propAttr + mapperError[i].strategyValue + PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158433322);
                    }
                }
            }
            // File.WriteAllText replaces any existing content, so every call rewrites the whole
            // file from the current mapperError.
            File.WriteAllText(AdapterContainer.m_CallbackContainer + PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158349218), propAttr);
            string regAttr = "";
            // Same layout as the first pass, but for entries whose _DefinitionValue starts with
            // the prefix.
            for (int i = 0; i < mapperError.Length; i++)
            {
                if (mapperError[i]._DefinitionValue.StartsWith(PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844470966)))
                {
                    if (mapperError[i].strategyValue != "" || mapperError[i]._BaseValue != "")
                    {
                        regAttr = regAttr + mapperError[i].m_IndexerValue + PublisherConsumer.CollectWrapper(1402013900 ^ 1402748726);
                        regAttr = regAttr + mapperError[i]._DefinitionValue + PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772627410);
                        regAttr = regAttr + mapperError[i].m_SchemaValue + PublisherConsumer.CollectWrapper(-193735 ^ -1033021);
                        regAttr = regAttr + mapperError[i]._EventValue + PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48690899);
                        regAttr = regAttr + mapperError[i].tokenizerValue + PublisherConsumer.CollectWrapper(~217886587 ^ -217159810);
                        regAttr = regAttr + mapperError[i].globalValue + PublisherConsumer.CollectWrapper(-383933750 ^ -384789200);
                        regAttr = regAttr + mapperError[i].m_PolicyValue + PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100294925);
                        regAttr = regAttr + mapperError[i].testsValue + PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063912922);
                        regAttr = regAttr + mapperError[i]._BaseValue + PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1933317964);
                        regAttr = regAttr + mapperError[i].strategyValue + PublisherConsumer.CollectWrapper(651230404 ^ 652069694);
                    }
                }
            }
            File.WriteAllText(AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16625512), regAttr);
            
        }
        /// <summary>
        /// Returns "" when setup passes every check; otherwise returns at the first failing check
        /// with that check's code string. Setup must be non-null and non-empty, because the
        /// first-character checks call Substring(0, 1).
        /// </summary>
        internal static string LoginAttribute(string setup)
        {
            string re = "";
            // The first check rejects names already listed in propertyError, ignoring case.
            for (int i = 0; i < propertyError.Length; i++)
            {
                if (setup.ToUpper() == propertyError[i].ToUpper())
                {
                    re = PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401603619);
                    return re;
                }
            }
            // The second check rejects names equal, ignoring case, to any mapperError entry's
            // _DefinitionValue.
            for (int i = 0; i < mapperError.Length; i++)
            {
                if (setup.ToUpper() == mapperError[i]._DefinitionValue.ToUpper())
                {
                    re = PublisherConsumer.CollectWrapper(~-308220313 ^ 307386758);
                    return re;
                }
            }
            // The first character must be a letter A to Z after ToUpper, unless it equals the one
            // allowed leading string tested here.
            if (!(setup.Substring(0, 1) == PublisherConsumer.CollectWrapper(-267676675 ^ -267668993)))
            {
                if (setup.Substring(0, 1).ToUpper().ToCharArray()[0] < 'A' || setup.Substring(0, 1).ToUpper().ToCharArray()[0] > 'Z')
                {
                    re = PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596164166);
                    return re;
                }
            }
            string val = "";
            // Each character fails only when all three tests hold: it is not a letter A to Z, it
            // is not accepted by AdapterContainer.PostCode or equals one excluded string, and it
            // is not the one extra allowed string.
            for (int i = 0; i < setup.Length; i++)
            {
                val = setup.Substring(i, 1).ToUpper();
                if ((val.ToUpper().ToCharArray()[0] < 'A' || val.ToUpper().ToCharArray()[0] > 'Z') &&
                    (!AdapterContainer.PostCode(val) || val == PublisherConsumer.CollectWrapper(-193735 ^ -188045)) &&
                    val != PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17119731))
                {
                    re = PublisherConsumer.CollectWrapper(-1308288761 ^ -1308077735);
                    return re;
                }
            }
            return re;
        }
        /// <summary>
        /// Parses param with IncludeAttribute and joins the items whose m_ConfigError is non-empty
        /// into one string.
        /// </summary>
        static string PatchAttribute(string param)
        {
            string value = "";
            List<MockBridgeManager > lstPropertyFactionValue = IncludeAttribute(param);
            for (int i = 0; i < lstPropertyFactionValue.Count; i++)
            {
                if (lstPropertyFactionValue[i].m_ConfigError != "")
                {
                    // The separator goes in only after the first piece, so no separator leads the
                    // result; each piece holds m_ConfigError twice and then utilsError in its
                    // default double text form.
                    value = value + (value == "" ? "" : PublisherConsumer.CollectWrapper(236375648 ^ 236383484)) + PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636834672) + lstPropertyFactionValue[i].m_ConfigError + PublisherConsumer.CollectWrapper(~-992330104 ^ 992330773) + lstPropertyFactionValue[i].m_ConfigError + PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28976762) + lstPropertyFactionValue[i].utilsError;
                }
            }
            return value;
        }
        internal static List<MockBridgeManager > IncludeAttribute(string init)
        {
            List<MockBridgeManager > lstPropertyFactionValue = new List<MockBridgeManager >();
            int keyPrm;
            if (init.IndexOf('\u001F') == -1)
            {
                keyPrm = init.IndexOf('\u001E');
                if (keyPrm != -1)
                {
                    string mapper = init.Substring(0, keyPrm);
                    string dataPrm = init.Substring(keyPrm + 1);

                    System.String config_definition;
                    System.String policy_definition;
                    System.String base_definition;
                    System.String utility_definition;
                    System.String reference_definition;

                    while (true)
                    {
                        keyPrm = mapper.IndexOf('\u001D');
                        if (keyPrm == -1) break;
                        config_definition = mapper.Substring(0, keyPrm);
                        mapper = mapper.Substring(keyPrm + 1);

                        keyPrm = mapper.IndexOf('\u001D');
                        policy_definition = mapper.Substring(0, keyPrm);
                        mapper = mapper.Substring(keyPrm + 1);

                        keyPrm = mapper.IndexOf('\u001D');
                        base_definition = mapper.Substring(0, keyPrm);
                        mapper = mapper.Substring(keyPrm + 1);

                        keyPrm = mapper.IndexOf('\u001D');
                        utility_definition = mapper.Substring(0, keyPrm);
                        mapper = mapper.Substring(keyPrm + 1);

                        keyPrm = mapper.IndexOf('\u001D');
                        reference_definition = mapper.Substring(0, keyPrm);
                        mapper = mapper.Substring(keyPrm + 1);

                        // double.Parse throws on empty or non-numeric text, so the second, third
                        // and fourth fields must be numbers.
                        MockBridgeManager item = new MockBridgeManager ()
                        {
                            m_ConfigError = config_definition,
                            m_ValError = double.Parse(policy_definition),
                            _StructError = double.Parse(base_definition)
                        };

                        if (reference_definition != "")
                        {
                            item.refError = double.Parse(reference_definition);
                        }
                        else
                        {
                            item.refError = double.MaxValue;
                        }
                        item.utilsError = double.Parse(utility_definition);
                        lstPropertyFactionValue.Add(item);
                    }
                }
            }
            else
            {
                while (true)
                {
                    keyPrm = init.IndexOf('\u001F');
                    if (keyPrm == -1) break;
                    string mixDefinition = init.Substring(0, keyPrm);
                    init = init.Substring(keyPrm + 1);
                    if (string.IsNullOrEmpty(mixDefinition)) continue;

                    System.String policy_definition;
                    System.String base_definition;
                    System.String utility_definition;

                    keyPrm = init.IndexOf('\u001F');
                    policy_definition = init.Substring(0, keyPrm);
                    init = init.Substring(keyPrm + 1);

                    keyPrm = init.IndexOf('\u001F');
                    base_definition = init.Substring(0, keyPrm);
                    init = init.Substring(keyPrm + 1);

                    keyPrm = init.IndexOf('\u001F');
                    utility_definition = init.Substring(0, keyPrm);
                    init = init.Substring(keyPrm + 1);

                    // This layout has no reference field, so refError is always set to
                    // double.MaxValue.
                    lstPropertyFactionValue.Add(new MockBridgeManager ()
                    {
                        m_ConfigError = mixDefinition,
                        m_ValError = double.Parse(policy_definition),
                        _StructError = double.Parse(base_definition),
                        utilsError = double.Parse(utility_definition),
                        refError = double.MaxValue
                    });
                }
            }
            return lstPropertyFactionValue;
        }

    }
}
