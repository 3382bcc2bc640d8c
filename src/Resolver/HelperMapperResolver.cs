/*
 * Generates C# source text for formula helpers, compiles it in memory, and drives the compiled
 * formula objects through reflection. The ...Prototype helpers share two pieces of static state:
 * the list _ProcCode, whose entries pair a key with a counter, and the string m_ResolverError, to
 * which they append generated text. LogoutPrototype raises a per-key counter on every call to make
 * a fresh name, while the other helpers add their key with counter 1 and append their text only
 * when the key is missing. RemovePrototype compiles the source returned by CallError against the
 * entry assembly and stores the result in mdlRunFormula2.systemTemplate, or lists up to ten
 * compiler errors in a message box. TruncateData and exitAllHold call a named method on a running
 * formula's objClass and then copy named fields back into the ref struct, so the caller sees the
 * object's state after the call.
 */
using Microsoft.CSharp;
using mentor.Mappers;
using mentor.Configurations;
using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;

using mentor.Definitions;
namespace mentor.Resolver {
    partial class HelperMapperResolver
    {
        /// <summary>
        /// Returns a name made of spec and how many times spec has been registered, and appends
        /// generated text for that name to m_ResolverError. For example, the first call with spec
        /// "A" adds an entry with counter 1 and returns "A1"; a second call finds the entry, raises
        /// the counter to 2 and returns "A2".
        /// </summary>
        static string LogoutPrototype(string spec)
        {
            // Linear search for the entry whose key equals spec; after the loop b is either its
            // index or _ProcCode.Count when nothing matched, including when the list is empty.
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == spec)
                    break;
            }
            if (b < _ProcCode.Count)
            {
                // Read, increment and write back: if the element type is a value type the indexer
                // returns a copy, and without the write-back the raised counter would be lost.
                var ContextElem = _ProcCode[b];
                ContextElem._IdentifierPrototype++;
                _ProcCode[b] = ContextElem;
            }
            else
            {
                // A new key starts at counter 1. b still equals the old Count, so after Add it
                // points at this entry as long as Add appends at the end, which lets the code
                // below read _ProcCode[b] on both branches.
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = spec;
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
            }

