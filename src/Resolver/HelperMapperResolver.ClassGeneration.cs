/*
 * Builds one block of text for each selected entry of CollectionListenerConfig.mapperError by
 * joining fixed fragments, fetched from PublisherConsumer.CollectWrapper by numeric key, with
 * values read from a UtilsPropertyWrapper. CallError frames the output of ReflectError, which
 * filters the entries and calls ResolveError for each one. ResolveError resets the static buffers
 * and then runs the section builders. ComputeError fills singletonCode and annotationCode as a
 * side effect, and ResolveError then substitutes those buffers into placeholder fragments of the
 * other sections. Call order inside ResolveError therefore matters.
 */
using System;
using mentor.Configurations;
using mentor.Visitors;
using System.Collections.Generic;
using mentor.Wrappers;
using mentor.Definitions;

namespace mentor.Resolver
{
	internal partial class HelperMapperResolver
	{
       
        /// <summary>
        /// Collects one line for each ComputeError item that has m_PublisherTask set; ResolveError
        /// copies the finished text into both the constructor and release sections.
        /// </summary>
        static string singletonCode;
        /// <summary>
        /// Collects text from ComputeError for role-matched items and publisher items; ResolveError
        /// substitutes it into the fragment held in h.
        /// </summary>
        static string annotationCode;
        /// <summary>
        /// Replaced with an empty list at the start of every ResolveError call.
        /// </summary>
        static List<ObserverBridgeVisitor> _ProcCode;

        /// <summary>
        /// Cleared at the start of every ResolveError call; whatever it holds once the section
        /// builders finish is appended just before the closing fragment.
        /// </summary>
        static string m_ResolverError;

        /// <summary>
        /// The entry blocks from ReflectError sit between two fixed fragments, so an empty
        /// selection still returns both fragments with nothing between them.
        /// </summary>
        private static string CallError()
        {
            return PublisherConsumer.CollectWrapper(93576) + ReflectError() + PublisherConsumer.CollectWrapper(94170);

        }

        private static string ReflectError()
        {
            string temp = "";

            // Entries are visited in array order, so the blocks appear in that order in the
            // result.
            for (int i = 0; i < CollectionListenerConfig.mapperError.Length; i++)
            {

                // An entry is kept only when both tests pass: its _EventValue differs from one
                // fragment, and its globalValue starts with another.
                if ((CollectionListenerConfig.mapperError[i]._EventValue != PublisherConsumer.CollectWrapper(8112)) && (CollectionListenerConfig.mapperError[i].globalValue.StartsWith(PublisherConsumer.CollectWrapper(10106))))
                {
                    temp += ResolveError(CollectionListenerConfig.mapperError[i]);
                }
            }

            // This substitution runs once over the joined text, so it changes every matching
            // occurrence in all entry blocks.
            temp = temp.Replace(PublisherConsumer.CollectWrapper(16096), PublisherConsumer.CollectWrapper(94240));

            return temp;
        }

