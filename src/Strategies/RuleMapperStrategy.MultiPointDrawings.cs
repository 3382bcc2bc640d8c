/*
 * Builds records from the points in ProcessParser.getterParser and appends each record to one of
 * four arrays on a RefPropertyWrapper. The current entry is
 * AdapterContainer._AccountContainer[m_ReponseListener], and the wrapper is found through that
 * entry. InsertResolver stores two points, RegisterResolver and ReadResolver store three, and
 * PostResolver stores one list item per point. For each point, the first coordinate becomes a slot
 * index using the entry's offset, width and minimum, and the second becomes a value on a linear or
 * logarithmic scale between codeListener and containerListener. Each of these four methods clears
 * ProcessParser.m_ProxyParser and ends by unchecking two controls. PrepareResolver separately
 * enables a control on matching other entries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mentor.Visitors;
using mentor.Managers;
using mentor.Workers;
using mentor.Adapter;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Wrappers;
namespace mentor.Strategies
{
    partial class RuleMapperStrategy : UserControl
    {
        /// <summary>
        /// Appends a two-point record to repositoryIdentifier. It reads getterParser[0] and
        /// getterParser[1] directly, so getterParser needs at least two entries or an
        /// IndexOutOfRangeException is thrown. _DatabaseListener must also be a valid index into
        /// the current entry's m_ThreadManager.
        /// </summary>
        internal void InsertResolver()
        {
            // True only when the current entry's m_CallbackManager is set and _DatabaseListener is
            // 0. Further down it decides which field of each stored pair holds the raw scale value
            // and which holds the converted one.
            bool logpParserSer = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;

            // containerListener is the top of the value range and codeListener the bottom.
            double histmaxEquiPar = containerListener;
            double histminEquiPar = codeListener;
            // In log mode both bounds are replaced by their natural logs, so the interpolation
            // below runs in log space. A bound of 0 becomes negative infinity and a negative bound
            // becomes NaN; both flow into the results without an exception.
            if (dicListener)
            {
                histmaxEquiPar = Math.Log(histmaxEquiPar);
                histminEquiPar = Math.Log(histminEquiPar);
            }

            // Cleared before anything else is read, so the flag stays false even if a later lookup
            // throws.
            ProcessParser.m_ProxyParser = false;
            // Goes from the current entry to its m_ThreadManager element at _DatabaseListener.
            // That element's m_RepositoryAttribute indexes ProcessParser.testsAlgo, which yields
            // the wrapper that receives the record.
            RefPropertyWrapper refPropWrap = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;

            // Per-slot width, minimum slot index and coordinate offset from the current entry;
            // every point in the record is converted with these same three numbers.
            float htInidAdap = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
            int yDomainiMin = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
            int yuAxisPixstAdap = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;

            int n;
            int m;

            // The old length becomes the index of the new last element, so an empty array gives
            // tempW 0. Array.Resize allocates a larger array, copies the old elements and stores
            // the new array back into the wrapper field.
            int tempW = refPropWrap.repositoryIdentifier.Length;
            Array.Resize(ref refPropWrap.repositoryIdentifier, tempW + 1);
            // The new element starts with an empty string and a false flag; the remaining fields
            // are filled below.
            refPropWrap.repositoryIdentifier[tempW]._PrototypeIdentifier = "";
            refPropWrap.repositoryIdentifier[tempW]._ParserIdentifier = false;
            // Packs the red, green and blue components of ProcessParser._HelperParser into one
            // integer with red in the highest byte. For example, R=255, G=128, B=0 gives 255*65536
            // + 128*256 + 0 = 16744448.
            refPropWrap.repositoryIdentifier[tempW]._ConsumerIdentifier =
                ProcessParser._HelperParser.R * 65536 + ProcessParser._HelperParser.G * 256 + ProcessParser._HelperParser.B;
            refPropWrap.repositoryIdentifier[tempW].rulesIdentifier =
                ProcessParser.m_ConfigurationParser;
            refPropWrap.repositoryIdentifier[tempW]._CandidateIdentifier = ProcessParser.broadcasterParser;
            // Slot index of the first point: subtract the offset, divide by the width, then add
            // the minimum. The -0.5 before Math.Round selects the slot the coordinate falls
            // inside. For example, coordinate 253 with offset 50, width 10 and minimum 100 gives
            // 20.3 + 100 - 0.5 = 119.8, which rounds to 120.
            n = (int)Math.Round((ProcessParser.getterParser[0]._AccountParser - yuAxisPixstAdap) / htInidAdap + yDomainiMin - 0.5);
            // StopIdentifier maps the slot index for the current entry. The result is read back
            // from the record as an argument to the conversion near the end, so it must be stored
            // before that step.
            refPropWrap.repositoryIdentifier[tempW].algoIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, n);

            // Same conversion for the second point. An exact half, such as 119.5, follows
            // Math.Round's default round-half-to-even and becomes 120.
            m = (int)Math.Round((ProcessParser.getterParser[1]._AccountParser  - yuAxisPixstAdap) / htInidAdap + yDomainiMin - 0.5);
            refPropWrap.repositoryIdentifier[tempW].m_DicIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, m);

            // Slot indexes relative to m_RoleManager, clamped so they never drop below zero. For
            // example, n = 120 with m_RoleManager 130 stores 0 rather than -10.
            refPropWrap.repositoryIdentifier[tempW].templateIdentifier = Math.Max(0, n - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
            refPropWrap.repositoryIdentifier[tempW].m_ValueIdentifier = Math.Max(0, m - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);

            double yCalcat;
            double yCalcbt;

            // Each point's second coordinate is measured from AdapterContainer._InstanceContainer
            // plus factoryListener across a span of _IdentifierListener. When _PrototypeListener
            // is false the value falls from the top bound as the coordinate grows; when it is true
            // the value rises from the bottom bound. A zero span divides a double by zero and
            // gives infinity or NaN, not an exception.
            if (dicListener)
            { //log
                if (!_PrototypeListener)
                {
                    // Log scale, not inverted: interpolates between the log bounds, then raises e
                    // to the result (the literal equals Math.E). With bounds 100 and 200 and a
                    // point halfway along the span, the value is 200 / sqrt(2), about 141.4, which
                    // is the geometric midpoint rather than 150.
                    yCalcat = Math.Pow(2.718281828459045, histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    yCalcbt = Math.Pow(2.718281828459045, histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                }
                else
                {
                    // Log scale, inverted: starts from the bottom log bound and grows with the
                    // coordinate. A point at the start of the span gives 100 instead of 200, while
                    // the halfway point still gives about 141.4.
                    yCalcat = Math.Pow(2.718281828459045, histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    yCalcbt = Math.Pow(2.718281828459045, histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                }
            }
            else
            { //lin
                if (!_PrototypeListener)
                {
                    // Linear scale, not inverted. With bounds 100 and 200, span 400 and a point
                    // 100 units in, the value is 200 - 100 / 400 * 100 = 175.
                    yCalcat = histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    yCalcbt = histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                }
                else
                {
                    // Linear scale, inverted. The same example gives 100 + 100 / 400 * 100 = 125.
                    yCalcat = histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    yCalcbt = histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                }
            }

            // Both fields of each pair are always filled: one gets the raw scale value and the
            // other a value converted with the current entry's m_RulesManager and the stored
            // StopIdentifier result. When the flag is set, ServerMappingMapper.CalculateError
            // fills the first field; otherwise mdlRunFormula2.getBonusRightPrice fills the second.
            // The value passed to either method is narrowed to float, while the raw field keeps
            // the full double.
            if (logpParserSer)
            {
                refPropWrap.repositoryIdentifier[tempW].m_AttributeIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.repositoryIdentifier[tempW].algoIdentifier,
                        (float)yCalcat,
                        ServerMappingMapper._InvocationCode);
                refPropWrap.repositoryIdentifier[tempW]._IdentifierIdentifier = yCalcat;
                refPropWrap.repositoryIdentifier[tempW].wrapperIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.repositoryIdentifier[tempW].m_DicIdentifier,
                    (float)yCalcbt,
                    ServerMappingMapper._InvocationCode);
                refPropWrap.repositoryIdentifier[tempW].taskIdentifier = yCalcbt;
            }
            else
            {
                refPropWrap.repositoryIdentifier[tempW].m_AttributeIdentifier = yCalcat;
                refPropWrap.repositoryIdentifier[tempW]._IdentifierIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.repositoryIdentifier[tempW].algoIdentifier,
                        (float)yCalcat,
                        ServerMappingMapper._InvocationCode);
                refPropWrap.repositoryIdentifier[tempW].wrapperIdentifier = yCalcbt;
                refPropWrap.repositoryIdentifier[tempW].taskIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.repositoryIdentifier[tempW].m_DicIdentifier,
                    (float)yCalcbt,
                    ServerMappingMapper._InvocationCode);
            }

            // Only once the record is complete does this clear the Checked state of a control on
            // the ObjectContextWorker state, and only while that state is visible.
            if (ObjectContextWorker.InitState().Visible)
            {
                ObjectContextWorker.InitState().m_ModelRepository.Checked = false;
            }

            // Cleared whether or not the ObjectContextWorker state is visible.
            ManagerDatabase.GetClient()._DefinitionComposer.Checked = false;
        }

        /// <summary>
        /// Follows the same steps as InsertResolver but appends a three-point record to
        /// stubIdentifier. getterParser[0] through getterParser[2] are read directly, so at least
        /// three entries are required.
        /// </summary>
        internal void RegisterResolver()
        {
            double histmaxEquiPar = containerListener;
            double histminEquiPar = codeListener;
            if (dicListener)
            {
                histmaxEquiPar = Math.Log(histmaxEquiPar);
                histminEquiPar = Math.Log(histminEquiPar);
            }

            ProcessParser.m_ProxyParser = false;
            float htInidAdap = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
            int yDomainiMin = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
            int yuAxisPixstAdap = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;

            // Same wrapper lookup as in InsertResolver. Here it runs after the scale numbers are
            // read, which does not matter because neither step uses the other's result.
            RefPropertyWrapper refPropWrap = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
            int n;
            int m;
            int l;
            // Grows stubIdentifier by one slot; tempW is the index of the new last element, 0 when
            // the array was empty.
            int tempW = refPropWrap.stubIdentifier.Length;
            Array.Resize(ref refPropWrap.stubIdentifier, tempW + 1);
            refPropWrap.stubIdentifier[tempW]._RegIdentifier = "";
            refPropWrap.stubIdentifier[tempW]._AttrIdentifier = false;
            // Colour packed the same way, with red times 65536 plus green times 256 plus blue.
            refPropWrap.stubIdentifier[tempW].comparatorIdentifier =
                ProcessParser._HelperParser.R * 65536 + ProcessParser._HelperParser.G * 256 + ProcessParser._HelperParser.B;
            refPropWrap.stubIdentifier[tempW].fieldIdentifier =
                 ProcessParser.m_ConfigurationParser;
            refPropWrap.stubIdentifier[tempW].m_GetterIdentifier = ProcessParser.broadcasterParser;
            // Each point's slot index is stored together with its clamped offset from
            // m_RoleManager before the next point is handled.
            n = (int)Math.Round((ProcessParser.getterParser[0]._AccountParser - yuAxisPixstAdap) / htInidAdap + yDomainiMin - 0.5);
            refPropWrap.stubIdentifier[tempW].processIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, n);

            refPropWrap.stubIdentifier[tempW].m_MockIdentifier = Math.Max(0, n - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
            m = (int)Math.Round((ProcessParser.getterParser[1]._AccountParser - yuAxisPixstAdap) / htInidAdap + yDomainiMin - 0.5);
            refPropWrap.stubIdentifier[tempW]._PageIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, m);

            refPropWrap.stubIdentifier[tempW].callbackIdentifier = Math.Max(0, m - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
            // Third point, same formula. For example, coordinate 250 with offset 50, width 10 and
            // minimum 100 gives 20.0 + 100 - 0.5 = 119.5, which rounds half to even to 120.
            l = (int)Math.Round((ProcessParser.getterParser[2]._AccountParser - yuAxisPixstAdap) / htInidAdap + yDomainiMin - 0.5);
            refPropWrap.stubIdentifier[tempW].m_RegistryIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, l);

            refPropWrap.stubIdentifier[tempW].broadcasterIdentifier = Math.Max(0, l - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);

            double yCalcat;
            double yCalcbt;
            double yCalcct;
            // The same four cases as in InsertResolver, log or linear and normal or inverted;
            // within a case the three lines differ only in which point they read.
            if (dicListener)
            { //log
                if (!_PrototypeListener)
                {
                    yCalcat = Math.Pow(2.718281828459045, histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    yCalcbt = Math.Pow(2.718281828459045, histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    yCalcct = Math.Pow(2.718281828459045, histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[2].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));

                }
                else
                {
                    yCalcat = Math.Pow(2.718281828459045, histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    yCalcbt = Math.Pow(2.718281828459045, histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    yCalcct = Math.Pow(2.718281828459045, histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[2].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));

                }
            }
            else
            { //lin
                if (!_PrototypeListener)
                {
                    yCalcat = histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    yCalcbt = histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    yCalcct = histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[2].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                }
                else
                {
                    yCalcat = histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    yCalcbt = histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    yCalcct = histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[2].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                }
            }

            // Computed here rather than at the start of the method, but with the same rule: set
            // only when m_CallbackManager is true and _DatabaseListener is 0.
            bool logpParserSer = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
            if (logpParserSer)
            {
                // Each of the three pairs uses the StopIdentifier result stored for its own point,
                // so the point order has to match between the slot fields and the value fields.
                refPropWrap.stubIdentifier[tempW].m_MessageIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.stubIdentifier[tempW].processIdentifier,
                       (float)yCalcat,
                       ServerMappingMapper._InvocationCode);
                refPropWrap.stubIdentifier[tempW]._ImporterIdentifier = yCalcat;
                refPropWrap.stubIdentifier[tempW].helperIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.stubIdentifier[tempW]._PageIdentifier,
                    (float)yCalcbt,
                    ServerMappingMapper._InvocationCode);
                refPropWrap.stubIdentifier[tempW]._ConfigurationIdentifier = yCalcbt;
                refPropWrap.stubIdentifier[tempW].workerIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.stubIdentifier[tempW].m_RegistryIdentifier,
                    (float)yCalcct,
                    ServerMappingMapper._InvocationCode);
                refPropWrap.stubIdentifier[tempW].proxyIdentifier = yCalcct;
            }
            else
            {
                // Without the flag the raw value goes to the first field of each pair and
                // getBonusRightPrice fills the second.
                refPropWrap.stubIdentifier[tempW].m_MessageIdentifier = yCalcat;
                refPropWrap.stubIdentifier[tempW]._ImporterIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.stubIdentifier[tempW].processIdentifier,
                       (float)yCalcat,
                       ServerMappingMapper._InvocationCode);
                refPropWrap.stubIdentifier[tempW].helperIdentifier = yCalcbt;
                refPropWrap.stubIdentifier[tempW]._ConfigurationIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.stubIdentifier[tempW]._PageIdentifier,
                    (float)yCalcbt,
                    ServerMappingMapper._InvocationCode);
                refPropWrap.stubIdentifier[tempW].workerIdentifier = yCalcct;
                refPropWrap.stubIdentifier[tempW].proxyIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.stubIdentifier[tempW].m_RegistryIdentifier,
                    (float)yCalcct,
                    ServerMappingMapper._InvocationCode);
            }

            // Unchecks the ObjectContextWorker control for this record kind, but only when its
            // state is visible.
            if (ObjectContextWorker.InitState().Visible)
            {
                ObjectContextWorker.InitState().processRepository.Checked = false;
            }

            // The ManagerDatabase client control for this record kind is cleared unconditionally.
            ManagerDatabase.GetClient().m_IteratorComposer.Checked = false;
        }

        /// <summary>
        /// Appends a three-point record to composerIdentifier, following the same steps and
        /// preconditions as RegisterResolver, including at least three entries in getterParser.
        /// </summary>
        internal void ReadResolver()
        {
            double histmaxEquiPar = containerListener;
            double histminEquiPar = codeListener;
            if (dicListener)
            {
                histmaxEquiPar = Math.Log(histmaxEquiPar);
                histminEquiPar = Math.Log(histminEquiPar);
            }

            ProcessParser.m_ProxyParser = false;
            float htInidAdap = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
            int yDomainiMin = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
            int yuAxisPixstAdap = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;

            RefPropertyWrapper refPropWrap = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
            int n;
            int m;
            int l;
            // Grows composerIdentifier by one; tempW is the new last index.
            int tempW = refPropWrap.composerIdentifier.Length;
            Array.Resize(ref refPropWrap.composerIdentifier, tempW + 1);
            refPropWrap.composerIdentifier[tempW].singletonIdentifier = "";
            refPropWrap.composerIdentifier[tempW].annotationIdentifier = false;
            refPropWrap.composerIdentifier[tempW]._DescriptorDic =
                ProcessParser._HelperParser.R * 65536 + ProcessParser._HelperParser.G * 256 + ProcessParser._HelperParser.B;
            refPropWrap.composerIdentifier[tempW]._StubDic =
                 ProcessParser.m_ConfigurationParser;
            refPropWrap.composerIdentifier[tempW].m_SerializerDic = ProcessParser.broadcasterParser;
            // The slot index of each point feeds both StopIdentifier and its clamped offset, where
            // values below m_RoleManager are stored as 0.
            n = (int)Math.Round((ProcessParser.getterParser[0]._AccountParser - yuAxisPixstAdap) / htInidAdap + yDomainiMin - 0.5);
            refPropWrap.composerIdentifier[tempW]._ProcIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, n);

            refPropWrap.composerIdentifier[tempW].m_ResolverDic = Math.Max(0, n - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
            m = (int)Math.Round((ProcessParser.getterParser[1]._AccountParser - yuAxisPixstAdap) / htInidAdap + yDomainiMin - 0.5);
            refPropWrap.composerIdentifier[tempW]._InterpreterDic = ProcessParser.StopIdentifier(m_ReponseListener, m);

            refPropWrap.composerIdentifier[tempW].issuerDic = Math.Max(0, m - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
            l = (int)Math.Round((ProcessParser.getterParser[2]._AccountParser - yuAxisPixstAdap) / htInidAdap + yDomainiMin - 0.5);
            refPropWrap.composerIdentifier[tempW]._BridgeDic = ProcessParser.StopIdentifier(m_ReponseListener, l);

            refPropWrap.composerIdentifier[tempW].mappingDic = Math.Max(0, l - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);

            double yCalcat;
            double yCalcbt;
            double yCalcct;
            // The value for each of the three points is computed under the same four scale cases,
            // with the same zero-span and non-positive-bound behaviour described for
            // InsertResolver.
            if (dicListener)
            { //log
                if (!_PrototypeListener)
                {
                    yCalcat = Math.Pow(2.718281828459045, histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    yCalcbt = Math.Pow(2.718281828459045, histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    yCalcct = Math.Pow(2.718281828459045, histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[2].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));

                }
                else
                {
                    yCalcat = Math.Pow(2.718281828459045, histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    yCalcbt = Math.Pow(2.718281828459045, histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    yCalcct = Math.Pow(2.718281828459045, histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[2].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));

                }
            }
            else
            { //lin
                if (!_PrototypeListener)
                {
                    yCalcat = histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    yCalcbt = histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    yCalcct = histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[2].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                }
                else
                {
                    yCalcat = histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[0].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    yCalcbt = histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[1].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    yCalcct = histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                        (ProcessParser.getterParser[2].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                }
            }

            // Decides which field of each of the three pairs holds the raw value and which holds
            // the converted one.
            bool logpParserSer = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
            if (logpParserSer)
            {
                // These conversions read _ProcIdentifier, _InterpreterDic and _BridgeDic from the
                // record, so those slot results must already be stored.
                refPropWrap.composerIdentifier[tempW]._ListenerDic = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.composerIdentifier[tempW]._ProcIdentifier,
                       (float)yCalcat,
                       ServerMappingMapper._InvocationCode);
                refPropWrap.composerIdentifier[tempW].visitorDic = yCalcat;
                refPropWrap.composerIdentifier[tempW].contextDic = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.composerIdentifier[tempW]._InterpreterDic,
                    (float)yCalcbt,
                    ServerMappingMapper._InvocationCode);
                refPropWrap.composerIdentifier[tempW].managerDic = yCalcbt;
                refPropWrap.composerIdentifier[tempW].m_PropertyDic = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.composerIdentifier[tempW]._BridgeDic,
                    (float)yCalcct,
                    ServerMappingMapper._InvocationCode);
                refPropWrap.composerIdentifier[tempW]._MapperDic = yCalcct;
            }
            else
            {
                refPropWrap.composerIdentifier[tempW]._ListenerDic = yCalcat;
                refPropWrap.composerIdentifier[tempW].visitorDic = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.composerIdentifier[tempW]._ProcIdentifier,
                       (float)yCalcat,
                       ServerMappingMapper._InvocationCode);
                refPropWrap.composerIdentifier[tempW].contextDic = yCalcbt;
                refPropWrap.composerIdentifier[tempW].managerDic = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.composerIdentifier[tempW]._InterpreterDic,
                    (float)yCalcbt,
                    ServerMappingMapper._InvocationCode);
                refPropWrap.composerIdentifier[tempW].m_PropertyDic = yCalcct;
                refPropWrap.composerIdentifier[tempW]._MapperDic = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, refPropWrap.composerIdentifier[tempW]._BridgeDic,
                    (float)yCalcct,
                    ServerMappingMapper._InvocationCode);
            }

            // Clears this record kind's control on the ObjectContextWorker state when visible,
            // then the client's control.
            if (ObjectContextWorker.InitState().Visible)
            {
                ObjectContextWorker.InitState().fieldRepository.Checked = false;
            }

            ManagerDatabase.GetClient().processComposer.Checked = false;
        }

        /// <summary>
        /// Appends a record with any number of points to mappingIdentifier. Each getterParser entry
        /// becomes one SetterManagerAdapter in the record's list, in the same order. An empty
        /// getterParser still appends a record, with an empty list.
        /// </summary>
        internal void PostResolver()
        {
            double histmaxEquiPar = containerListener;
            double histminEquiPar = codeListener;
            if (dicListener)
            {
                histmaxEquiPar = Math.Log(histmaxEquiPar);
                histminEquiPar = Math.Log(histminEquiPar);
            }

            ProcessParser.m_ProxyParser = false;
            float htInidAdap = AdapterContainer._AccountContainer[m_ReponseListener].configManager;
            int yDomainiMin = AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
            int yuAxisPixstAdap = AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;

            // Same wrapper lookup as in the other appending methods, through
            // m_ThreadManager[_DatabaseListener].
            RefPropertyWrapper refPropWrap = ProcessParser.testsAlgo[AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;
            
            // Grows mappingIdentifier by one; tempW is the index of the new last element.
            int tempW = refPropWrap.mappingIdentifier.Length;
            Array.Resize(ref refPropWrap.mappingIdentifier, tempW + 1);
            refPropWrap.mappingIdentifier[tempW].m_AdapterIdentifier = "";
            refPropWrap.mappingIdentifier[tempW]._WriterIdentifier = false;
            // Same packed colour as the other record kinds, for example 16744448 for R=255, G=128,
            // B=0.
            refPropWrap.mappingIdentifier[tempW].productIdentifier =
                ProcessParser._HelperParser.R * 65536 + ProcessParser._HelperParser.G * 256 + ProcessParser._HelperParser.B;
            refPropWrap.mappingIdentifier[tempW].m_ProducerIdentifier =
                 ProcessParser.m_ConfigurationParser;
            refPropWrap.mappingIdentifier[tempW].customerIdentifier =
                ProcessParser.broadcasterParser;
            // Each record gets its own new list, so two records never share a point list.
            refPropWrap.mappingIdentifier[tempW].interceptorIdentifier = new List<SetterManagerAdapter>();
            // Unlike the fixed-count methods, this loop is bounded by getterParser.Length, so any
            // number of points is accepted without an index error.
            for (int i = 0; i < ProcessParser.getterParser.Length; i++)
            {
                SetterManagerAdapter tempWI;
                tempWI = new SetterManagerAdapter();
                // Same slot formula as the fixed-count methods, applied to point i with the
                // entry's offset, width and minimum.
                int n = (int)Math.Round((ProcessParser.getterParser[i]._AccountParser - yuAxisPixstAdap) / htInidAdap + yDomainiMin - 0.5);
                tempWI.collectionIdentifier = ProcessParser.StopIdentifier(m_ReponseListener, n);

                // The offset from m_RoleManager is clamped at zero, as in the other record kinds.
                tempWI.invocationIdentifier = Math.Max(0, n - AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);

                double yCalcat;
                // The point's value uses the same four scale cases, chosen by dicListener and
                // _PrototypeListener.
                if (dicListener)
                { //log
                    if (!_PrototypeListener)
                    {
                        yCalcat = Math.Pow(2.718281828459045, histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                            (ProcessParser.getterParser[i].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    }
                    else
                    {
                        yCalcat = Math.Pow(2.718281828459045, histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                            (ProcessParser.getterParser[i].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener));
                    }
                }
                else
                { //lin
                    if (!_PrototypeListener)
                    {
                        yCalcat = histmaxEquiPar - (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                            (ProcessParser.getterParser[i].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    }
                    else
                    {
                        yCalcat = histminEquiPar + (histmaxEquiPar - histminEquiPar) / _IdentifierListener *
                            (ProcessParser.getterParser[i].m_ModelParser - AdapterContainer._InstanceContainer - factoryListener);
                    }
                }

                // Evaluated again for each point with the same rule: m_CallbackManager set and
                // _DatabaseListener equal to 0.
                bool logpParserSer = AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;
                if (logpParserSer)
                {
                    // With the flag set, _DispatcherIdentifier gets the CalculateError result and
                    // m_ReaderIdentifier keeps the raw value; without it, the two fields are
                    // swapped and getBonusRightPrice is used instead.
                    tempWI._DispatcherIdentifier = ServerMappingMapper.CalculateError(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, tempWI.collectionIdentifier,
                        (float)yCalcat,
                        ServerMappingMapper._InvocationCode);
                    tempWI.m_ReaderIdentifier = yCalcat;
                }
                else
                {
                    tempWI._DispatcherIdentifier = yCalcat;
                    tempWI.m_ReaderIdentifier = mdlRunFormula2.getBonusRightPrice(AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, tempWI.collectionIdentifier,
                        (float)yCalcat,
                        ServerMappingMapper._InvocationCode);
                }

                // Added only after all of its fields are filled in.
                refPropWrap.mappingIdentifier[tempW].interceptorIdentifier.Add(tempWI);
            }

            // Unchecks this record kind's control on the ObjectContextWorker state only when that
            // state is visible.
            if (ObjectContextWorker.InitState().Visible)
            {
                ObjectContextWorker.InitState()._BroadcasterRepository.Checked = false;
            }

            ManagerDatabase.GetClient()._InvocationComposer.Checked = false;
        }

        /// <summary>
        /// Sets _RegistryContext.Enabled to true on every other _AccountContainer entry that has
        /// the current entry's _DicManager text and an m_AlgoManager equal to
        /// PublisherConsumer.CollectWrapper(1308). It never sets Enabled to false. The current
        /// entry itself must be non-null, because it is read before the loop.
        /// </summary>
        internal void PrepareResolver()
        {
            string receiverAdap = AdapterContainer._AccountContainer[m_ReponseListener]._DicManager;
            float _HelperAdap = AdapterContainer._AccountContainer[m_ReponseListener].m_SetterManager;
            for (int k = 0; k < AdapterContainer._AccountContainer.Length; k++)
            {
                // Skips the current entry, so only other entries can be enabled.
                if (k == m_ReponseListener)
                    continue;
                // Empty slots in the array are skipped before any field is read.
                if (AdapterContainer._AccountContainer[k] == null)
                    continue;
                // String comparison is by value, so equal text in separate string objects matches;
                // a null _DicManager matches only another null.
                if (AdapterContainer._AccountContainer[k]._DicManager != receiverAdap)
                    continue;
                // CollectWrapper(1308) is called again for each entry that reaches this test,
                // rather than once before the loop.
                if (AdapterContainer._AccountContainer[k].m_AlgoManager != PublisherConsumer.CollectWrapper(1308))
                    continue;
                AdapterContainer._AccountContainer[k]._RegistryContext.Enabled = true;
            }
        }
    }
}
