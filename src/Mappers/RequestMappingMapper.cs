/*
 * Static helpers that reshape arrays of records used elsewhere in the program: splitting a flat
 * sequence at separators outside bracketed runs, finding a definition's index, turning
 * WorkerMapperResolver records into typed value structs, copying record arrays, and building a
 * formula for a request before signalling its waiter. The marker strings these methods compare
 * against come from PublisherConsumer.CollectWrapper. The class holds no fields of its own; shared
 * data is read from CollectionListenerConfig and AdapterContainer. Two methods also write:
 * ManageDic into the records passed to it, and EnableDic into an AdapterContainer slot.
 */
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Visitors;
using mentor.Workers;
using System;

namespace mentor.Mappers
{
    internal class RequestMappingMapper
    {
        /// <summary>
        /// Returns the segments of def that lie between top-level separator entries, with the
        /// separators themselves dropped. Boundary positions are collected in numArray, and
        /// def.Length is appended as a final boundary so the last segment is always produced. Each
        /// segment runs from one past the previous boundary up to the next, exclusive. Example:
        /// length 5 with a separator at 2 gives boundaries [2, 5] and segments of elements 0–1 and
        /// 3–4; an empty def gives one empty segment.
        /// </summary>
        internal static ParameterVisitorDef[] RevertIdentifier(ExceptionContextWorker[] def)
        {
            int[] numArray = new int[0];
            int index = 0;
            for (; index < def.Length; index++)
            {
                // An entry matching the first marker starts a run that is skipped. num counts
                // nested entries of the second marker, and the scan stops at the third marker once
                // num is back at zero, so separators inside the run are not split points.
                if (def[index].collectionAttribute == PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400732483))
                {
                    int num = 0;
                    int num2 = 0;
                    do
                    {
                        // The bound check runs before num2 grows, so index + num2 never passes the
                        // last element; a run that never closes stops there.
                        if (index + num2 >= def.Length - 1)
                        {
                            break;
                        }
                        num2++;
                        if (def[index + num2].collectionAttribute == PublisherConsumer.CollectWrapper(-1747715642 ^ -1747714908))
                        {
                            num++;
                        }
                        if (def[index + num2].collectionAttribute == PublisherConsumer.CollectWrapper(-745788104 / 2 ^ -372894732))
                        {
                            if (num == 0)
                            {
                                break;
                            }
                            num--;
                        }
                    }
                    while (index + num2 < def.Length - 1);
                    // index now sits on the entry where the scan stopped, and that same entry is
                    // still tested as a separator below before the for loop advances.
                    index += num2;
                }
                // A separator entry records its position as a segment boundary.
                if (def[index].collectionAttribute == PublisherConsumer.CollectWrapper(466093610 ^ 466092918))
                {
                    Array.Resize(ref numArray, numArray.Length + 1);
                    numArray[numArray.Length - 1] = index;
                }
            }
            // After the loop index equals def.Length, which acts as a separator just past the end.
            Array.Resize(ref numArray, numArray.Length + 1);
            numArray[numArray.Length - 1] = index;
            int length = numArray.Length;
            ParameterVisitorDef[] expressionVisitorDefs = new ParameterVisitorDef[length];
            // lower starts at -1 so the first segment begins at element 0.
            var lower = -1;
            for (index = 0; index < length; index++)
            {
                // The length is the gap between two boundaries minus the boundary itself, so two
                // adjacent separators give a zero-length segment.
                expressionVisitorDefs[index].m_IteratorValue = new ExceptionContextWorker[numArray[index] - lower - 1];
                Array.Copy(def, lower + 1, expressionVisitorDefs[index].m_IteratorValue, 0, expressionVisitorDefs[index].m_IteratorValue.Length);

                lower = numArray[index];
            }
            return expressionVisitorDefs;
        }