        internal static string ResolveError(UtilsPropertyWrapper def)
        {
            // Every shared buffer is reset first, so text gathered for a previous entry cannot
            // leak into this entry's sections.
            _ProcCode = new List<ObserverBridgeVisitor>();
            m_ResolverError = "";

            singletonCode = "";
            annotationCode = "";


            string g = PublisherConsumer.CollectWrapper(94248);

            // This call must run before the Replace calls below, because it is what fills
            // singletonCode and annotationCode. Passing false means items with _ThreadTask set are
            // not skipped.
            string initCode = ComputeError(def, def._DefinitionValue, false);

            string h = PublisherConsumer.CollectWrapper(101468);

            // Constructor text is the entity name, then the InvokeError and SelectError listings,
            // then the largest task number from CollectError, with a fixed fragment between each
            // part.
            string constructorCode = PublisherConsumer.CollectWrapper(272310) + def._DefinitionValue + PublisherConsumer.CollectWrapper(272352) + InvokeError(def) + PublisherConsumer.CollectWrapper(277114) + SelectError(def) + PublisherConsumer.CollectWrapper(280122) + CollectError(def).ToString() + PublisherConsumer.CollectWrapper(281008);

            // Release text places the FillError lines before the PopPrototype output.
            string releaseCode = PublisherConsumer.CollectWrapper(282698) + FillError(def) + PublisherConsumer.CollectWrapper(300436) + PopPrototype(def, def._DefinitionValue, false) + PublisherConsumer.CollectWrapper(300830);


            // The placeholder in h is swapped for annotationCode. The two lines after it use the
            // same placeholder key, so identical singletonCode text goes into both the constructor
            // and release sections.
            h = h.Replace(PublisherConsumer.CollectWrapper(305480), annotationCode);
            constructorCode = constructorCode.Replace(PublisherConsumer.CollectWrapper(305528), singletonCode);
            releaseCode = releaseCode.Replace(PublisherConsumer.CollectWrapper(305528), singletonCode);


            // The final block order is: opening fragment, entity name, g, the ComputeError lines,
            // h, constructor, release, m_ResolverError, then the closing fragment.
            return PublisherConsumer.CollectWrapper(305574) + def._DefinitionValue + PublisherConsumer.CollectWrapper(305604) + g + initCode + h + constructorCode + releaseCode + m_ResolverError + PublisherConsumer.CollectWrapper(305618);
        }


        /// <summary>
        /// Returns the largest value among every _ItemTask in _SpecificationValue and every
        /// _TagTask in testValue. The starting value is 0, so empty arrays or all-negative values
        /// give 0. For example, item tasks {2, 5} and tag tasks {3} give 5.
        /// </summary>
        private static int CollectError(UtilsPropertyWrapper key)
        {
            int acc = 0;

            for (int i = 0; i < key._SpecificationValue.Length; i++)
            {
                acc = Math.Max(acc, key._SpecificationValue[i]._ItemTask);
            }

            for (int i = 0; i < key.testValue.Length; i++)
            {
                acc = Math.Max(acc, key.testValue[i]._TagTask);
            }

            return acc;
        }

        /// <summary>
        /// Writes the item count, then a fixed set of lines for each item index i. These cover
        /// watcherTask, roleTask, the four flags, _StructTask and refTask. Each flag is shown as
        /// one of two fragments, chosen by whether the flag is true or false.
        /// </summary>
        private static string InvokeError(UtilsPropertyWrapper init)
        {
            string l = PublisherConsumer.CollectWrapper(305632);
            l = l + PublisherConsumer.CollectWrapper(305666) + init._SpecificationValue.Length.ToString() + PublisherConsumer.CollectWrapper(305746);

            for (int i = 0; i < init._SpecificationValue.Length; i++)
            {
                l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(305790) + init._SpecificationValue[i].watcherTask + PublisherConsumer.CollectWrapper(305828);
                l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(305840) + init._SpecificationValue[i].roleTask + PublisherConsumer.CollectWrapper(305828);
                l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(305876) + (init._SpecificationValue[i]._ValTask ? PublisherConsumer.CollectWrapper(305922) : PublisherConsumer.CollectWrapper(305908)) + PublisherConsumer.CollectWrapper(305934);
                l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(305944) + (init._SpecificationValue[i]._ThreadTask ? PublisherConsumer.CollectWrapper(305922) : PublisherConsumer.CollectWrapper(305908)) + PublisherConsumer.CollectWrapper(305934);
                l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(305972) + (init._SpecificationValue[i].m_PublisherTask ? PublisherConsumer.CollectWrapper(305922) : PublisherConsumer.CollectWrapper(305908)) + PublisherConsumer.CollectWrapper(305934);
                l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(306002) + (init._SpecificationValue[i].configTask ? PublisherConsumer.CollectWrapper(305922) : PublisherConsumer.CollectWrapper(305908)) + PublisherConsumer.CollectWrapper(305934);

                l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(306030) + init._SpecificationValue[i]._StructTask.ToString() + PublisherConsumer.CollectWrapper(305934);
                l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(306068) + init._SpecificationValue[i].refTask + PublisherConsumer.CollectWrapper(305828);

                // An item whose roleTask equals this fragment gets a single extra line and skips
                // both the publisher and config blocks below.
                if (init._SpecificationValue[i].roleTask == PublisherConsumer.CollectWrapper(93012))
                {
                    l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(306106);
                }
                else
                {


                    // The publisher block is added only when m_PublisherTask is true and
                    // _ThreadTask is false. _ValTask then selects which pair of index lines goes
                    // around the shared middle fragment.
                    if (((!init._SpecificationValue[i]._ThreadTask) && init._SpecificationValue[i].m_PublisherTask))
                    {

                        if (init._SpecificationValue[i]._ValTask)
                        {
                            l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(306106);

                            l += PublisherConsumer.CollectWrapper(306196);

                            l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(306292);

                        }
                        else
                        {
                            l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(306380);
                            l += PublisherConsumer.CollectWrapper(306196);
                            l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(306466);
                        }
                    }

                    // The config block does not depend on the publisher test, so an item can
                    // receive both blocks.
                    if (init._SpecificationValue[i].configTask)
                    {
                        l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(306530);
                        l += PublisherConsumer.CollectWrapper(306196);
                        l = l + PublisherConsumer.CollectWrapper(305758) + i.ToString() + PublisherConsumer.CollectWrapper(306602);

                    }
                }
            }
            return l;
        }

