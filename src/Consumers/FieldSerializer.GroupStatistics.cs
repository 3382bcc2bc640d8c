/*
 * Groups the records in _IssuerObserver by the value each holds at one index of its _BaseError
 * collection, computes statistics per group over a chosen set of record fields, and opens an
 * InstanceIssuerComp window to show them. ExcludeParam first turns the requested statistics in
 * cfg2 into flags. It then makes one pass over the records that builds the groups, counts their
 * members and updates running sums, maxima and minima column by column, where each entry of third
 * decides which numeric field feeds that column. Means and, when requested, standard deviations
 * are derived afterwards from those totals, and the groups are sorted by key. The result replaces
 * the shared m_ContextObserver list and is handed to the new form.
 */
using System;
using System.Collections.Generic;
using mentor.Composer;
using mentor.Shared;
using mentor.Wrappers;

namespace mentor.Consumers
{
    internal partial class FieldSerializer : System.Windows.Forms.Form
    {

        /// <summary>
        /// Builds per-group statistics and shows them in a new form owned by this one. max_param
        /// picks the _BaseError index used as the grouping key, third lists one entry per output
        /// column and decides which record field is aggregated at that position, and cfg2 lists the
        /// statistics to compute. selection takes no part in the arithmetic and is only passed on
        /// to the form. Every per-column array is sized by third.Count, so an empty third yields
        /// groups that carry only a key and a member count.
        /// </summary>
        internal void ExcludeParam(int max_param, string selection, List<string> third, List<string> cfg2)
        {
            // c is the _BaseError index that every record is grouped by; it keeps its default of 0
            // unless the search below finds max_param within range.
            int c = 0;
            // baseCounter advances in step with k, so comparing it with max_param amounts to
            // comparing k with max_param.
            int baseCounter = 0;
            Shared.SerializerPrototype sp;
            List<WatcherPropertyWrapper> wpw_list;
            Composer.InstanceIssuerComp bf;
            // c becomes max_param only when 0 <= max_param <
            // m_GetterSerializer.utilsPrototype.Count. Example: with max_param 2 and a count of 5,
            // baseCounter reaches 2 at k = 2 and c becomes 2. With max_param 7, or any negative
            // value, no k matches, the loop runs out, and c stays 0.
            for (int k = 0; k < m_GetterSerializer.utilsPrototype.Count; k++)
            {
                if (baseCounter == max_param)
                {
                    c = k;
                    break;
                }
                baseCounter++;
            }
            // There is one flag per statistic. All start false, so a statistic is computed only
            // when some entry of cfg2 asks for it.
            var count_boolean = false;
            var max_boolean = false;
            var min_boolean = false;
            var average_boolean = false;
            var standard_boolean = false;
            // Every cfg2 entry is tested against the accepted strings of every flag. Unknown
            // entries are ignored and duplicates have no further effect. An empty cfg2 leaves all
            // flags false, and then only grouping, counting and sorting take place.
            for (int k = 0; k < cfg2.Count; k++)
            {
                // The count flag accepts any of three strings returned by CollectWrapper, and the
                // average flag below accepts either of two. C# string == is an ordinal,
                // case-sensitive comparison, so an entry must match exactly.
                if (cfg2[k] == Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443816665) || cfg2[k] == Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825504729) || cfg2[k] == Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100125459))
                {
                    count_boolean = true;
                }
                if (cfg2[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671088057))
                {
                    max_boolean = true;
                }
                if (cfg2[k] == Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722837575))
                {
                    min_boolean = true;
                }
                if (cfg2[k] == Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064213478) || cfg2[k] == Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362250482))
                {
                    average_boolean = true;
                }
                if (cfg2[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631950018))
                {
                    standard_boolean = true;
                }
            }
            // m_ContextObserver is replaced on every call instead of being appended to, so
            // afterwards it holds only the one SerializerPrototype built here.
            m_ContextObserver = new List<Shared.SerializerPrototype>();
            sp = new Shared.SerializerPrototype();
            wpw_list = new List<WatcherPropertyWrapper>();
            // This first pass over all records finds or creates the group for each record's key,
            // then folds that record's fields into the group's running totals.
            for (int j = 0; j < _IssuerObserver.Count; j++)
            {
                // This is a linear search for an existing group with the same key. If the loop
                // runs to the end, g equals wpw_list.Count, which is exactly the index the new
                // group receives when it is added below, so g is valid on both paths.
                int g = 0;
                for (; g < wpw_list.Count; g++)
                {
                    if (_IssuerObserver[j]._BaseError[c].m_IteratorError == wpw_list[g]._ParamPrototype)
                    {
                        break;
                    }
                }
                // A new group is created the first time a key is seen, so groups start out in the
                // order their keys first appear in _IssuerObserver.
                if (g >= wpw_list.Count)
                {
                    WatcherPropertyWrapper wpw_var = new WatcherPropertyWrapper();
                    wpw_var._ParamPrototype = _IssuerObserver[j]._BaseError[c].m_IteratorError;
                    // Every per-column array has third.Count slots so that index k in each of them
                    // lines up with third[k].
                    wpw_var._RulePrototype = new double[third.Count];
                    wpw_var._ReponsePrototype = new double[third.Count];
                    wpw_var.m_DatabasePrototype = new double[third.Count];
                    // Maximum slots start at Double.MinValue and minimum slots at Double.MaxValue
                    // so that the first finite value compared always replaces them. A column that
                    // no record updates keeps these extremes in the output.
                    for (int k = 0; k < wpw_var._ReponsePrototype.Length; k++)
                    {
                        wpw_var._ReponsePrototype[k] = Double.MinValue;
                        wpw_var.m_DatabasePrototype[k] = Double.MaxValue;
                    }
                    // Mean and deviation slots start at zero. The deviation slots are accumulated
                    // with += in the second pass, so they must begin empty.
                    wpw_var._ComposerPrototype = new double[third.Count];
                    wpw_var.repositoryPrototype = new double[third.Count];
                    wpw_var.infoPrototype = 0;
                    wpw_list.Add(wpw_var);
                }
                // After the search or the insertion, g indexes this record's group. infoPrototype
                // counts its members and later serves as the divisor for mean and deviation. It is
                // at least 1 for every group, because a group is only ever created for a record
                // that is counted right away.
                WatcherPropertyWrapper wpw = wpw_list[g];
                wpw.infoPrototype++;
                // For each column, third[k] selects one record field through an else-if chain, and
                // that field is added to the column's sum. If third[k] matches no branch, the slot
                // stays 0. Example: a group whose records hold 2, 4 and 6 in the selected field
                // ends with a sum of 12 and infoPrototype 3.
                if (count_boolean)
                {
                    for (int k = 0; k < third.Count; k++)
                    {
                        // Each branch compares third[k] with one CollectWrapper result and pairs
                        // it with one record field. The first branch that matches wins, and the
                        // rest of the chain is skipped for that column.
                        if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290571200))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j].m_ConnectionError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256851064))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._AuthenticationError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67239117))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j].exceptionError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578261290))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._ServerError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182158444))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._FacadeError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089872431))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._SpecificationError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057441526))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._RequestError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680575547))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._ParamsError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355282649))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j].m_StatusError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956270588))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._WriterError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236350128))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j].interceptorError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1825490175))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._CustomerError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088825374))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._ProductError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844484566))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j].m_ProducerError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1778002491))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._ExporterError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216783192))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._CollectionError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182999760))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._InvocationError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089872809))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j].dispatcherError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282938457))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j].readerError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65630832))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._InstanceError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685958350))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._AttrError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169785214))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j].m_ModelError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362264954))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j].serviceError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178638443))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j].m_RegError;
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796798809))
                        {
                            wpw._RulePrototype[k] += _IssuerObserver[j]._AdvisorError;
                        }
                    }
                }
                // This keeps a running maximum per column with Math.Max against a slot that starts
                // at Double.MinValue. Example: values 2, 4 and 6 leave 6. Columns whose entry
                // matches no branch keep Double.MinValue.
                if (max_boolean)
                {
                    for (int k = 0; k < third.Count; k++)
                    {
                        // This chain builds its strings from its own CollectWrapper arguments,
                        // separate from those in the sum block; each branch picks the record field
                        // that column k compares.
                        if (third[k] == Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439763699))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j].m_ConnectionError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662721494))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._AuthenticationError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929984972))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j].exceptionError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009453547))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._ServerError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169773442))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._FacadeError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578261440))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._SpecificationError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088828632))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._RequestError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696061778))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._ParamsError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-875163803 ^ -875137155))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j].m_StatusError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443787317))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._WriterError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19723440))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j].interceptorError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100135447))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._CustomerError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(910192922 ^ 910166834))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._ProductError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223813257))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j].m_ProducerError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362265062))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._ExporterError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631960108))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._CollectionError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67185679))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._InvocationError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093338494))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j].dispatcherError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67185767))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j].readerError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15741790))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._InstanceError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265210474))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._AttrError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622992605))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j].m_ModelError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510983997))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j].serviceError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932625104))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j].m_RegError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362264892))
                        {
                            wpw._ReponsePrototype[k] = Math.Max(wpw._ReponsePrototype[k], _IssuerObserver[j]._AdvisorError);
                        }
                    }
                }
                // This keeps a running minimum per column, mirroring the maximum block, with
                // Math.Min against a slot that starts at Double.MaxValue. Example: values 2, 4 and
                // 6 leave 2. Unmatched columns keep Double.MaxValue.
                if (min_boolean)
                {
                    for (int k = 0; k < third.Count; k++)
                    {
                        // As in the other blocks, the first matching branch decides which record
                        // field feeds column k, and a column with no match is left untouched.
                        if (third[k] == Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514042175))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j].m_ConnectionError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384396131))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._AuthenticationError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236370816))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j].exceptionError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362264884))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._ServerError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267655839))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._FacadeError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 185959827))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._SpecificationError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663228605))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._RequestError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206258784))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._ParamsError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(255643143 ^ 255637023))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j].m_StatusError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844438644))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._WriterError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089872463))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j].interceptorError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856362739))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._CustomerError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251769664))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._ProductError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654051578))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j].m_ProducerError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842605576))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._ExporterError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26911828))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._CollectionError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790145933))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._InvocationError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265210830))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j].dispatcherError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63213722))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j].readerError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 19723352))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._InstanceError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100135525))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._AttrError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26912062))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j].m_ModelError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820038997))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j].serviceError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48959535))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j].m_RegError);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297078554))
                        {
                            wpw.m_DatabasePrototype[k] = Math.Min(wpw.m_DatabasePrototype[k], _IssuerObserver[j]._AdvisorError);
                        }
                    }
                }
                // The group is stored back into the list. If WatcherPropertyWrapper is a value
                // type, this assignment is what keeps the incremented infoPrototype. Changes to
                // its array elements reach the list through the shared arrays in either case.
                wpw_list[g] = wpw;
            }
            // Means are needed both as a result and as the centre of the deviation pass, so they
            // are computed when either flag is set, and only after every record has been counted.
            if (average_boolean || standard_boolean)
            {
                for (int j = 0; j < wpw_list.Count; j++)
                {
                    // Each group is read, its mean slots are filled, and it is written back, the
                    // same pattern as in the first pass.
                    WatcherPropertyWrapper wpw = wpw_list[j];
                    for (int k = 0; k < wpw._RulePrototype.Length; k++)
                    {
                        // The mean is the column sum divided by the member count, rounded to four
                        // decimals with Math.Round's default round-half-to-even rule.
                        // infoPrototype is never 0 here. Example: a sum of 10 over 3 members gives
                        // 3.3333.
                        wpw._ComposerPrototype[k] = Math.Round(wpw._RulePrototype[k] / (double)wpw.infoPrototype, 4);
                    }
                    wpw_list[j] = wpw;
                }
            }
            // The standard deviation needs the finished means, so it is gathered in a second pass
            // over all records that runs after the mean loop above.
            if (standard_boolean)
            {
                for (int j = 0; j < _IssuerObserver.Count; j++)
                {
                    // This repeats the first pass's lookup with the same key index c. Every key
                    // met here was given a group in that pass, so the search always stops on an
                    // existing index.
                    int g = 0;
                    for (; g < wpw_list.Count; g++)
                    {
                        if (_IssuerObserver[j]._BaseError[c].m_IteratorError == wpw_list[g]._ParamPrototype)
                        {
                            break;
                        }
                    }
                    WatcherPropertyWrapper wpw = wpw_list[g];
                    // Each matched column adds the squared distance between the record's field and
                    // the group's rounded mean. As with the sums, columns that match no branch
                    // keep 0.
                    for (int k = 0; k < third.Count; k++)
                    {
                        // The branch strings again come from their own CollectWrapper arguments
                        // and pick which record field is measured against the mean for column k.
                        if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49004837))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j].m_ConnectionError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538651299))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._AuthenticationError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842659096))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j].exceptionError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67185931))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._ServerError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360552943))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._FacadeError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011652263))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._SpecificationError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1680602337 ^ -1680572943))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._RequestError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011632845))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._ParamsError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256848344))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j].m_StatusError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842605624))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._WriterError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100036576))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j].interceptorError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(~-239782342 ^ 239758629))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._CustomerError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282549456))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._ProductError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670733491))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j].m_ProducerError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093574721))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._ExporterError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12469436))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._CollectionError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845747845))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._InvocationError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671102303))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j].dispatcherError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514054401))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j].readerError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360572747))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._InstanceError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468747930))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._AttrError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362264950))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j].m_ModelError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476991328))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j].serviceError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63213998))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j].m_RegError - wpw._ComposerPrototype[k]), 2.0);
                        }
                        else if (third[k] == Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174207682))
                        {
                            wpw.repositoryPrototype[k] += Math.Pow((_IssuerObserver[j]._AdvisorError - wpw._ComposerPrototype[k]), 2.0);
                        }
                    }
                    // The write-back matches the one in the first pass, so the list entry stays
                    // current even if the element type is copied on read.
                    wpw_list[g] = wpw;
                }
                //квадратный корень
                for (int j = 0; j < wpw_list.Count; j++)
                {
                    // Each sum of squared deviations becomes sqrt(sum / n), dividing by the member
                    // count rather than by n - 1. Example: values 2 and 4 have mean 3 and squared
                    // deviations 1 and 1. Their sum 2 divided by 2 gives 1, whose square root is
                    // 1.
                    WatcherPropertyWrapper wpw = wpw_list[j];
                    for (int k = 0; k < wpw._RulePrototype.Length; k++)
                    {
                        // For a one-member group the result is only the gap between the value and
                        // its four-decimal rounded mean. That gap is 0 when the value has at most
                        // four decimals.
                        wpw.repositoryPrototype[k] = Math.Sqrt(wpw.repositoryPrototype[k] / wpw.infoPrototype);
                    }
                }
            }
            // Up to here the groups are in first-seen order. This bubble sort puts them in
            // ascending key order in place, swapping neighbours only when the left key is strictly
            // greater. Example: keys 5, 2, 9 become 2, 5, 9 when the first pass swaps 5 and 2.
            for (int j = 0; j < wpw_list.Count - 1; j++)
            {
                // The inner bound shrinks with j because after pass j the largest j + 1 keys
                // already sit at the end of the list.
                for (int k = 0; k < wpw_list.Count - 1 - j; k++)
                {
                    if (wpw_list[k]._ParamPrototype > wpw_list[k + 1]._ParamPrototype)
                    {
                        WatcherPropertyWrapper wpw = wpw_list[k];
                        wpw_list[k] = wpw_list[k + 1];
                        wpw_list[k + 1] = wpw;
                    }
                }
            }
            // The sorted groups become the only entry of m_ContextObserver, which the form then
            // receives as taskStub.
            sp.observerPrototype = wpw_list;
            m_ContextObserver.Add(sp);
            // All fields of the new form are assigned before Show, so they are already set when it
            // is displayed.
            bf = new InstanceIssuerComp();
            bf.m_DicStub = selection;
            bf._ValueStub = third;
            bf.wrapperStub = cfg2;
            bf.taskStub = m_ContextObserver;
            // Show with this form as owner displays the window modelessly, so ExcludeParam returns
            // without waiting for it to close. WinForms keeps an owned window above its owner and
            // closes it when the owner closes.
            bf.Show(this);
        }
    }
}