            // Name is the key text followed by the counter in decimal, e.g. key "A" with counter 3
            // gives "A3".
            string FileNameExt = _ProcCode[b]._AttributePrototype + _ProcCode[b]._IdentifierPrototype.ToString();
            // SetupDic maps spec to an index into CollectionListenerConfig.mapperError; that entry
            // supplies the exception setting and the item list used below.
            int iVisitingCode = RequestMappingMapper.SetupDic(spec);
            string ReturnCodeList;
            ReturnCodeList = ComputeError(CollectionListenerConfig.mapperError[iVisitingCode], FileNameExt, true);
            // The middle piece is chosen from _ExceptionValue in three cases: empty string, equal
            // to one fixed CollectWrapper string, or anything else; the name is then placed
            // between two more fixed pieces.
            ReturnCodeList += PublisherConsumer.CollectWrapper(1670719953 ^ 1670512353) + ((CollectionListenerConfig.mapperError[iVisitingCode]._ExceptionValue == "") ? PublisherConsumer.CollectWrapper(95868000 ^ 95552262) : ((CollectionListenerConfig.mapperError[iVisitingCode]._ExceptionValue == PublisherConsumer.CollectWrapper(-362224918 ^ -362246304)) ? PublisherConsumer.CollectWrapper(~1552958181 ^ -1553241522) : PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878692341))) + PublisherConsumer.CollectWrapper(~-888753555 ^ 888753436) + FileNameExt + PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856403825);

            // One piece per m_AuthenticationValue item: its prefix depends on whether the item's
            // dispatcherValue equals a fixed string, and each piece carries the name and the
            // item's _CollectionValue.
            for (int i = 0; i < CollectionListenerConfig.mapperError[iVisitingCode].m_AuthenticationValue.Length; i++)
            {
                if (CollectionListenerConfig.mapperError[iVisitingCode].m_AuthenticationValue[i].dispatcherValue == PublisherConsumer.CollectWrapper(-815998929 ^ -815998589))
                {
                    ReturnCodeList = ReturnCodeList + PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173917598) + FileNameExt + PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856393745) + CollectionListenerConfig.mapperError[iVisitingCode].m_AuthenticationValue[i]._CollectionValue;
                }
                else
                {
                    ReturnCodeList = ReturnCodeList + PublisherConsumer.CollectWrapper(~-308220313 ^ 308004380) + FileNameExt + PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280733470) + CollectionListenerConfig.mapperError[iVisitingCode].m_AuthenticationValue[i]._CollectionValue;
                }
                // A separator goes only between items, never after the last: three items give two
                // separators, one item gives none, and an empty array adds no item text at all.
                if (i < CollectionListenerConfig.mapperError[iVisitingCode].m_AuthenticationValue.Length - 1)
                    ReturnCodeList = ReturnCodeList + PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637017770);
            }
            ReturnCodeList += PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595974096);

            // PopPrototype's output for the same entry and name is wrapped in two fixed pieces.
            ReturnCodeList = ReturnCodeList + PublisherConsumer.CollectWrapper(~-216759383 ^ 217033678) + PopPrototype(CollectionListenerConfig.mapperError[iVisitingCode], FileNameExt, true) + PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49221523);

            // All generated text is appended to the shared m_ResolverError in one step at the end,
            // so nothing is added if an earlier step throws.
            m_ResolverError += ReturnCodeList;

            // Successive calls with the same spec return names with counters 1, 2, 3 and so on, so
            // each call hands back a name distinct from the earlier ones.
            return FileNameExt;
        }
        /// <summary>
        /// Compiles the source string from CallError into an in-memory assembly; on success it is
        /// stored in mdlRunFormula2.systemTemplate, on failure that field keeps its previous value
        /// and the errors are shown.
        /// </summary>
        internal static void RemovePrototype()
        {
            string mSetupCode = CallError();
            CSharpCodeProvider testOperatorProvider = new CSharpCodeProvider();
            CompilerParameters DocumentationPath = new CompilerParameters();
            // Three references come from CollectWrapper strings; the running program's own
            // assembly path is added after them.
            DocumentationPath.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -373112514));
            DocumentationPath.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 179238802));
            DocumentationPath.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256613934));
            // Referencing the entry assembly lets the generated source use types defined in the
            // host program.
            DocumentationPath.ReferencedAssemblies.Add(System.Reflection.Assembly.GetEntryAssembly().Location);
            // No assembly file is kept; CompiledAssembly is loaded straight into the current
            // process.
            DocumentationPath.GenerateInMemory = true;
            var ScriptFromJs = testOperatorProvider.CompileAssemblyFromSource(DocumentationPath, new string[] { mSetupCode });  //Try build template program.
            // HasErrors counts only errors, so warnings alone still lead to the else branch and a
            // stored assembly.
            if (ScriptFromJs.Errors.HasErrors)
            {  //generate message box
                // The message begins with the full error count, even when only part of the list
                // follows.
                string text = ScriptFromJs.Errors.Count.ToString() + PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867270758);
                // At most ten errors are listed: with 25 errors the text says 25 but shows the
                // first ten, each with its source line number and message.
                for (int i = 0; i < Math.Min(ScriptFromJs.Errors.Count, 10); i++)
                {
                    text = text + PublisherConsumer.CollectWrapper(-1308288761 ^ -1308507859) + ScriptFromJs.Errors[i].Line.ToString() + PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -16892879) + ScriptFromJs.Errors[i].ErrorText;
                }
                // MessageBox.Show is modal, so this returns only after the user closes the box;
                // systemTemplate is not touched on this path.
                MessageBox.Show(text, PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637322174));
            }
            else mdlRunFormula2.systemTemplate = ScriptFromJs.CompiledAssembly;
        }
        /// <summary>
        /// Invokes the formula object's truncate method with the three counts, then copies six
        /// fields back from objClass into runingFormula, which is why the struct is passed by ref.
        /// </summary>
        internal static void TruncateData(ref struRuningFormula runingFormula, int RemoveBarCount, int BarDataCount, int BeginBarIndex)  //truncate formula
        {
            // The method is looked up by a CollectWrapper name on the runtime type of objClass; if
            // no public instance method has that name, GetMethod returns null and the Invoke below
            // throws a NullReferenceException.
            System.Reflection.MethodInfo TruncateData = runingFormula.objClass.GetType().GetMethod(PublisherConsumer.CollectWrapper(~-308220313 ^ 308005362));
            // Argument order must match the target's parameter order: RemoveBarCount,
            // BarDataCount, BeginBarIndex; the ints are boxed into the object array.
            object[] parameters = new object[3];
            parameters[0] = RemoveBarCount;
            parameters[1] = BarDataCount;
            parameters[2] = BeginBarIndex;
            // An exception thrown inside the target method reaches the caller wrapped in a
            // TargetInvocationException.
            TruncateData.Invoke(runingFormula.objClass, parameters);

            //get result
            System.Reflection.FieldInfo fieldInfo = runingFormula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(-67209517 ^ -67457451));
            // Fields are read only after the call so they reflect its changes. The list is a
            // reference, so DrawResult and the object's field now share one list instance; each
            // cast throws InvalidCastException if the field holds another type.
            runingFormula.DrawResult = (System.Collections.Generic.List<struDrawResult>)fieldInfo.GetValue(runingFormula.objClass);
            System.Reflection.FieldInfo fieldInfoFinish = runingFormula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(185934115 ^ 185727421));
            runingFormula.Finish = (System.Collections.Generic.List<struOptimizeFinish>)fieldInfoFinish.GetValue(runingFormula.objClass);
            System.Reflection.FieldInfo fieldInfoExecutingData = runingFormula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -618892454));
            // Arrays are references too, so ExecutingData shares the object's array rather than
            // holding a copy.
            runingFormula.ExecutingData = (struExecutingData[])fieldInfoExecutingData.GetValue(runingFormula.objClass);
            System.Reflection.FieldInfo fieldInfoCurrentSerialIndex = runingFormula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777602636));
            // Int fields are copied by value; later changes inside objClass are not seen here
            // until the next read.
            runingFormula.CurrentSerialIndex = (int)fieldInfoCurrentSerialIndex.GetValue(runingFormula.objClass);
            System.Reflection.FieldInfo fieldInfoMaxSerialLength = runingFormula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479305872));
            runingFormula.MaxSerialLength = (int)fieldInfoMaxSerialLength.GetValue(runingFormula.objClass);
            System.Reflection.FieldInfo BeginBarIndexLength = runingFormula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819691219));
            // BeginBarIndex is overwritten with the object's field, so after the call it may
            // differ from the argument that was passed in.
            runingFormula.BeginBarIndex = (int)BeginBarIndexLength.GetValue(runingFormula.objClass);
        }