        /// <summary>
        /// Writes the writer count, then a section for each writer t. The section holds a header
        /// with m_ProducerValue, the count of exporters, and lines for each exporter f, followed by
        /// trailing lines keyed by t.
        /// </summary>
        private static string SelectError(UtilsPropertyWrapper v)
        {
            string o = PublisherConsumer.CollectWrapper(306672);
            o = o + PublisherConsumer.CollectWrapper(306710) + v.writerValue.Length.ToString() + PublisherConsumer.CollectWrapper(305746);
            for (int t = 0; t < v.writerValue.Length; t++)
            {
                o += PublisherConsumer.CollectWrapper(306792);
                o = o + PublisherConsumer.CollectWrapper(306828) + v.writerValue[t].m_ProducerValue.ToString() + PublisherConsumer.CollectWrapper(307116);
                o = o + PublisherConsumer.CollectWrapper(307256) + v.writerValue[t]._ExporterValue.Length.ToString() + PublisherConsumer.CollectWrapper(305746);
                for (int f = 0; f < v.writerValue[t]._ExporterValue.Length; f++)
                {
                    // Each exporter's m_ReponseTask flag is written with the same true/false
                    // fragment pair that InvokeError uses.
                    o = o + PublisherConsumer.CollectWrapper(307402) + f.ToString() + PublisherConsumer.CollectWrapper(305876) + (v.writerValue[t]._ExporterValue[f].m_ReponseTask ? PublisherConsumer.CollectWrapper(305922) : PublisherConsumer.CollectWrapper(305908)) + PublisherConsumer.CollectWrapper(305934);
                    o = o + PublisherConsumer.CollectWrapper(307402) + f.ToString() + PublisherConsumer.CollectWrapper(307436);
                    if (v.writerValue[t]._ExporterValue[f].m_ReponseTask)
                    {
                        // Only m_InfoTask is upper-cased before this comparison. A match writes
                        // one fixed line; any other value is written with the same wrapper pair
                        // that InvokeError uses for _StructTask.
                        if (v.writerValue[t]._ExporterValue[f].m_InfoTask.ToUpper() == PublisherConsumer.CollectWrapper(2076956))
                        {
                            o = o + PublisherConsumer.CollectWrapper(307402) + f.ToString() + PublisherConsumer.CollectWrapper(307494);
                        }
                        else
                        {
                            o = o + PublisherConsumer.CollectWrapper(307402) + f.ToString() + PublisherConsumer.CollectWrapper(306030) + v.writerValue[t]._ExporterValue[f].m_InfoTask + PublisherConsumer.CollectWrapper(305934);
                        }
                    }
                    else
                    {
                        // When m_ReponseTask is false, m_InfoTask is written with the same wrapper
                        // pair that InvokeError uses for refTask.
                        o = string.Concat(new string[] { o, PublisherConsumer.CollectWrapper(307402), f.ToString(), PublisherConsumer.CollectWrapper(306068), v.writerValue[t]._ExporterValue[f].m_InfoTask, PublisherConsumer.CollectWrapper(305828) });
                    }
                }
                // After the exporter lines come the writer's _ProductValue, its m_ProducerValue a
                // second time, and three lines tagged with the writer index t.
                o += PublisherConsumer.CollectWrapper(307540);
                o += PublisherConsumer.CollectWrapper(307620);
                o = o + PublisherConsumer.CollectWrapper(307744) + v.writerValue[t]._ProductValue + PublisherConsumer.CollectWrapper(305828);
                o = o + PublisherConsumer.CollectWrapper(307790) + v.writerValue[t].m_ProducerValue.ToString() + PublisherConsumer.CollectWrapper(305934);
                o += PublisherConsumer.CollectWrapper(307832);
                o = o + PublisherConsumer.CollectWrapper(309930) + t.ToString() + PublisherConsumer.CollectWrapper(309962);
                o = o + PublisherConsumer.CollectWrapper(309930) + t.ToString() + PublisherConsumer.CollectWrapper(310090);
                o = o + PublisherConsumer.CollectWrapper(309930) + t.ToString() + PublisherConsumer.CollectWrapper(310162);
                o += PublisherConsumer.CollectWrapper(310210);
            }
            return o;
        }

