/*
 * Builds one new two-point element from the first two entries of
 * Wrappers.ProcessParser.getterParser and appends it to one of four arrays on a
 * Wrappers.RefPropertyWrapper. That wrapper is reached through the entry m_ReponseListener of
 * Visitors.AdapterContainer._AccountContainer. Each method reads scaling values from that entry
 * and turns each point's _AccountParser into an integer column. It turns each point's
 * m_ModelParser into a value interpolated between containerListener and codeListener, fills the
 * element, then clears the Checked state of two controls. The four methods differ only in the
 * array they grow, the controls they clear, and RestartResolver's extra copy of m_ErrorAlgo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace mentor.Strategies
{
    internal partial class RuleMapperStrategy : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Appends exactly one element to thisp._ParamIdentifier per call, so calling it twice with
        /// unchanged state adds two elements with the same contents; getterParser must hold at
        /// least two entries.
        /// </summary>
        internal void ConcatResolver()
        {
            // b decides, at the end, which field of each value pair gets the interpolated value
            // and which gets a derived one. It is true only for the first m_ThreadManager slot
            // (_DatabaseListener of 0) and only while the entry's m_CallbackManager flag is set.
            bool b = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;

            // Interpolation bounds: containerListener is reached at zero offset in the default
            // direction, and codeListener at a full span.
            double log_high = containerListener;
            double log_low = codeListener;
            // With dicListener set, the bounds move into natural-log space so the interpolation
            // below is linear in the logarithm and is then exponentiated back. Both bounds must
            // then be positive, since Math.Log gives NaN for negatives and negative infinity for
            // zero.
            if (dicListener)
            {
                log_high = Math.Log(log_high);
                log_low = Math.Log(log_low);
            }

            Wrappers.ProcessParser.m_ProxyParser = false;
            // Two lookups: the m_ThreadManager slot picked by _DatabaseListener supplies
            // m_RepositoryAttribute, an index into testsAlgo, whose m_BridgeIdentifier owns the
            // arrays this method grows.
            Wrappers.RefPropertyWrapper thisp = Wrappers.ProcessParser.testsAlgo[Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;

            // Scaling for the column conversion below: subtract Y0 from a point's _AccountParser,
            // divide by X_pixel_ratio, add baseX. The ratio must be nonzero for the result to be
            // finite before the int cast.
            float X_pixel_ratio = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].configManager;
            int baseX = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
            int Y0 = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;

            int this_x1, this_x2;

            // Array.Resize allocates a longer array, copies the old elements and stores it back
            // through ref. The new element therefore sits at cp1, the old length, and any other
            // reference still holding the old array will not see it. The field must be non-null
            // because Length is read first.
            int cp1 = thisp._ParamIdentifier.Length;
            Array.Resize(ref thisp._ParamIdentifier, cp1 + 1);
            // The new element starts with an empty string and a false flag; the remaining fields
            // are filled below from current shared state.
            thisp._ParamIdentifier[cp1].m_CreatorDic = "";
            thisp._ParamIdentifier[cp1]._IteratorDic = false;
            // Packs the current color as a 24-bit 0xRRGGBB integer, with red in the top byte and
            // blue in the low byte. For R=255, G=128, B=0 this is 16711680 + 32768 + 0 = 16744448.
            thisp._ParamIdentifier[cp1]._EventDic = Wrappers.ProcessParser._HelperParser.R * 65536 + Wrappers.ProcessParser._HelperParser.G * 256 + Wrappers.ProcessParser._HelperParser.B;
            thisp._ParamIdentifier[cp1].indexerDic = Wrappers.ProcessParser.m_ConfigurationParser;
            thisp._ParamIdentifier[cp1].tokenizerDic = Wrappers.ProcessParser.broadcasterParser;

            // Column of the first point. With _AccountParser 250, Y0 50, X_pixel_ratio 4 and baseX
            // 10, the expression is 200 / 4 + 10 - 0.5 = 59.5. Math.Round uses banker's rounding
            // by default, so 59.5 becomes 60 while 58.5 becomes 58.
            this_x1 = (int)Math.Round((Wrappers.ProcessParser.getterParser[0]._AccountParser - Y0) / X_pixel_ratio + baseX - 0.5);
            // This field must be filled before the b branch, which passes it back into
            // CalculateError or getBonusRightPrice as the index for the first value.
            thisp._ParamIdentifier[cp1]._TokenDic = Wrappers.ProcessParser.StopIdentifier(m_ReponseListener, this_x1);

            // Second point, same conversion; its StopIdentifier result feeds the second value
            // pair.
            this_x2 = (int)Math.Round((Wrappers.ProcessParser.getterParser[1]._AccountParser - Y0) / X_pixel_ratio + baseX - 0.5);
            thisp._ParamIdentifier[cp1].m_FactoryDic = Wrappers.ProcessParser.StopIdentifier(m_ReponseListener, this_x2);

            // Offsets of each column from the entry's m_RoleManager, clamped at zero. Column 60
            // with m_RoleManager 75 stores 0 rather than -15, and with m_RoleManager 40 it stores
            // 20.
            thisp._ParamIdentifier[cp1].decoratorDic = Math.Max(0, this_x1 - Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
            thisp._ParamIdentifier[cp1].m_RecordDic = Math.Max(0, this_x2 - Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);

            double V1;
            double V2;

            // Each value comes from the point's m_ModelParser, measured from _InstanceContainer
            // plus factoryListener and scaled by _IdentifierListener, the offset that spans the
            // full range. Linear example: bounds 100 and 50, span 200, offset 50 gives 100 - 50 /
            // 200 * 50 = 87.5.
            if (dicListener)
            {
                // Without _PrototypeListener the value starts at the high bound and moves toward
                // the low one as the offset grows; with it, the direction is reversed.
                if (!_PrototypeListener)
                {
                    // Math.Pow(Math.E, x) undoes the earlier Math.Log, so equal offset steps
                    // multiply the value rather than add to it. Bounds 100 and 10 at half the span
                    // give exp(ln 100 - 0.5 * ln 10) ≈ 31.62, the geometric mean, where the linear
                    // branch gives 55.
                    V1 = Math.Pow(Math.E, (log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                    V2 = Math.Pow(Math.E, (log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                }
                else
                {
                    // Reversed: zero offset yields codeListener, and a full span yields
                    // containerListener.
                    V1 = Math.Pow(Math.E, (log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                    V2 = Math.Pow(Math.E, (log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                }
            }
            else
            {
                // Linear mode uses the bounds as read, so the result changes by the same amount
                // for each unit of offset.
                if (!_PrototypeListener)
                {
                    V1 = log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                    V2 = log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                }
                else
                {
                    V1 = log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                    V2 = log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                }
            }

            // When b holds, the interpolated value goes into the second field of each pair and the
            // first is derived from it by CalculateError together with the column's StopIdentifier
            // result. Both calls narrow V to float.
            if (b)
            {
                thisp._ParamIdentifier[cp1]._InitializerDic = Mappers.ServerMappingMapper.CalculateError(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._ParamIdentifier[cp1]._TokenDic, (float)V1, Mappers.ServerMappingMapper._InvocationCode);
                thisp._ParamIdentifier[cp1].m_PrinterDic = V1;
                thisp._ParamIdentifier[cp1]._DefinitionDic = Mappers.ServerMappingMapper.CalculateError(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._ParamIdentifier[cp1].m_FactoryDic, (float)V2, Mappers.ServerMappingMapper._InvocationCode);
                thisp._ParamIdentifier[cp1]._ParameterDic = V2;
            }
            else
            {
                // Otherwise the interpolated value goes into the first field and the second is
                // derived by mdlRunFormula2.getBonusRightPrice, so the pair is filled in the
                // opposite direction.
                thisp._ParamIdentifier[cp1]._InitializerDic = V1;
                thisp._ParamIdentifier[cp1].m_PrinterDic = mdlRunFormula2.getBonusRightPrice(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._ParamIdentifier[cp1]._TokenDic, (float)V1, Mappers.ServerMappingMapper._InvocationCode);
                thisp._ParamIdentifier[cp1]._DefinitionDic = V2;
                thisp._ParamIdentifier[cp1]._ParameterDic = mdlRunFormula2.getBonusRightPrice(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._ParamIdentifier[cp1].m_FactoryDic, (float)V2, Mappers.ServerMappingMapper._InvocationCode);
            }

            // The item on InitState()'s form is cleared only while that form is visible, but the
            // matching item on GetClient() is always cleared, so both end unchecked once the
            // element exists.
            if (Workers.ObjectContextWorker.InitState().Visible)
            {
                Workers.ObjectContextWorker.InitState().instanceRepository.Checked = false;
            }
            Managers.ManagerDatabase.GetClient().m_InitializerComposer.Checked = false;
        }

        /// <summary>
        /// Same steps as ConcatResolver, applied to thisp.ruleIdentifier; the controls cleared
        /// afterwards are methodRepository and _PrinterComposer.
        /// </summary>
        internal void PrintResolver()
        {
            // As in ConcatResolver, b is true only for slot 0 with m_CallbackManager set, and it
            // chooses which field of each pair is derived.
            bool b = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;

            double log_high = containerListener;
            double log_low = codeListener;
            // Log mode needs both bounds above zero for the interpolation to stay finite.
            if (dicListener)
            {
                log_high = Math.Log(log_high);
                log_low = Math.Log(log_low);
            }

            Wrappers.ProcessParser.m_ProxyParser = false;
            Wrappers.RefPropertyWrapper thisp = Wrappers.ProcessParser.testsAlgo[Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;

            float X_pixel_ratio = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].configManager;
            int baseX = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
            int Y0 = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;

            int this_x1, this_x2;

            // ruleIdentifier grows by one, and every assignment below writes to index cp1 of the
            // new array.
            int cp1 = thisp.ruleIdentifier.Length;
            Array.Resize(ref thisp.ruleIdentifier, cp1 + 1);
            thisp.ruleIdentifier[cp1].m_ObjectDic = "";
            thisp.ruleIdentifier[cp1].schemaDic = false;
            // Same 0xRRGGBB packing of _HelperParser's channels.
            thisp.ruleIdentifier[cp1].m_FacadeDic = Wrappers.ProcessParser._HelperParser.R * 65536 + Wrappers.ProcessParser._HelperParser.G * 256 + Wrappers.ProcessParser._HelperParser.B;
            thisp.ruleIdentifier[cp1]._SpecificationDic = Wrappers.ProcessParser.m_ConfigurationParser;
            thisp.ruleIdentifier[cp1]._RequestDic = Wrappers.ProcessParser.broadcasterParser;

            // Columns are computed as in ConcatResolver, including round-half-to-even on the
            // shifted value.
            this_x1 = (int)Math.Round((Wrappers.ProcessParser.getterParser[0]._AccountParser - Y0) / X_pixel_ratio + baseX - 0.5);
            thisp.ruleIdentifier[cp1].m_PolicyDic = Wrappers.ProcessParser.StopIdentifier(m_ReponseListener, this_x1);

            this_x2 = (int)Math.Round((Wrappers.ProcessParser.getterParser[1]._AccountParser - Y0) / X_pixel_ratio + baseX - 0.5);
            thisp.ruleIdentifier[cp1].connectionDic = Wrappers.ProcessParser.StopIdentifier(m_ReponseListener, this_x2);

            // Clamped to zero, so columns left of m_RoleManager share the offset 0.
            thisp.ruleIdentifier[cp1].m_TestsDic = Math.Max(0, this_x1 - Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
            thisp.ruleIdentifier[cp1].authenticationDic = Math.Max(0, this_x2 - Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);

            double V1;
            double V2;

            // Same four-way choice between log or linear mode and normal or reversed direction.
            if (dicListener)
            {
                if (!_PrototypeListener)
                {
                    V1 = Math.Pow(Math.E, (log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                    V2 = Math.Pow(Math.E, (log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                }
                else
                {
                    V1 = Math.Pow(Math.E, (log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                    V2 = Math.Pow(Math.E, (log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                }
            }
            else
            {
                if (!_PrototypeListener)
                {
                    V1 = log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                    V2 = log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                }
                else
                {
                    V1 = log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                    V2 = log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                }
            }

            // Pair filling mirrors ConcatResolver; m_PolicyDic and connectionDic are the indexes
            // handed to the derived-value calls, which is why they are set first.
            if (b)
            {
                thisp.ruleIdentifier[cp1].baseDic = Mappers.ServerMappingMapper.CalculateError(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp.ruleIdentifier[cp1].m_PolicyDic, (float)V1, Mappers.ServerMappingMapper._InvocationCode);
                thisp.ruleIdentifier[cp1].m_StrategyDic = V1;
                thisp.ruleIdentifier[cp1].m_ExceptionDic = Mappers.ServerMappingMapper.CalculateError(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp.ruleIdentifier[cp1].connectionDic, (float)V2, Mappers.ServerMappingMapper._InvocationCode);
                thisp.ruleIdentifier[cp1].m_ServerDic = V2;
            }
            else
            {
                thisp.ruleIdentifier[cp1].baseDic = V1;
                thisp.ruleIdentifier[cp1].m_StrategyDic = mdlRunFormula2.getBonusRightPrice(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp.ruleIdentifier[cp1].m_PolicyDic, (float)V1, Mappers.ServerMappingMapper._InvocationCode);
                thisp.ruleIdentifier[cp1].m_ExceptionDic = V2;
                thisp.ruleIdentifier[cp1].m_ServerDic = mdlRunFormula2.getBonusRightPrice(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp.ruleIdentifier[cp1].connectionDic, (float)V2, Mappers.ServerMappingMapper._InvocationCode);
            }

            // The checkbox on InitState()'s form changes only while visible; _PrinterComposer is
            // cleared regardless.
            if (Workers.ObjectContextWorker.InitState().Visible)
            {
                Workers.ObjectContextWorker.InitState().methodRepository.Checked = false;
            }
            Managers.ManagerDatabase.GetClient()._PrinterComposer.Checked = false;
        }

        /// <summary>
        /// Same steps again for thisp._ReponseIdentifier; the controls cleared are
        /// accountRepository and _RecordComposer.
        /// </summary>
        internal void CloneResolver()
        {
            bool b = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;

            double log_high = containerListener;
            double log_low = codeListener;
            if (dicListener)
            {
                log_high = Math.Log(log_high);
                log_low = Math.Log(log_low);
            }

            // Cleared at the start, before any element is built, in every method here.
            Wrappers.ProcessParser.m_ProxyParser = false;
            Wrappers.RefPropertyWrapper thisp = Wrappers.ProcessParser.testsAlgo[Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;

            float X_pixel_ratio = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].configManager;
            int baseX = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
            int Y0 = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;

            int this_x1, this_x2;

            // The new element lands at index cp1, the previous length of _ReponseIdentifier.
            int cp1 = thisp._ReponseIdentifier.Length;
            Array.Resize(ref thisp._ReponseIdentifier, cp1 + 1);
            thisp._ReponseIdentifier[cp1]._ReaderDic = "";
            thisp._ReponseIdentifier[cp1].m_InstanceDic = false;
            thisp._ReponseIdentifier[cp1].m_MockDic = Wrappers.ProcessParser._HelperParser.R * 65536 + Wrappers.ProcessParser._HelperParser.G * 256 + Wrappers.ProcessParser._HelperParser.B;
            thisp._ReponseIdentifier[cp1].m_MessageDic = Wrappers.ProcessParser.m_ConfigurationParser;
            thisp._ReponseIdentifier[cp1].m_ImporterDic = Wrappers.ProcessParser.broadcasterParser;

            // First point's column; methodDic stores what StopIdentifier returns for it.
            this_x1 = (int)Math.Round((Wrappers.ProcessParser.getterParser[0]._AccountParser - Y0) / X_pixel_ratio + baseX - 0.5);
            thisp._ReponseIdentifier[cp1].methodDic = Wrappers.ProcessParser.StopIdentifier(m_ReponseListener, this_x1);

            this_x2 = (int)Math.Round((Wrappers.ProcessParser.getterParser[1]._AccountParser - Y0) / X_pixel_ratio + baseX - 0.5);
            thisp._ReponseIdentifier[cp1].serviceDic = Wrappers.ProcessParser.StopIdentifier(m_ReponseListener, this_x2);

            // Clamped offsets from m_RoleManager, never negative.
            thisp._ReponseIdentifier[cp1]._AdvisorDic = Math.Max(0, this_x1 - Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
            thisp._ReponseIdentifier[cp1].m_RegDic = Math.Max(0, this_x2 - Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);

            double V1;
            double V2;

            // dicListener and _PrototypeListener are read from shared fields, so all four methods
            // interpolate the same way for the same state.
            if (dicListener)
            {
                if (!_PrototypeListener)
                {
                    V1 = Math.Pow(Math.E, (log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                    V2 = Math.Pow(Math.E, (log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                }
                else
                {
                    V1 = Math.Pow(Math.E, (log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                    V2 = Math.Pow(Math.E, (log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                }
            }
            else
            {
                if (!_PrototypeListener)
                {
                    V1 = log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                    V2 = log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                }
                else
                {
                    V1 = log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                    V2 = log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                }
            }

            // With b, m_AccountDic and m_AttrDic come from CalculateError and _ModelDic and
            // _ProcessDic keep the raw values; without b the roles swap and getBonusRightPrice
            // derives the second field of each pair.
            if (b)
            {
                thisp._ReponseIdentifier[cp1].m_AccountDic = Mappers.ServerMappingMapper.CalculateError(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._ReponseIdentifier[cp1].methodDic, (float)V1, Mappers.ServerMappingMapper._InvocationCode);
                thisp._ReponseIdentifier[cp1]._ModelDic = V1;
                thisp._ReponseIdentifier[cp1].m_AttrDic = Mappers.ServerMappingMapper.CalculateError(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._ReponseIdentifier[cp1].serviceDic, (float)V2, Mappers.ServerMappingMapper._InvocationCode);
                thisp._ReponseIdentifier[cp1]._ProcessDic = V2;
            }
            else
            {
                thisp._ReponseIdentifier[cp1].m_AccountDic = V1;
                thisp._ReponseIdentifier[cp1]._ModelDic = mdlRunFormula2.getBonusRightPrice(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._ReponseIdentifier[cp1].methodDic, (float)V1, Mappers.ServerMappingMapper._InvocationCode);
                thisp._ReponseIdentifier[cp1].m_AttrDic = V2;
                thisp._ReponseIdentifier[cp1]._ProcessDic = mdlRunFormula2.getBonusRightPrice(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._ReponseIdentifier[cp1].serviceDic, (float)V2, Mappers.ServerMappingMapper._InvocationCode);
            }

            // The form item is cleared only if InitState() reports Visible; the _RecordComposer
            // item is always cleared.
            if (Workers.ObjectContextWorker.InitState().Visible)
            {
                Workers.ObjectContextWorker.InitState().accountRepository.Checked = false;
            }
            Managers.ManagerDatabase.GetClient()._RecordComposer.Checked = false;
        }

        /// <summary>
        /// Same steps for thisp._DatabaseIdentifier; in addition, it stores a copy of
        /// Wrappers.ProcessParser.m_ErrorAlgo in the new element and then clears
        /// m_ComparatorRepository and regComposer.
        /// </summary>
        internal void RestartResolver()
        {
            bool b = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_CallbackManager && _DatabaseListener == 0;

            double log_high = containerListener;
            double log_low = codeListener;
            if (dicListener)
            {
                log_high = Math.Log(log_high);
                log_low = Math.Log(log_low);
            }

            // Only this method records m_ErrorAlgo, but the rest of the build matches the other
            // three.
            Wrappers.ProcessParser.m_ProxyParser = false;
            Wrappers.RefPropertyWrapper thisp = Wrappers.ProcessParser.testsAlgo[Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_ThreadManager[_DatabaseListener].m_RepositoryAttribute].m_BridgeIdentifier;

            float X_pixel_ratio = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].configManager;
            int baseX = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].predicateManager;
            int Y0 = Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_ServerManager;

            int this_x1, this_x2;

            // _DatabaseIdentifier grows by one; cp1 indexes the added element.
            int cp1 = thisp._DatabaseIdentifier.Length;
            Array.Resize(ref thisp._DatabaseIdentifier, cp1 + 1);
            thisp._DatabaseIdentifier[cp1]._HelperDic = "";
            thisp._DatabaseIdentifier[cp1].m_ConfigurationDic = false;
            thisp._DatabaseIdentifier[cp1].m_PoolDic = Wrappers.ProcessParser._HelperParser.R * 65536 + Wrappers.ProcessParser._HelperParser.G * 256 + Wrappers.ProcessParser._HelperParser.B;
            thisp._DatabaseIdentifier[cp1].m_SingletonDic = Wrappers.ProcessParser.m_ConfigurationParser;
            thisp._DatabaseIdentifier[cp1].annotationDic = Wrappers.ProcessParser.broadcasterParser;

            // Column from _AccountParser, rounded half to even after the 0.5 shift.
            this_x1 = (int)Math.Round((Wrappers.ProcessParser.getterParser[0]._AccountParser - Y0) / X_pixel_ratio + baseX - 0.5);
            thisp._DatabaseIdentifier[cp1].m_RegistryDic = Wrappers.ProcessParser.StopIdentifier(m_ReponseListener, this_x1);

            this_x2 = (int)Math.Round((Wrappers.ProcessParser.getterParser[1]._AccountParser - Y0) / X_pixel_ratio + baseX - 0.5);
            thisp._DatabaseIdentifier[cp1].comparatorDic = Wrappers.ProcessParser.StopIdentifier(m_ReponseListener, this_x2);

            // Offsets are clamped at zero when a column is left of m_RoleManager.
            thisp._DatabaseIdentifier[cp1]._BroadcasterDic = Math.Max(0, this_x1 - Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);
            thisp._DatabaseIdentifier[cp1].m_FieldDic = Math.Max(0, this_x2 - Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RoleManager);

            double V1;
            double V2;

            // Log or linear interpolation, in normal or reversed direction, exactly as in the
            // other three methods.
            if (dicListener)
            {
                if (!_PrototypeListener)
                {
                    V1 = Math.Pow(Math.E, (log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                    V2 = Math.Pow(Math.E, (log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                }
                else
                {
                    V1 = Math.Pow(Math.E, (log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                    V2 = Math.Pow(Math.E, (log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener)));
                }
            }
            else
            {
                if (!_PrototypeListener)
                {
                    V1 = log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                    V2 = log_high - (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                }
                else
                {
                    V1 = log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[0].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                    V2 = log_low + (log_high - log_low) / _IdentifierListener * (Wrappers.ProcessParser.getterParser[1].m_ModelParser - Visitors.AdapterContainer._InstanceContainer - factoryListener);
                }
            }

            // Pair filling: workerDic and m_GetterDic are derived when b holds, proxyDic and
            // queueDic otherwise, using m_RegistryDic and comparatorDic as indexes.
            if (b)
            {
                thisp._DatabaseIdentifier[cp1].workerDic = Mappers.ServerMappingMapper.CalculateError(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._DatabaseIdentifier[cp1].m_RegistryDic, (float)V1, Mappers.ServerMappingMapper._InvocationCode);
                thisp._DatabaseIdentifier[cp1].proxyDic = V1;
                thisp._DatabaseIdentifier[cp1].m_GetterDic = Mappers.ServerMappingMapper.CalculateError(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._DatabaseIdentifier[cp1].comparatorDic, (float)V2, Mappers.ServerMappingMapper._InvocationCode);
                thisp._DatabaseIdentifier[cp1].queueDic = V2;
            }
            else
            {
                thisp._DatabaseIdentifier[cp1].workerDic = V1;
                thisp._DatabaseIdentifier[cp1].proxyDic = mdlRunFormula2.getBonusRightPrice(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._DatabaseIdentifier[cp1].m_RegistryDic, (float)V1, Mappers.ServerMappingMapper._InvocationCode);
                thisp._DatabaseIdentifier[cp1].m_GetterDic = V2;
                thisp._DatabaseIdentifier[cp1].queueDic = mdlRunFormula2.getBonusRightPrice(Visitors.AdapterContainer._AccountContainer[m_ReponseListener].m_RulesManager, thisp._DatabaseIdentifier[cp1].comparatorDic, (float)V2, Mappers.ServerMappingMapper._InvocationCode);
            }

            // A fresh list receives each value of m_ErrorAlgo in order. Because values are added
            // one by one, later changes to m_ErrorAlgo's elements do not reach the stored list,
            // and an empty m_ErrorAlgo stores an empty list.
            thisp._DatabaseIdentifier[cp1]._ProcDic = new List<float>();
            for (int i = 0; i < Wrappers.ProcessParser.m_ErrorAlgo.Length; i++)
            {
                thisp._DatabaseIdentifier[cp1]._ProcDic.Add(Wrappers.ProcessParser.m_ErrorAlgo[i]);
            }

            // The form item is cleared only while InitState()'s form is visible; regComposer is
            // always cleared.
            if (Workers.ObjectContextWorker.InitState().Visible)
            {
                Workers.ObjectContextWorker.InitState().m_ComparatorRepository.Checked = false;
            }
            Managers.ManagerDatabase.GetClient().regComposer.Checked = false;
        }

    }
}