        /// <summary>
        /// Linear search of CollectionListenerConfig.mapperError by _DefinitionValue, returning the
        /// first matching position or -1 when none matches. String == compares by value, so a null
        /// param matches only an entry whose value is null.
        /// </summary>
        internal static int SetupDic(string param)
        {
            for (int index = 0; index < CollectionListenerConfig.mapperError.Length; index++)
            {
                if (param == CollectionListenerConfig.mapperError[index]._DefinitionValue)
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Builds one value struct per record, in the same order. IsNumeric, IsSerial and
        /// ValueElement are filled for every record, and the type-specific value is then chosen by
        /// _ModelValue. A null or unmatched _ModelValue leaves that value at its default. Where the
        /// source value is missing or unusable, a default is written back into
        /// ident[index].m_ReaderValue, so the caller's array changes as well.
        /// </summary>
        internal static struExecutingParamValue[] ManageDic(WorkerMapperResolver[] ident)
        {
            struExecutingParamValue[] structArray = new struExecutingParamValue[ident.Length];
            string str = "";
            for (int index = 0; index < ident.Length; index++)
            {
                str = ident[index]._ModelValue;
                structArray[index].IsNumeric = ident[index].dispatcherValue == PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645489848);
                structArray[index].IsSerial = ident[index].m_AdvisorValue;
                // ValueElement takes the m_ReaderValue array as it is now. A replacement assigned
                // in the switch below goes only to ident, so this field keeps the old array or
                // null.
                structArray[index].ValueElement = ident[index].m_ReaderValue;
                switch (str)
                {
                    case null:
                        break;
                    case var value when value == PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856410009):
                        // The first element must pass AdapterContainer.PostCode before
                        // double.Parse is tried. Otherwise the number becomes 0 and the reader
                        // value is reset to a single marker string.
                        if (ident[index].m_ReaderValue != null && ident[index].m_ReaderValue.Length != 0 && AdapterContainer.PostCode(ident[index].m_ReaderValue[0]))
                        {
                            structArray[index].NumericValue = Convert.ToDouble(double.Parse(ident[index].m_ReaderValue[0]));
                        }
                        else
                        {
                            structArray[index].NumericValue = Convert.ToDouble(0.0);
                            ident[index].m_ReaderValue = new string[1];
                            ident[index].m_ReaderValue[0] = PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844472126);
                        }
                        break;
                    case var value when value == PublisherConsumer.CollectWrapper(2093312584 ^ 2093312996):
                        if (ident[index].m_ReaderValue == null || ident[index].m_ReaderValue.Length == 0)
                        {
                            structArray[index].StringValue = "";
                            ident[index].m_ReaderValue = new string[1];
                            ident[index].m_ReaderValue[0] = "";
                        }
                        else
                        {
                            // Drops the first and last characters, so a five-character value
                            // yields its middle three; a value shorter than two characters makes
                            // Substring throw ArgumentOutOfRangeException.
                            structArray[index].StringValue = ident[index].m_ReaderValue[0].Substring(1, ident[index].m_ReaderValue[0].Length - 2);
                        }
                        break;
                    case var value when value == PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28994082):
                        // Needs at least eight elements and an uppercased first element equal to
                        // the marker, but only elements 2, 4 and 6 are read.
                        if (ident[index].m_ReaderValue != null && ident[index].m_ReaderValue.Length >= 8 && ident[index].m_ReaderValue[0].ToUpper() == PublisherConsumer.CollectWrapper(1845708199 ^ 1846015163))
                        {
                            // Packs three parts as a*65536 + b*256 + c; for example 255, 128 and 0
                            // give 16711680 + 32768 + 0 = 16744448. These elements are not checked
                            // by PostCode, so a non-numeric one makes double.Parse throw.
                            structArray[index].NumericValue = Convert.ToDouble(double.Parse(ident[index].m_ReaderValue[2]) * 65536.0 + (double.Parse(ident[index].m_ReaderValue[4]) * 256.0) + double.Parse(ident[index].m_ReaderValue[6]));
                        }
                        else
                        {
                            // Falls back to a fixed number and replaces the reader value with the
                            // array that CollectionListenerConfig.GetAttribute returns for a
                            // marker key.
                            structArray[index].NumericValue = Convert.ToDouble(8421504L);
                            ident[index].m_ReaderValue = CollectionListenerConfig.GetAttribute(PublisherConsumer.CollectWrapper(-218733230 ^ -218420126));
                        }
                        break;
                    case var value when value == PublisherConsumer.CollectWrapper(2009429965 ^ 2009406071):
                        // Same parse-or-default handling as the first numeric case, with a
                        // different fallback marker string.
                        if (ident[index].m_ReaderValue != null && ident[index].m_ReaderValue.Length != 0 && AdapterContainer.PostCode(ident[index].m_ReaderValue[0]))
                        {
                            structArray[index].NumericValue = Convert.ToDouble(double.Parse(ident[index].m_ReaderValue[0]));
                        }
                        else
                        {
                            structArray[index].NumericValue = Convert.ToDouble(0.0);
                            ident[index].m_ReaderValue = new string[1];
                            ident[index].m_ReaderValue[0] = PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986933553);
                        }
                        break;
                }
            }
            return structArray;
        }

        /// <summary>
        /// init must be a TestMappingMapper; another type makes the cast throw
        /// InvalidCastException. The request's fields, plus settings from the
        /// AdapterContainer._AccountContainer entry at rulesValue, fill the arguments for
        /// mdlRunFormula2.createRuningFormula. The result is stored in a nested slot chosen by
        /// rulesValue, m_CandidateValue and _SetterValue.
        /// </summary>
        internal static void EnableDic(object init)
        {
            TestMappingMapper testMappingMapper = (TestMappingMapper)init;
            struRuningFormula struRuningFormula = mdlRunFormula2.createRuningFormula(new struCreateFormulaArgs()
            {
                FormulaName = testMappingMapper.predicateValue,
                SubTaskName = AdapterTask._GetterTask,
                TimePeriod = testMappingMapper._SystemValue,
                Param = testMappingMapper._WatcherValue,
                ExecutingLocation = testMappingMapper.m_RoleValue,
                ExecutingBarIndex = testMappingMapper.threadValue,
                BeginBarIndex = testMappingMapper.m_PublisherValue,
                ContractNO = testMappingMapper.m_ConfigValue,
                ContractName = testMappingMapper.valValue,
                tmpBarWidth = testMappingMapper.m_StructValue,
                ArryFrmDrawIndex = testMappingMapper.refValue,
                tmpCurrentBarIndex = testMappingMapper.itemValue,
                ParantFormula = testMappingMapper.utilsValue,
                BarData = AdapterContainer._AccountContainer[testMappingMapper.rulesValue]._DispatcherManager,
                IsOptimize = AdapterContainer._AccountContainer[testMappingMapper.rulesValue]._ConfigurationManager,
                IsDrawRT = AdapterContainer._AccountContainer[testMappingMapper.rulesValue].m_RegistryManager,
                IsCfmmc = AdapterContainer._AccountContainer[testMappingMapper.rulesValue]._BroadcasterManager,
                DrawRTTradeDate = AdapterContainer._AccountContainer[testMappingMapper.rulesValue].m_ImporterManager,
                OptimizeBeginDate = AdapterContainer._AccountContainer[testMappingMapper.rulesValue]._WorkerManager,
                DrawType = AdapterContainer._AccountContainer[testMappingMapper.rulesValue].m_AlgoManager,
                IsBonusRight = AdapterContainer._AccountContainer[testMappingMapper.rulesValue].m_CallbackManager,
                Finish = AdapterContainer._AccountContainer[testMappingMapper.rulesValue].m_ProxyManager,
                DataType = testMappingMapper.creatorValue,
                CurrentTradeDate = ServerMappingMapper._InvocationCode,
            });
            AdapterContainer._AccountContainer[testMappingMapper.rulesValue].m_ThreadManager[testMappingMapper.m_CandidateValue].m_DatabaseAttribute._InfoListener[testMappingMapper._SetterValue].attributeValue = struRuningFormula;
            // Signalled only after the result is stored, so whoever waits on consumerValue finds
            // the slot filled. If formula creation throws, this line is never reached and no
            // signal is sent.
            testMappingMapper.consumerValue.Set();
        }

        /// <summary>
        /// Copies a tree of records field by field, recursing into m_FactoryTask and eventTask so
        /// each level gets new arrays. A null array, at the top or in any child, becomes an empty
        /// one, so the copy has no null child arrays. Other fields are assigned directly, so any
        /// objects they refer to are shared with the source. Recursion goes as deep as the nesting.
        /// </summary>
        private static DescriptorIssuerDeSerializer[] NewDic(DescriptorIssuerDeSerializer[] instance)
        {
            if (instance == null)
            {
                instance = new DescriptorIssuerDeSerializer[0];
            }
            DescriptorIssuerDeSerializer[] descriptorOperations = new DescriptorIssuerDeSerializer[instance.Length];
            for (int index = 0; index < instance.Length; index++)
            {
                descriptorOperations[index]._TokenTask = instance[index]._TokenTask;
                descriptorOperations[index]._DecoratorTask = instance[index]._DecoratorTask;
                descriptorOperations[index].initializerTask = instance[index].initializerTask;
                descriptorOperations[index].m_PrinterTask = instance[index].m_PrinterTask;
                descriptorOperations[index].m_FactoryTask = NewDic(instance[index].m_FactoryTask);
                descriptorOperations[index]._RecordTask = instance[index]._RecordTask;
                descriptorOperations[index].m_DefinitionTask = instance[index].m_DefinitionTask;
                descriptorOperations[index]._ParameterTask = instance[index]._ParameterTask;
                descriptorOperations[index].eventTask = NewDic(instance[index].eventTask);
                descriptorOperations[index].m_IndexerTask = instance[index].m_IndexerTask;
                descriptorOperations[index].m_TokenizerTask = instance[index].m_TokenizerTask;
                descriptorOperations[index]._GlobalTask = instance[index]._GlobalTask;
            }
            return descriptorOperations;
        }

        /// <summary>
        /// Copies each record into a new array, and a null input gives an empty array. methodValue,
        /// _InstanceValue and m_ReaderValue are cloned when present, so replacing their elements in
        /// the copy leaves the source arrays unchanged; null ones stay null. Every other field is
        /// assigned directly.
        /// </summary>
        internal static WorkerMapperResolver[] CustomizeDic(WorkerMapperResolver[] init)
        {
            if (init == null)
            {
                init = new WorkerMapperResolver[0];
            }
            WorkerMapperResolver[] executionIdentifiers = new WorkerMapperResolver[init.Length];
            for (int index = 0; index < init.Length; index++)
            {
                executionIdentifiers[index].m_AdvisorValue = init[index].m_AdvisorValue;
                executionIdentifiers[index]._InvocationValue = init[index]._InvocationValue;
                executionIdentifiers[index]._AccountValue = init[index]._AccountValue;
                if (init[index].methodValue != null)
                {
                    executionIdentifiers[index].methodValue = (double[])init[index].methodValue.Clone();
                }
                if (init[index]._InstanceValue != null)
                {
                    executionIdentifiers[index]._InstanceValue = (string[])init[index]._InstanceValue.Clone();
                }
                executionIdentifiers[index]._CollectionValue = init[index]._CollectionValue;
                executionIdentifiers[index].dispatcherValue = init[index].dispatcherValue;
                if (init[index].m_ReaderValue != null)
                {
                    executionIdentifiers[index].m_ReaderValue = (string[])init[index].m_ReaderValue.Clone();
                }
                executionIdentifiers[index]._ModelValue = init[index]._ModelValue;
                executionIdentifiers[index].m_ServiceValue = init[index].m_ServiceValue;
            }
            return executionIdentifiers;
        }
    }
}