        /// <summary>
        /// Builds one line for each item as "counter + separator fragment + watcherTask" wrapped in
        /// branch-specific fragments, and adds to the shared buffers along the way. Returns an
        /// empty string when _SpecificationValue is null.
        /// </summary>
        private static string ComputeError(UtilsPropertyWrapper task, string counter, bool containsconsumer)
        {
            string s_t = "";

            if (task._SpecificationValue == null)
                return "";

            for (int t = 0; t < task._SpecificationValue.Length; t++)
            {
                // When containsconsumer is true, items with _ThreadTask set are skipped. Items
                // with a null roleTask are always skipped, even on the role-match test below.
                if (task._SpecificationValue[t]._ThreadTask && containsconsumer) continue;
                if (task._SpecificationValue[t].roleTask == null) continue;


                // Role-matched items add to s_t and annotationCode only, never to singletonCode.
                if (task._SpecificationValue[t].roleTask == PublisherConsumer.CollectWrapper(93012))
                {
                    string ettRef = counter + PublisherConsumer.CollectWrapper(8706) + task._SpecificationValue[t].watcherTask;
                    s_t = s_t + PublisherConsumer.CollectWrapper(310220) + ettRef + PublisherConsumer.CollectWrapper(310268);

                    annotationCode = annotationCode + PublisherConsumer.CollectWrapper(310318) + ettRef + PublisherConsumer.CollectWrapper(310328) + ettRef + PublisherConsumer.CollectWrapper(310384) + ettRef + PublisherConsumer.CollectWrapper(310418);
                    annotationCode = annotationCode + ettRef + PublisherConsumer.CollectWrapper(310474);

                }
                else if (task._SpecificationValue[t]._ValTask)
                {

                    // Only when m_PublisherTask is set does an item also add to singletonCode and
                    // annotationCode; without it, only s_t grows.
                    if (task._SpecificationValue[t].m_PublisherTask)
                    {
                        s_t = s_t + PublisherConsumer.CollectWrapper(310220) + counter + PublisherConsumer.CollectWrapper(8706) + task._SpecificationValue[t].watcherTask + PublisherConsumer.CollectWrapper(310268);
                        singletonCode = singletonCode + counter + PublisherConsumer.CollectWrapper(8706) + task._SpecificationValue[t].watcherTask + PublisherConsumer.CollectWrapper(310512);

                        annotationCode = annotationCode + counter + PublisherConsumer.CollectWrapper(8706) + task._SpecificationValue[t].watcherTask + PublisherConsumer.CollectWrapper(310560);
                        annotationCode = annotationCode + counter + PublisherConsumer.CollectWrapper(8706) + task._SpecificationValue[t].watcherTask + PublisherConsumer.CollectWrapper(310632);


                    }
                    else
                    {
                        s_t = s_t + PublisherConsumer.CollectWrapper(310668) + counter + PublisherConsumer.CollectWrapper(8706) + task._SpecificationValue[t].watcherTask + PublisherConsumer.CollectWrapper(310704);
                    }
                }
                else
                {
                    // This branch mirrors the _ValTask branch, using different fragments for s_t
                    // and singletonCode. The two annotationCode fragments are the same as in that
                    // branch.
                    if (task._SpecificationValue[t].m_PublisherTask)
                    {
                        s_t = s_t + PublisherConsumer.CollectWrapper(310724) + counter + PublisherConsumer.CollectWrapper(8706) + task._SpecificationValue[t].watcherTask + PublisherConsumer.CollectWrapper(310770);
                        singletonCode = singletonCode + counter + PublisherConsumer.CollectWrapper(8706) + task._SpecificationValue[t].watcherTask + PublisherConsumer.CollectWrapper(310818);

                        annotationCode = annotationCode + counter + PublisherConsumer.CollectWrapper(8706) + task._SpecificationValue[t].watcherTask + PublisherConsumer.CollectWrapper(310560);
                        annotationCode = annotationCode + counter + PublisherConsumer.CollectWrapper(8706) + task._SpecificationValue[t].watcherTask + PublisherConsumer.CollectWrapper(310632);
                    }
                    else
                    {
                        s_t = s_t + PublisherConsumer.CollectWrapper(310864) + counter + PublisherConsumer.CollectWrapper(8706) + task._SpecificationValue[t].watcherTask + PublisherConsumer.CollectWrapper(310898);
                    }
                }
            }

            return s_t;

        }