/// <summary>
/// Calls the formula object's parameterless method and then refreshes only Finish; every other
/// field of runingFormula keeps its earlier value.
/// </summary>
internal static void exitAllHold(ref struRuningFormula runingFormula)  //Exit all hold stock.
        {
            System.Reflection.MethodInfo ExceptionMessage = runingFormula.objClass.GetType().GetMethod(PublisherConsumer.CollectWrapper(712880184 ^ 712599808));
            // An empty array matches a method with no parameters; Invoke throws
            // TargetParameterCountException if the found method takes any.
            object[] parameters = new object[0];
            ExceptionMessage.Invoke(runingFormula.objClass, parameters);

            // Read after the call so Finish reflects what the invoked method changed; the list is
            // shared with the object, not copied.
            System.Reflection.FieldInfo fieldInfoFinish = runingFormula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(-1327211176 ^ -1327462970));
            runingFormula.Finish = (System.Collections.Generic.List<struOptimizeFinish>)fieldInfoFinish.GetValue(runingFormula.objClass);
        }
        /// <summary>
        /// Ensures _ProcCode holds an entry for one fixed key and returns a fixed string. Only when
        /// the search finds no entry is one added with counter 1 and its text appended to
        /// m_ResolverError; if the added key equals the searched key, later calls find it and
        /// append nothing, so the text is emitted at most once. The counter is never raised here,
        /// unlike in LogoutPrototype.
        /// </summary>
        private static string WritePrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064461988))
                {
                    break;
                }
            }
            // b >= Count means the loop ran to the end without a match.
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(~471614233 ^ -471370650);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(-1308288761 ^ -1308508075);
            }

            // The return value is the same whether or not the entry was just added.
            return PublisherConsumer.CollectWrapper(2093312584 ^ 2093064904);
        }
        /// <summary>
        /// Same ensure-once steps as WritePrototype for another fixed key: add the key with counter
        /// 1 and append its text only when missing, and always return the same fixed string.
        /// </summary>
        private static string RunPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(~-239782342 ^ 239993169))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622706729);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                // Text lands in m_ResolverError at the time of the first call, so the order in
                // which these helpers are first called decides the order of their text.
                m_ResolverError += PublisherConsumer.CollectWrapper(1514014283 ^ 1513807767);
            }

            return PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842877036);
        }

        /// <summary>
        /// Same pattern; once a matching entry exists, repeated calls leave both _ProcCode and
        /// m_ResolverError unchanged.
        /// </summary>
        private static string MovePrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(1538621723 ^ 1538345395))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2118006707);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(466093610 ^ 466410570);
            }

            return PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607665630);
        }
        /// <summary>
        /// Same pattern; a matching entry created earlier by LogoutPrototype also counts as
        /// present, so this method then appends nothing and leaves that entry's counter as it is.
        /// </summary>
        private static string InitPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(-1057435676 ^ -1057224928))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -373105064);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -16906287);
            }

            return PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173917740);
        }

        /// <summary>
        /// Same pattern; on the not-found path _ProcCode.Count grows by exactly one, otherwise it
        /// stays the same.
        /// </summary>
        private static string DefinePrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(-163098292 ^ -163341908))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -99851799);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);

                m_ResolverError += PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1093332023);
            }

            return PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178924277);
        }
        /// <summary>
        /// Same pattern; with an empty _ProcCode the loop body never runs, b stays 0 and the entry
        /// is added at once.
        /// </summary>
        private static string UpdatePrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173917716))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224038167);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);

                m_ResolverError += PublisherConsumer.CollectWrapper(~33683919 ^ -33886426);
            }

            return PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777606780);
        }

        /// <summary>
        /// Same pattern; the search uses string ==, an ordinal comparison, so a key differing only
        /// in letter case counts as missing.
        /// </summary>
        private static string PublishPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(-267676675 ^ -267429141))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-1057435676 ^ -1057224974);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(355292865 ^ 355057465);
            }

            return PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -373104758);
        }
        /// <summary>
        /// Same pattern; the search stops at the first match, so if a key ever occurs twice only
        /// the earliest entry is seen.
        /// </summary>
        private static string GetPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(604242820 ^ 604031662))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1867275098);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -373097384);
            }

            return PublisherConsumer.CollectWrapper(-1747715642 ^ -1747504916);
        }
        /// <summary>
        /// Same pattern; a newly added entry gets counter 1 and this method never changes it
        /// afterwards.
        /// </summary>
        private static string DeletePrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(1514014283 ^ 1513803533))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290815986);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(-875163803 ^ -875371271);
            }

            return PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772056430);
        }

        /// <summary>
        /// Same pattern; the returned string does not depend on _ProcCode, so it is the same on the
        /// first call and every later one.
        /// </summary>
        private static string CalcPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(~1068303928 ^ -1068093283))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29282010);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(~-58467288 ^ 58249149);
            }

            return PublisherConsumer.CollectWrapper(~1443813108 ^ -1443504047);
        }

        /// <summary>
        /// Same pattern; a lookup costs one comparison per existing entry, so a missing key is
        /// checked against all n entries before being added.
        /// </summary>
        private static string MapPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16014868))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1469005182);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117997151);
            }

            return PublisherConsumer.CollectWrapper(1538621723 ^ 1538345069);
        }
        /// <summary>
        /// Same pattern; if LogoutPrototype is later called with the same key as spec, it finds
        /// this entry and its first returned name carries counter 2.
        /// </summary>
        private static string SearchPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878691619))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-662181988 ^ -662491634);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(1282978579 ^ 1283218743);
            }

            return PublisherConsumer.CollectWrapper(1111744931 ^ 1111959601);
        }
        /// <summary>
        /// Same ensure-once steps with this method's own key, appended text and return string.
        /// </summary>
        private static string TestPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(508907435 ^ 508659231))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(~33683919 ^ -33894524);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(-384376539 ^ -384579819);
            }

            return PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932912902);
        }
        /// <summary>
        /// Same pattern; the entry and its text are added together, so _ProcCode and
        /// m_ResolverError change on the same call.
        /// </summary>
        private static string LoginPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400981489))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826749806);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(~1688721436 ^ -1688403739);
            }

            return PublisherConsumer.CollectWrapper(1111744931 ^ 1111959667);
        }
        /// <summary>
        /// Same pattern with its own key, appended text and return string.
        /// </summary>
        private static string PatchPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(910192922 ^ 910184430))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878947909);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(2009429965 ^ 2009092179);
            }

            return PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28981620);
        }
        /// <summary>
        /// Same pattern; the text is appended after the entry is added, as in the other helpers.
        /// </summary>
        private static string IncludePrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(1538621723 ^ 1538345203))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(355292865 ^ 355049257);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);

                m_ResolverError += PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987128431);
            }

            return PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2089042398);
        }

        /// <summary>
        /// Same pattern; nothing here reads the counter, so its value matters only to
        /// LogoutPrototype.
        /// </summary>
        private static string ConnectPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600490979))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607665282);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -16787953);
            }

            return PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064462296);
        }
        /// <summary>
        /// Same pattern with its own key, appended text and return string.
        /// </summary>
        private static string ResetPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178924565))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820290361);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844140058);
            }

            return PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1969194368);
        }

        /// <summary>
        /// Same pattern; the entry is found by key alone, whatever its counter.
        /// </summary>
        private static string InterruptPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(-1747715642 ^ -1747504184))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2118006037);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(-67209517 ^ -67416653);
            }

            return PublisherConsumer.CollectWrapper(-931686993 ^ -931962975);
        }
        /// <summary>
        /// Same pattern with its own key, appended text and return string.
        /// </summary>
        private static string ValidatePrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(466093610 ^ 466105280))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-28374064 ^ -28361158);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(-1360532851 ^ -1360876921);
            }

            return PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17116699);
        }

        /// <summary>
        /// Same pattern; only a missing key leads to the append, so a call with the key present has
        /// no side effects.
        /// </summary>
        private static string ExcludePrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2090107527))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(~1552958181 ^ -1553238270);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(-790105775 ^ -790448157);
            }

            return PublisherConsumer.CollectWrapper(2093312584 ^ 2093064272);
        }
        /// <summary>
        /// Same pattern with its own key, appended text and return string.
        /// </summary>
        private static string ComparePrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(-1057435676 ^ -1057225264))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-383933750 ^ -384210690);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65552135);
            }

            return PublisherConsumer.CollectWrapper(293226007 ^ 293506083);
        }

        /// <summary>
        /// Same pattern; like the other helpers it writes to the shared static state.
        /// </summary>
        private static string PushPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(-790105775 ^ -790414561))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595672136);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(~1552958181 ^ -1553280714);
            }

            return PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819686795);
        }

        /// <summary>
        /// Same pattern with its own key, appended text and return string.
        /// </summary>
        private static string VerifyPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600491085))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(654081944 ^ 653833666);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182354456);
            }

            return PublisherConsumer.CollectWrapper(293226007 ^ 293506125);
        }

        /// <summary>
        /// Same ensure-once pattern: add the key with counter 1 and append its text only when
        /// absent, then return a fixed string.
        /// </summary>
        private static string DestroyPrototype()
        {
            int b = 0;
            for (; b < _ProcCode.Count; b++)
            {
                if (_ProcCode[b]._AttributePrototype == PublisherConsumer.CollectWrapper(1402013900 ^ 1402323622))
                {
                    break;
                }
            }
            if (b >= _ProcCode.Count)
            {
                var structStmt = new mentor.Visitors.ObserverBridgeVisitor();
                structStmt._AttributePrototype = PublisherConsumer.CollectWrapper(833909565 ^ 833665367);
                structStmt._IdentifierPrototype = 1;
                _ProcCode.Add(structStmt);
                m_ResolverError += PublisherConsumer.CollectWrapper(2058502531 ^ 2058826783);
            }

            return PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950357849);
        }
    }
}
