/*
 * Turns descriptor entries into text fragments that refer to a value, and strings together the
 * fragments for a wrapper's request list. ViewPrototype and VisitPrototype each read one of two
 * index triples from a descriptor array, chosen by a bool flag. They then branch on a kind code to
 * build text from the wrapper's specification, test or writer entries, or from a caller-supplied
 * string array. Both call CustomizePrototype and CancelPrototype, and both read the static
 * CollectionListenerConfig.mapperError table through indexes from RequestMappingMapper.SetupDic.
 * PopPrototype walks the requests in order, sends each to a builder chosen by its classTask code,
 * and joins the results. Fixed text pieces come from PublisherConsumer.CollectWrapper by integer
 * key.
 */
namespace mentor.Resolver
{
    internal partial class HelperMapperResolver
    {

        /// <summary>
        /// Returns the fragment for descriptor subj[version_result2], or null when its kind code is
        /// not 1 through 5. No index is bounds-checked, so a bad version_result2, wait1 or m2
        /// throws IndexOutOfRangeException instead of returning null.
        /// </summary>
        private static string ViewPrototype(mentor.Wrappers.UtilsPropertyWrapper which, string selection, mentor.Serialization.DescriptorIssuerDeSerializer[] subj, int version_result2, bool addcaller3, string[] col4)
        {
            // limit0 is the kind code and wait1 is an index into the table that the kind selects.
            // m2 is read only by kind 4, where it indexes a mapped type's specification list.
            int limit0, wait1, m2;
            // addcaller3 picks one of two parallel field sets on the same descriptor. The flag is
            // tested again further down to pick m_FactoryTask or eventTask, so the index triple
            // and the customized argument always come from the same set.
            if (addcaller3)
            {
                limit0 = subj[version_result2]._DecoratorTask;
                wait1 = subj[version_result2].initializerTask;
                m2 = subj[version_result2].m_PrinterTask;
            }
            else
            {
                limit0 = subj[version_result2]._RecordTask;
                wait1 = subj[version_result2].m_DefinitionTask;
                m2 = subj[version_result2]._ParameterTask;
            }
            // Kind 1 reads the wrapper's own specification entry at wait1.
            if (limit0 == 1)
            {
                // A null roleTask skips all text assembly, and the entry's _StructTask is returned
                // on its own as a string.
                if (which._SpecificationValue[wait1].roleTask == null)
                {
                    return which._SpecificationValue[wait1]._StructTask.ToString();
                }
                else
                {
                    // The role is compared with one fixed string from CollectWrapper. C# string ==
                    // compares values, so any other non-null role falls through to the
                    // m_PublisherTask test.
                    if (which._SpecificationValue[wait1].roleTask == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093627877))
                    {
                        string customized;
                        // The customized text is computed once and reused many times in the
                        // concatenation below, so CustomizePrototype runs only once per call.
                        if (addcaller3)
                        {
                            customized = CustomizePrototype(which, selection, subj[version_result2].m_FactoryTask, true);
                        }
                        else
                        {
                            customized = CustomizePrototype(which, selection, subj[version_result2].eventTask, true);
                        }
                        // When AdapterContainer.PostCode(customized) is true, the leading
                        // customized-plus-separator piece is replaced by an empty string. The rest
                        // of the text is still built, and it repeats customized, selection and
                        // watcherTask in a fixed order between fixed pieces.
                        return mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058503393) + (mentor.Visitors.AdapterContainer.PostCode(customized) ? "" : customized + mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1778273273)) + mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777608134) + customized + mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931966727) + selection + mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216751700) + which._SpecificationValue[wait1].watcherTask + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826752990) + customized + mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595669894) + selection + mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223802345) + which._SpecificationValue[wait1].watcherTask + mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888786480) + selection + mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878942899) + which._SpecificationValue[wait1].watcherTask + mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265471262) + customized + mentor.Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206569260);
                    }
                    else
                    {
                        // Entries with a role other than the one tested above use the
                        // m_PublisherTask flag to choose between the longer customized form and a
                        // plain member reference.
                        if (which._SpecificationValue[wait1].m_PublisherTask)
                        {
                            string customized;
                            if (addcaller3)
                            {
                                customized = CustomizePrototype(which, selection, subj[version_result2].m_FactoryTask, true);
                            }
                            else
                            {
                                customized = CustomizePrototype(which, selection, subj[version_result2].eventTask, true);
                            }
                            // Same PostCode guard on the leading piece as the role-matched case,
                            // but with a shorter sequence in which customized appears back to back
                            // before selection and watcherTask.
                            return mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058503393) + (mentor.Visitors.AdapterContainer.PostCode(customized) ? "" : customized + mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308008106)) + mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -99849047) + customized + mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 653834830) + customized + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296808120) + selection + mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011617813) + which._SpecificationValue[wait1].watcherTask + mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384687987) + customized + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089045408);
                        }
                        else
                        {
                            // Without the publisher flag, the result is just selection, one
                            // separator and watcherTask, and CustomizePrototype is never called.
                            return selection + mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471621916) + which._SpecificationValue[wait1].watcherTask;
                        }
                    }
                }
            }
            else
            {
                // Kind 2 reads the test entry at wait1. CancelPrototype gives its type name, and
                // SetupDic gives the type index used to look up the shared mapperError table.
                if (limit0 == 2)
                {
                    string typeName = CancelPrototype(which.testValue[wait1]._ComposerTask);
                    int typeIndex = mentor.Mappers.RequestMappingMapper.SetupDic(which.testValue[wait1]._ComposerTask);
                    string text = typeName + mentor.Definitions.PublisherConsumer.CollectWrapper(-1308288761 ^ -1308287899);
                    // When the mapped type's _ServerValue is set, the rendered expressionTask goes
                    // first. The separator after it is added only if repository items follow, so
                    // an entry with no items gets no dangling separator.
                    if (mentor.Configurations.CollectionListenerConfig.mapperError[typeIndex]._ServerValue)
                    {
                        text += CustomizePrototype(which, selection, which.testValue[wait1].expressionTask, true);
                        if (which.testValue[wait1].repositoryTask.Length != 0)
                        {
                            text += mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308221124);
                        }
                    }
                    // Each repository item is rendered with its own m_CreatorTask flag instead of
                    // the constant true used elsewhere. The n < Length - 1 test puts separators
                    // only between items: three items get separators after n = 0 and n = 1. With
                    // no items and _ServerValue false, the result is the type name plus the
                    // opening and closing pieces.
                    for (int n = 0; n < which.testValue[wait1].repositoryTask.Length; n++)
                    {
                        text += CustomizePrototype(which, selection, which.testValue[wait1].repositoryTask[n].utilsTask, which.testValue[wait1].repositoryTask[n].m_CreatorTask);
                        if (n < which.testValue[wait1].repositoryTask.Length - 1)
                        {
                            text += mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111745791);
                        }
                    }
                    // The closing piece is appended in every kind-2 case, whether or not anything
                    // was rendered between the opening and closing pieces.
                    text += mentor.Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910193778);
                    return text;
                }
                else
                {
                    // Kind 3 returns col4[wait1] unchanged. The caller's array supplies prebuilt
                    // text, and a null col4 throws here.
                    if (limit0 == 3)
                    {
                        return col4[wait1];
                    }
                    else
                    {
                        // Kind 4 takes its type from the writer entry's _ProductValue. It uses m2
                        // to index that type's specification list in mapperError, not the
                        // wrapper's own _SpecificationValue.
                        if (limit0 == 4)
                        {
                            int typeIndex = mentor.Mappers.RequestMappingMapper.SetupDic(which.writerValue[wait1]._ProductValue);
                            // The publisher flag comes from the mapped type's specification, so
                            // two writers with the same product type always take the same branch
                            // for the same m2.
                            if (mentor.Configurations.CollectionListenerConfig.mapperError[typeIndex]._SpecificationValue[m2].m_PublisherTask)
                            {
                                string customized;
                                if (addcaller3)
                                {
                                    customized = CustomizePrototype(which, selection, subj[version_result2].m_FactoryTask, true);
                                }
                                else
                                {
                                    customized = CustomizePrototype(which, selection, subj[version_result2].eventTask, true);
                                }
                                // wait1 and m2 go into the text as decimal numbers through
                                // ToString. For example, wait1 = 2 and m2 = 0 put "2" into each
                                // wait1 slot and "0" into the single m2 slot, mixed with
                                // customized. The leading piece has the same PostCode guard as
                                // kind 1.
                                return mentor.Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239783079) + (mentor.Visitors.AdapterContainer.PostCode(customized) ? "" : customized + mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67456031)) + mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58235261) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747501070) + customized.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360843769) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068089481) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67456793) + customized.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58254533) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178925905) + m2.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65868244) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856648743) + customized + mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265497454);
                            }
                            else
                            {
                                // Without the publisher flag, only the two indexes appear between
                                // three fixed pieces, and no customized text is built.
                                return mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95579850) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95556388) + m2.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950355143);
                            }
                        }
                        else
                        {
                            // Kind 5 is handled only here. It gives selection, separator and
                            // watcherTask followed by a closing piece, and reads the specification
                            // entry at wait1 as kind 1 does.
                            if (limit0 == 5)
                            {
                                return selection + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655362926) + which._SpecificationValue[wait1].watcherTask + mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663287493);
                            }
                            else
                            {
                                // Codes 0, 6 and above, and negative codes all return null, so
                                // callers must check for null before using the result.
                                return null;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Has the same index selection and kinds 2 through 4 as ViewPrototype. Kind 1 differs: a
        /// null role gives refTask between two pieces, with no comparison against a fixed role.
        /// There is no kind 5, so code 5 returns null here.
        /// </summary>
        private static string VisitPrototype(mentor.Wrappers.UtilsPropertyWrapper wrapper, string selection, mentor.Serialization.DescriptorIssuerDeSerializer[] util, int info2_amount, bool iscfg3, string[] value4)
        {
            int limit0, wait1, m2;
            if (iscfg3)
            {
                limit0 = util[info2_amount]._DecoratorTask;
                wait1 = util[info2_amount].initializerTask;
                m2 = util[info2_amount].m_PrinterTask;
            }
            else
            {
                limit0 = util[info2_amount]._RecordTask;
                wait1 = util[info2_amount].m_DefinitionTask;
                m2 = util[info2_amount]._ParameterTask;
            }
            // Kind 1 uses the wrapper's specification entry at wait1, as ViewPrototype does.
            if (limit0 == 1)
            {
                if (wrapper._SpecificationValue[wait1].roleTask == null)
                {
                    // With a null role, the entry's refTask is wrapped in two fixed pieces instead
                    // of returning _StructTask as ViewPrototype does.
                    return mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327204430) + wrapper._SpecificationValue[wait1].refTask + mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19692170);
                }
                else
                {
                    // Any non-null role goes straight to the m_PublisherTask test, because this
                    // method does not compare the role against a fixed string.
                    if (wrapper._SpecificationValue[wait1].m_PublisherTask)
                    {
                        string customized;
                        if (iscfg3)
                        {
                            customized = CustomizePrototype(wrapper, selection, util[info2_amount].m_FactoryTask, true);
                        }
                        else
                        {
                            customized = CustomizePrototype(wrapper, selection, util[info2_amount].eventTask, true);
                        }
                        // In this kind-1 form, customized always starts the text, because PostCode
                        // is not checked before it is used.
                        return mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471368914) + customized.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929745964) + customized.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49246673) + selection + mentor.Definitions.PublisherConsumer.CollectWrapper(651230404 ^ 651222726) + wrapper._SpecificationValue[wait1].watcherTask + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819684973) + customized.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293504543);
                    }
                    else
                    {
                        // Plain reference: selection, one separator, then watcherTask, without
                        // calling CustomizePrototype.
                        return selection + mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058511233) + wrapper._SpecificationValue[wait1].watcherTask;
                    }
                }
            }
            else
            {
                // Kind 2 builds the same bracketed list as in ViewPrototype: optional expression,
                // then repository items with separators only between them.
                if (limit0 == 2)
                {
                    string typeName = CancelPrototype(wrapper.testValue[wait1]._ComposerTask);
                    int typeIndex = mentor.Mappers.RequestMappingMapper.SetupDic(wrapper.testValue[wait1]._ComposerTask);
                    string text = typeName + mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986926041);
                    if (mentor.Configurations.CollectionListenerConfig.mapperError[typeIndex]._ServerValue)
                    {
                        text += CustomizePrototype(wrapper, selection, wrapper.testValue[wait1].expressionTask, true);
                        // The separator is added only when items follow the expression, so no
                        // trailing separator comes before the closing piece.
                        if (wrapper.testValue[wait1].repositoryTask.Length != 0)
                        {
                            text += mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360531503);
                        }
                    }
                    // Each item passes its own m_CreatorTask flag to CustomizePrototype, so items
                    // in one list can be rendered differently.
                    for (int n = 0; n < wrapper.testValue[wait1].repositoryTask.Length; n++)
                    {
                        text += CustomizePrototype(wrapper, selection, wrapper.testValue[wait1].repositoryTask[n].utilsTask, wrapper.testValue[wait1].repositoryTask[n].m_CreatorTask);
                        if (n < wrapper.testValue[wait1].repositoryTask.Length - 1)
                        {
                            text += mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510959117);
                        }
                    }
                    text += mentor.Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875165171);
                    return text;
                }
                else
                {
                    // Kind 3 passes through the caller-supplied text at value4[wait1] unchanged.
                    if (limit0 == 3)
                    {
                        return value4[wait1];
                    }
                    else
                    {
                        if (limit0 == 4)
                        {
                            // Kind 4 resolves the writer entry's product type and uses m2 to index
                            // that type's specification list in the shared mapperError table.
                            int typeIndex = mentor.Mappers.RequestMappingMapper.SetupDic(wrapper.writerValue[wait1]._ProductValue);
                            if (mentor.Configurations.CollectionListenerConfig.mapperError[typeIndex]._SpecificationValue[m2].m_PublisherTask)
                            {
                                string customized;
                                if (iscfg3)
                                {
                                    customized = CustomizePrototype(wrapper, selection, util[info2_amount].m_FactoryTask, true);
                                }
                                else
                                {
                                    customized = CustomizePrototype(wrapper, selection, util[info2_amount].eventTask, true);
                                }
                                // This form mixes the decimal wait1 and m2 with customized. The
                                // leading customized piece is left out when PostCode(customized)
                                // is true.
                                return mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011627893) + (mentor.Visitors.AdapterContainer.PostCode(customized) ? "" : customized + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12199040)) + mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -27180024) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867273288) + customized.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471369108) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013673232) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185722647) + customized.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-751595732 ^ -751351746) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -695840976) + m2.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747504694) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293503011) + customized + mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29278742);
                            }
                            else
                            {
                                // Without the publisher flag, only the two indexes appear between
                                // three fixed pieces.
                                return mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1946028966) + wait1.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308008668) + m2.ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163343528);
                            }
                        }
                        else
                        {
                            // Every kind except 1 through 4 returns null, including 5, which
                            // ViewPrototype handles.
                            return null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the text for all of wrapper.m_RequestValue in list order, passing map and
        /// includethird to the builders that take them. The output order follows the request order,
        /// so reordering the list reorders the text.
        /// </summary>
        private static string PopPrototype(mentor.Wrappers.UtilsPropertyWrapper wrapper, string map, bool includethird)
        {
            // Grows by string concatenation, one piece per request. An empty request list still
            // gives the final terminating piece.
            string result = "";
            ProxyMapperResolver[] requests = wrapper.m_RequestValue;
            bool needsClosing = false;
            for (int i = 0; i < requests.Length; i++)
            {
                // Code 0 adds nothing. Codes not tested below, such as 12, 14 or negative values,
                // also fall through every branch and are skipped without error.
                if (requests[i].classTask == 0)
                {
                }
                else
                {
                    if (requests[i].classTask == 1)
                    {
                        // includethird is passed only to the builders for codes 1, 13 and 11. The
                        // others take just the wrapper, map and request, or no arguments.
                        result += RateError(wrapper, map, requests[i], includethird);
                    }
                    else
                    {
                        if (requests[i].classTask == 13)
                        {
                            // Code 13 is tested before codes 2 through 11, but each code matches
                            // only one branch, so the order of the tests does not change the
                            // output.
                            result += CountError(wrapper, map, requests[i], includethird);
                        }
                        else
                        {
                            if (requests[i].classTask == 2)
                            {
                                result += ForgotError(wrapper, map, requests[i]);
                            }
                            else
                            {
                                if (requests[i].classTask == 3)
                                {
                                    // Codes 3, 4, 6, 7 and 8 call builders that take no arguments,
                                    // so their text does not depend on the request's contents.
                                    result += DisableError();
                                }
                                else
                                {
                                    if (requests[i].classTask == 4)
                                    {
                                        result += CheckError();
                                    }
                                    else
                                    {
                                        if (requests[i].classTask == 5)
                                        {
                                            // Code 5 uses the wrapper, map and request, like codes
                                            // 2 and 9, but without includethird.
                                            result += FlushError(wrapper, map, requests[i]);
                                        }
                                        else
                                        {
                                            if (requests[i].classTask == 6)
                                            {
                                                result += FindError();
                                            }
                                            else
                                            {
                                                if (requests[i].classTask == 7)
                                                {
                                                    result += RevertError();
                                                }
                                                else
                                                {
                                                    if (requests[i].classTask == 8)
                                                    {
                                                        result += SetupPrototype();
                                                    }
                                                    else
                                                    {
                                                        if (requests[i].classTask == 10)
                                                        {
                                                            // Code 10 also records that a closing piece is
                                                            // needed after the loop. Several code-10 requests
                                                            // still add that closing piece only once.
                                                            needsClosing = true;
                                                            result += ManagePrototype();
                                                        }
                                                        else
                                                        {
                                                            if (requests[i].classTask == 11)
                                                            {
                                                                // Code 11 is the only builder with a name in the
                                                                // Prototype group that receives includethird.
                                                                result += EnablePrototype(wrapper, map, requests[i], includethird);
                                                            }
                                                            else
                                                            {
                                                                if (requests[i].classTask == 9)
                                                                {
                                                                    // Code 9 is tested last. Since codes are exclusive,
                                                                    // this only affects how many comparisons are made,
                                                                    // not the result.
                                                                    result += NewPrototype(wrapper, map, requests[i]);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The terminating piece is always appended after the last request and before the
            // optional closing piece, so the closing piece comes last when present.
            result += mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986935167);
            if (needsClosing)
            {
                // Added only when at least one code-10 request was seen, to match the text
                // ManagePrototype appended.
                result += mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898211869);
            }
            return result;
        }
    }
}