        /// <summary>
        /// Writes one line for each item with _ThreadTask set, prefixed with _DefinitionValue and
        /// watcherTask. The pair _ValTask and m_PublisherTask selects one of four fragment
        /// combinations. Returns an empty string when _SpecificationValue is null.
        /// </summary>
        private static string FillError(UtilsPropertyWrapper last)
        {

            if (last._SpecificationValue == null)
                return "";

            string d = "";

            // Counts only thread items, so the index in each line is the item's rank among thread
            // items, not its array position. For example, items [non-thread, thread, thread] get
            // indexes 0 and 1.
            int ll = 0;

            for (int i = 0; i < last._SpecificationValue.Length; i++)
            {
                if (last._SpecificationValue[i]._ThreadTask)
                {
                    if (last._SpecificationValue[i]._ValTask)
                    {
                        if (last._SpecificationValue[i].m_PublisherTask)
                        {
                            d = d + last._DefinitionValue + PublisherConsumer.CollectWrapper(8706) + last._SpecificationValue[i].watcherTask + PublisherConsumer.CollectWrapper(310914) + ll.ToString() + PublisherConsumer.CollectWrapper(310972);
                        }
                        else
                        {
                            d = d + last._DefinitionValue + PublisherConsumer.CollectWrapper(8706) + last._SpecificationValue[i].watcherTask + PublisherConsumer.CollectWrapper(311056) + ll.ToString() + PublisherConsumer.CollectWrapper(311074);
                        }
                    }
                    else
                    {
                        if (last._SpecificationValue[i].m_PublisherTask)
                        {
                            d = d + last._DefinitionValue + PublisherConsumer.CollectWrapper(8706) + last._SpecificationValue[i].watcherTask + PublisherConsumer.CollectWrapper(310914) + ll.ToString() + PublisherConsumer.CollectWrapper(311112);
                        }
                        else
                        {
                            d = d + last._DefinitionValue + PublisherConsumer.CollectWrapper(8706) + last._SpecificationValue[i].watcherTask + PublisherConsumer.CollectWrapper(311056) + ll.ToString() + PublisherConsumer.CollectWrapper(311194);
                        }
                    }

                    // The counter advances only inside the thread branch, which keeps the rank
                    // numbering gap-free.
                    ll++;

                }

            }
            return d;
        }

    }
}
