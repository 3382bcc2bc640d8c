/*
 * Builds C# source text around generated code, compiles it in memory with CSharpCodeProvider, and
 * turns a compiled class into a filled struRuningFormula. CollectAlgo, SelectAlgo and ComputeAlgo
 * each wrap ResolveError output in prefix and suffix text and return the compiled Assembly.
 * InvokeAlgo and FillAlgo take such an assembly, find a type whose name ends in FormulaName,
 * construct it with the struCreateFormulaArgs, and copy six public fields plus the caller's bar
 * and product data into the result. The six parameterless string methods share the static
 * _ProcCode list and m_ResolverError: each adds one ObserverBridgeVisitor when no entry matches
 * its lookup, notes this in m_ResolverError, and returns a fixed string.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Diagnostics;
using System.Windows.Forms;
using mentor.Shared;
using mentor.Wrappers;
using mentor.Visitors;
using mentor.Definitions;

namespace mentor.Resolver {
    partial class HelperMapperResolver {
        /// <summary>
        /// Scans _ProcCode for an entry whose _AttributePrototype equals one CollectWrapper string,
        /// using string value equality. The returned string is the same whether or not an entry was
        /// added, so callers get the text and the registration as a side effect.
        /// </summary>
        static string StartAlgo() {
            int index = 0;
            // The index is declared outside the loop so that, after the loop, it equals
            // _ProcCode.Count exactly when no entry matched and the loop ended without break.
            for (; index < _ProcCode.Count; index++) {
                if (_ProcCode[index]._AttributePrototype == PublisherConsumer.CollectWrapper(282535672 ^ 282325150)) {
                    break;
                }
            }
            // An empty _ProcCode skips the loop with index 0 == Count, so the visitor is always
            // added on a first call.
            if (index >= _ProcCode.Count) {
                ObserverBridgeVisitor visitor = new ObserverBridgeVisitor();
                visitor._AttributePrototype = PublisherConsumer.CollectWrapper(-28374064 ^ -28582474);
                // New entries start with _IdentifierPrototype set to 1.
                visitor._IdentifierPrototype = 1;
                _ProcCode.Add(visitor);
                // The message is appended with +=, so each added visitor leaves its own text in
                // m_ResolverError rather than replacing earlier text.
                m_ResolverError += PublisherConsumer.CollectWrapper(1111744931 ^ 1112535617);
            }
            return PublisherConsumer.CollectWrapper(185934115 ^ 185726789);
        }
        /// <summary>
        /// Same find-or-add pattern as StartAlgo, with its own lookup, entry name, message and
        /// return text.
        /// </summary>
        static string AssetAlgo() {
            int idx = 0;
            for (; idx < _ProcCode.Count; idx++) {
                if (_ProcCode[idx]._AttributePrototype == PublisherConsumer.CollectWrapper(~33683919 ^ -33894322)) {
                    break;
                }
            }
            if (idx >= _ProcCode.Count) {
                ObserverBridgeVisitor visitor = new ObserverBridgeVisitor();
                visitor._AttributePrototype = PublisherConsumer.CollectWrapper(~-308220313 ^ 308004838);
                visitor._IdentifierPrototype = 1;
                _ProcCode.Add(visitor);
                m_ResolverError += PublisherConsumer.CollectWrapper(-1057435676 ^ -1057691476);
            }
            return PublisherConsumer.CollectWrapper(466093610 ^ 466407508);
        }
        /// <summary>
        /// Same find-or-add pattern as StartAlgo, with its own strings.
        /// </summary>
        static string AwakeAlgo() {
            int index = 0;
            for (; index < _ProcCode.Count; index++) {
                if (_ProcCode[index]._AttributePrototype == PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645254054)) break;
            }
            if (index >= _ProcCode.Count) {
                ObserverBridgeVisitor visitor = new ObserverBridgeVisitor();
                visitor._AttributePrototype = PublisherConsumer.CollectWrapper(1111744931 ^ 1111963451);
                visitor._IdentifierPrototype = 1;
                _ProcCode.Add(visitor);
                m_ResolverError += PublisherConsumer.CollectWrapper(unchecked(1388960730 + 1437216794) ^ -1468516840);
            }
            return PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280476552);
        }
        /// <summary>
        /// Same find-or-add pattern as StartAlgo, with its own strings.
        /// </summary>
        static string CallAlgo() {
            int index = 0;
            for (; index < _ProcCode.Count; index++) {
                if (_ProcCode[index]._AttributePrototype == PublisherConsumer.CollectWrapper(1282978579 ^ 1283220899)) break;
            }
            if (index >= _ProcCode.Count) {
                ObserverBridgeVisitor visitor = new ObserverBridgeVisitor();
                visitor._AttributePrototype = PublisherConsumer.CollectWrapper(604242820 ^ 604034356);
                visitor._IdentifierPrototype = 1;
                _ProcCode.Add(visitor);
                m_ResolverError += PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401530971);
            }
            return PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49242849);
        }
        /// <summary>
        /// Same find-or-add pattern as StartAlgo, with its own strings.
        /// </summary>
        static string ReflectAlgo() {
            int index = 0;
            for (; index < _ProcCode.Count; index++) {
                if (_ProcCode[index]._AttributePrototype == PublisherConsumer.CollectWrapper(-931686993 ^ -931970201)) break;
            }
            if (index >= _ProcCode.Count) {
                ObserverBridgeVisitor visitor = new ObserverBridgeVisitor();
                visitor._AttributePrototype = PublisherConsumer.CollectWrapper(-1622950589 ^ -1622709365);
                visitor._IdentifierPrototype = 1;
                _ProcCode.Add(visitor);
                m_ResolverError += PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619393986);
            }
            return PublisherConsumer.CollectWrapper(1538621723 ^ 1538349011);
        }
        /// <summary>
        /// Same find-or-add pattern as StartAlgo, with its own strings.
        /// </summary>
        static string ResolveAlgo() {
            int index = 0;
            for (; index < _ProcCode.Count; index++) {
                if (_ProcCode[index]._AttributePrototype == PublisherConsumer.CollectWrapper(-1335212145 ^ -1334931101)) break;
            }
            if (index >= _ProcCode.Count) {
                ObserverBridgeVisitor visitor = new ObserverBridgeVisitor();
                visitor._AttributePrototype = PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898219711);
                visitor._IdentifierPrototype = 1;
                _ProcCode.Add(visitor);
                m_ResolverError += PublisherConsumer.CollectWrapper(833909565 ^ 834149865);
            }
            return PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950359007);
        }
        /// <summary>
        /// Compiles the code produced by ResolveError for a single wrapper, placed between fixed
        /// opening and closing text, into an in-memory assembly.
        /// </summary>
        internal static Assembly CollectAlgo(UtilsPropertyWrapper first) {
            string source = PublisherConsumer.CollectWrapper(-902941156 - (-1003001108) ^ 100318916) + ResolveError(first) + PublisherConsumer.CollectWrapper(-362224918 ^ -362181328);
            CSharpCodeProvider provider = new CSharpCodeProvider();
            CompilerParameters parameters = new CompilerParameters();
            parameters.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013668894));
            parameters.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251528914));
            parameters.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(185934115 ^ 185726657));
            // Referencing the running program's entry assembly lets the generated code use types
            // defined in this application, such as struCreateFormulaArgs.
            parameters.ReferencedAssemblies.Add(Assembly.GetEntryAssembly().Location);
            // GenerateInMemory makes the compiler load the result so CompiledAssembly can be used
            // directly by InvokeAlgo or FillAlgo.
            parameters.GenerateInMemory = true;
            CompilerResults results = provider.CompileAssemblyFromSource(parameters, new string[] { source });
            // On errors the user sees a summary, but the method does not return early and still
            // reaches the return of CompiledAssembly.
            if (results.Errors.HasErrors) {
                string message = results.Errors.Count.ToString() + PublisherConsumer.CollectWrapper(-1663216723 ^ -1663464517);
                // Math.Min caps the listing at ten errors; with 25 errors the message starts with
                // 25 and lists only the first ten, each with its line number in the generated
                // source and its text.
                for (int i = 0; i < Math.Min(results.Errors.Count, 10); i++) {
                    message = message + PublisherConsumer.CollectWrapper(2088798262 ^ 2089046044) + results.Errors[i].Line.ToString() + PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722593187) + results.Errors[i].ErrorText;
                }
                MessageBox.Show(message, PublisherConsumer.CollectWrapper(~-992330104 ^ 992590091));
            }
            return (results.CompiledAssembly);
        }
        /// <summary>
        /// Instantiates the formula class from a compiled assembly and gathers its state. The type
        /// name is a fixed prefix plus caller.FormulaName.
        /// </summary>
        internal static struRuningFormula InvokeAlgo(Assembly instance, struCreateFormulaArgs caller) {
            struRuningFormula formula = new struRuningFormula();
            Type t1 = instance.GetType(PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158388084) + caller.FormulaName);
            // CreateInstance with a one-element array calls a constructor that takes the
            // struCreateFormulaArgs; a missing type yields null instead of an exception here.
            formula.objClass = (t1 == null) ? null : Activator.CreateInstance(t1, new object[] { caller });
            // When no instance exists the user is told the formula name and the returned
            // struRuningFormula has a null objClass, which callers can test for.
            if (formula.objClass == null) {
                MessageBox.Show(PublisherConsumer.CollectWrapper(2058502531 ^ 2059286857) + caller.FormulaName);
                return (formula);
            }
            // Each field is looked up by name on the constructed object and read after the
            // constructor ran. The compiled class must declare these public fields with exactly
            // the cast types: GetField returns null for a missing field and the casts must match
            // the stored types.
            FieldInfo f1 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(466093610 ^ 466411180));
            formula.DrawResult = (List<struDrawResult>)f1.GetValue(formula.objClass);
            FieldInfo f2 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(1538621723 ^ 1538349445));
            formula.Finish = (List<struOptimizeFinish>)f2.GetValue(formula.objClass);
            FieldInfo f3 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(255643143 ^ 255334057));
            formula.ExecutingData = (struExecutingData[])f3.GetValue(formula.objClass);
            FieldInfo f4 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(-830152709 + 1674631353 ^ 844193912));
            formula.CurrentSerialIndex = (int)f4.GetValue(formula.objClass);
            FieldInfo f5 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856650471));
            formula.MaxSerialLength = (int)f5.GetValue(formula.objClass);
            FieldInfo f6 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(2088798262 ^ 2089046304));
            formula.BeginBarIndex = (int)f6.GetValue(formula.objClass);
            // Bar data and identifying values come from the caller's arguments, not from the
            // compiled object.
            formula.BarData = caller.BarData;
            formula.InstrumentID = caller.ContractNO;
            formula.ProductIndex = caller.ProductIndex;
            formula.TimePeriod = caller.TimePeriod;
            formula.ProductID = caller.ProductID;
            int len = formula.BarData.Count;
            // bad2 is how many bars exceed the limit InterceptorPrototype._InvocationPrototype; it
            // is negative when there are fewer bars than the limit.
            int bad2 = len - InterceptorPrototype._InvocationPrototype;
            // Trimming happens only when the excess is above 1024. For example, 5000 bars with a
            // limit of 3000 gives bad2 = 2000: the oldest 2000 bars are removed and BeginBarIndex2
            // grows by 2000, while an excess of 500 leaves the data untouched.
            if (bad2 > 1024) {
                // BeginBarIndex2 records how many leading bars were dropped, so positions in the
                // shortened list can be mapped back to the original series.
                formula.BeginBarIndex2 += bad2;
                formula.BarData.RemoveRange(0, bad2);
                // TrimExcess releases the capacity left over after RemoveRange.
                formula.BarData.TrimExcess();
                // TruncateData gets the formula by ref so it can adjust its fields, along with the
                // removed count, the original length and the new offset.
                TruncateData(ref formula, bad2, len, formula.BeginBarIndex2);
            }
            // Forces a full garbage collection before returning.
            GC.Collect();
            return formula;
        }
        /// <summary>
        /// Compiles the code of several wrappers into one assembly, with token inserted into the
        /// fixed opening text.
        /// </summary>
        internal static Assembly SelectAlgo(List<UtilsPropertyWrapper> i, string token) {
            string source = PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48745661) + token + PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17391913);
            // Wrapper code is appended in list order; an empty list compiles only the fixed text
            // around token.
            for (int index = 0; index < i.Count; index++) {
                source += ResolveError(i[index]);
            }
            source += PublisherConsumer.CollectWrapper(-830152709 + 1674631353 ^ 844743606);
            CSharpCodeProvider provider = new CSharpCodeProvider();
            CompilerParameters parameters = new CompilerParameters();
            parameters.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -16895059));
            parameters.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(-696088460 ^ -695836722));
            parameters.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173917454));
            // The reference list has the same shape as in CollectAlgo: three fixed names plus the
            // running program's entry assembly.
            parameters.ReferencedAssemblies.Add(Assembly.GetEntryAssembly().Location);
            parameters.GenerateInMemory = true;
            CompilerResults results = provider.CompileAssemblyFromSource(parameters, new string[] { source });
            // Error reporting matches CollectAlgo: count, up to ten errors with line and text, a
            // message box, then the return is still reached.
            if (results.Errors.HasErrors) {
                string message = results.Errors.Count.ToString() + PublisherConsumer.CollectWrapper(-1209614737 + 1027427993 ^ -182397666);
                for (int index = 0; index < Math.Min(results.Errors.Count, 10); index++) {
                    message = message + PublisherConsumer.CollectWrapper(1538621723 ^ 1538349361) + results.Errors[index].Line.ToString() + PublisherConsumer.CollectWrapper(-1057435676 ^ -1057220646) + results.Errors[index].ErrorText;
                }
                MessageBox.Show(message, PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014218692));
            }
            return (results.CompiledAssembly);
        }
        /// <summary>
        /// Like SelectAlgo, but for a single wrapper, with result inserted into the opening text
        /// before the wrapper's code.
        /// </summary>
        internal static Assembly ComputeAlgo(UtilsPropertyWrapper instance, string result) {
            string source = PublisherConsumer.CollectWrapper(712880184 ^ 712100052) + result + PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65383568);
            source += ResolveError(instance);
            source += PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856150289);
            CSharpCodeProvider provider = new CSharpCodeProvider();
            CompilerParameters parameters = new CompilerParameters();
            parameters.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(-193735 ^ -402277));
            parameters.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(-267676675 ^ -267434937));
            parameters.ReferencedAssemblies.Add(PublisherConsumer.CollectWrapper(unchecked(-2073732053 - 1447861608) ^ 773613857));
            parameters.ReferencedAssemblies.Add(Assembly.GetEntryAssembly().Location);
            parameters.GenerateInMemory = true;
            CompilerResults results = provider.CompileAssemblyFromSource(parameters, new string[] { source });
            // Same error reporting as the other compile methods.
            if (results.Errors.HasErrors) {
                string message = results.Errors.Count.ToString() + PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -27187532);
                for (int index = 0; index < Math.Min(results.Errors.Count, 10); index++) {
                    message = message + PublisherConsumer.CollectWrapper(unchecked(1388960730 + 1437216794) ^ -1469000738) + results.Errors[index].Line.ToString() + PublisherConsumer.CollectWrapper(-1867027060 ^ -1867270734) + results.Errors[index].ErrorText;
                }
                MessageBox.Show(message, PublisherConsumer.CollectWrapper(712880184 ^ 712099908));
            }
            return (results.CompiledAssembly);
        }
        /// <summary>
        /// Builds a struRuningFormula like InvokeAlgo, but the type name is consumer, a separator
        /// and FormulaName instead of a fixed prefix, and it carries the optimization dates and
        /// item2 as the subtask name.
        /// </summary>
        internal static struRuningFormula FillAlgo(Assembly ident, struCreateFormulaArgs result, string consumer, string item2) {
            struRuningFormula formula = new struRuningFormula();
            Type t1 = ident.GetType(consumer + PublisherConsumer.CollectWrapper(-751595732 ^ -751590042) + result.FormulaName);
            formula.objClass = (t1 == null) ? null : Activator.CreateInstance(t1, new object[] { result });
            if (formula.objClass == null) {
                MessageBox.Show(PublisherConsumer.CollectWrapper(~-58467288 ^ 57695005) + result.FormulaName);
                // On failure a fresh struRuningFormula is returned, whose objClass is null as in
                // InvokeAlgo.
                return new struRuningFormula();
            }
            FieldInfo f1 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(1424833727 ^ 1424614457));
            formula.DrawResult = (List<struDrawResult>)f1.GetValue(formula.objClass);
            FieldInfo f2 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(604242820 ^ 604035866));
            formula.Finish = (List<struOptimizeFinish>)f2.GetValue(formula.objClass);
            FieldInfo f3 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(-1757729043 + 1936650555 ^ 179239046));
            formula.ExecutingData = (struExecutingData[])f3.GetValue(formula.objClass);
            FieldInfo f4 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082536380));
            formula.CurrentSerialIndex = (int)f4.GetValue(formula.objClass);
            FieldInfo f5 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(439760775 ^ 439545715));
            formula.MaxSerialLength = (int)f5.GetValue(formula.objClass);
            FieldInfo f6 = formula.objClass.GetType().GetField(PublisherConsumer.CollectWrapper(-193735 ^ -404945));
            formula.BeginBarIndex = (int)f6.GetValue(formula.objClass);
            formula.BarData = result.BarData;
            formula.InstrumentID = result.ContractNO;
            formula.ProductIndex = result.ProductIndex;
            formula.TimePeriod = result.TimePeriod;
            // BeginBarIndex2 is set to 0 first, so after trimming it equals the removed count
            // exactly, e.g. 2000 in the 5000-bar example.
            formula.BeginBarIndex2 = 0;
            formula.ProductID = result.ProductID;
            // The optimization date range is copied from the arguments so it stays with the
            // formula.
            formula.OptimizeMultiBeginDate = result.OptimizeMultiBeginDate;
            formula.OptimizeMultiEndDate = result.OptimizeMultiEndDate;
            int len = formula.BarData.Count;
            int bad2 = len - InterceptorPrototype._InvocationPrototype;
            // Same rule as InvokeAlgo: only an excess above 1024 bars over _InvocationPrototype is
            // cut from the front.
            if (bad2 > 1024) {
                formula.BeginBarIndex2 += bad2;
                formula.BarData.RemoveRange(0, bad2);
                formula.BarData.TrimExcess();
                TruncateData(ref formula, bad2, len, formula.BeginBarIndex2);
            }
            // The subtask name is set last and is not changed by the trimming above; unlike
            // InvokeAlgo, no garbage collection is forced here.
            formula.OptimizeMultiSubTaskName = item2;
            return formula;
        }
    }
}
