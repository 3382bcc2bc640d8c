namespace mentor.Visitors
{
    /// <summary>
    /// Holds three fillers for ExpressionAttribute. Each writes its own group of fields, so they
    /// can run in any order on the same value without overwriting one another. Each picks its
    /// layout from AdapterContainer.m_WriterContainer: 3, 4, or any other value.
    /// </summary>
    internal sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// Fills the scale pair (10, 1), the two zero offsets, an 800 by 600 size and the
        /// m_DicAttribute columns. Mode 3 gives two columns holding 2 and 1 entries, mode 4 one
        /// column of 2, and any other mode two columns of 2 and 2. Fields outside this group keep
        /// whatever the caller had.
        /// </summary>
        internal static void ResetTemplate(ref mentor.Consumers.ExpressionAttribute param)
        {
            // Each method reads the mode on its own. Calling them on either side of a mode change
            // leaves templates built for different modes.
            if (AdapterContainer.m_WriterContainer == 3)
            {
                    param.predicateAttribute = 10;
                    param.consumerAttribute = 1;
                    param.m_ConfigAttribute = 0;
                    param.m_ValAttribute = 0;
                    param._ThreadAttribute = 800;
                    param.m_PublisherAttribute = 600;
                    // The array is replaced, not resized, so earlier columns are dropped and each
                    // new element starts at default values before the writes below. Writing fields
                    // straight into fresh elements works only while StrategyContextWorker is a
                    // value type. If it were a class, the elements would be null and this first
                    // write would throw NullReferenceException.
                    param.m_DicAttribute = new mentor.Workers.StrategyContextWorker[2];
                    // In every template ruleAttribute is 380 for the first column and 100 for the
                    // second. infoAttribute is 800 throughout, the same as _ThreadAttribute.
                    param.m_DicAttribute[0].ruleAttribute = 380;
                    param.m_DicAttribute[0].infoAttribute = 800;
                    param.m_DicAttribute[0].m_ClientAttribute = false;
                    param.m_DicAttribute[0]._StateAttribute = false;
                    // The length must cover every reponseAttribute index written below, or the
                    // write throws IndexOutOfRangeException. The entries also rely on
                    // ContextListenerConsumer being a value type, as the columns do.
                    param.m_DicAttribute[0].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[2];
                    // _ValueValue has to be set before wrapperValue, because wrapperValue is
                    // looked up from it a few lines down.
                    param.m_DicAttribute[0].reponseAttribute[0]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1778027479);
                    param.m_DicAttribute[0].reponseAttribute[0]._IdentifierValue = true;
                    param.m_DicAttribute[0].reponseAttribute[0]._DicValue = true;
                    // wrapperValue is derived, not preset: SetupDic turns _ValueValue into an
                    // index into mapperError, and that entry's m_AuthenticationValue is passed
                    // through CustomizeDic. If that index has no entry in mapperError, this line
                    // throws. The template is then left half filled, since the earlier writes went
                    // through the ref straight into the caller's value.
                    param.m_DicAttribute[0].reponseAttribute[0].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(param.m_DicAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);  
                    // Every entry in every mode gets m_TaskValue 1 and m_ListValue true.
                    param.m_DicAttribute[0].reponseAttribute[0].m_TaskValue = 1;
                    param.m_DicAttribute[0].reponseAttribute[0].m_ListValue = true;
                    param.m_DicAttribute[0].reponseAttribute[1]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692417727);
                    param.m_DicAttribute[0].reponseAttribute[1]._IdentifierValue = true;
                    param.m_DicAttribute[0].reponseAttribute[1]._DicValue = true;
                    param.m_DicAttribute[0].reponseAttribute[1].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(param.m_DicAttribute[0].reponseAttribute[1]._ValueValue)].m_AuthenticationValue);  
                    param.m_DicAttribute[0].reponseAttribute[1].m_TaskValue = 1;
                    param.m_DicAttribute[0].reponseAttribute[1].m_ListValue = true;
                    param.m_DicAttribute[1].ruleAttribute = 100;
                    param.m_DicAttribute[1].infoAttribute = 800;
                    param.m_DicAttribute[1].m_ClientAttribute = false;
                    param.m_DicAttribute[1]._StateAttribute = false;
                    // In mode 3 the second column holds a single entry, where the fallback layout
                    // holds two.
                    param.m_DicAttribute[1].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[1];
                    param.m_DicAttribute[1].reponseAttribute[0]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878940669);
                    param.m_DicAttribute[1].reponseAttribute[0]._IdentifierValue = true;
                    param.m_DicAttribute[1].reponseAttribute[0]._DicValue = true;
                    param.m_DicAttribute[1].reponseAttribute[0].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(param.m_DicAttribute[1].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);  
                    param.m_DicAttribute[1].reponseAttribute[0].m_TaskValue = 1;
                    param.m_DicAttribute[1].reponseAttribute[0].m_ListValue = true;
            }
            else if (AdapterContainer.m_WriterContainer == 4)
            {
                    // Mode 4 builds a single column. The 100-wide second column exists only in the
                    // other modes.
                    param.predicateAttribute = 10;
                    param.consumerAttribute = 1;
                    param.m_ConfigAttribute = 0;
                    param.m_ValAttribute = 0;
                    param._ThreadAttribute = 800;
                    param.m_PublisherAttribute = 600;
                    // Length 1, so only index 0 is written in this branch.
                    param.m_DicAttribute = new mentor.Workers.StrategyContextWorker[1];
                    param.m_DicAttribute[0].ruleAttribute = 380;
                    param.m_DicAttribute[0].infoAttribute = 800;
                    param.m_DicAttribute[0].m_ClientAttribute = false;
                    param.m_DicAttribute[0]._StateAttribute = false;
                    param.m_DicAttribute[0].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[2];
                    param.m_DicAttribute[0].reponseAttribute[0]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670720717);
                    param.m_DicAttribute[0].reponseAttribute[0]._IdentifierValue = true;
                    param.m_DicAttribute[0].reponseAttribute[0]._DicValue = true;
                    param.m_DicAttribute[0].reponseAttribute[0].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(param.m_DicAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    param.m_DicAttribute[0].reponseAttribute[0].m_TaskValue = 1;
                    param.m_DicAttribute[0].reponseAttribute[0].m_ListValue = true;
                    param.m_DicAttribute[0].reponseAttribute[1]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1112489001);
                    param.m_DicAttribute[0].reponseAttribute[1]._IdentifierValue = true;
                    param.m_DicAttribute[0].reponseAttribute[1]._DicValue = true;
                    param.m_DicAttribute[0].reponseAttribute[1].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(param.m_DicAttribute[0].reponseAttribute[1]._ValueValue)].m_AuthenticationValue);
                    param.m_DicAttribute[0].reponseAttribute[1].m_TaskValue = 1;
                    param.m_DicAttribute[0].reponseAttribute[1].m_ListValue = true;
            }
            else
            {
                    // Any mode other than 3 or 4, including 0 and negative values, lands here.
                    param.predicateAttribute = 10;
                    param.consumerAttribute = 1;
                    param.m_ConfigAttribute = 0;
                    param.m_ValAttribute = 0;
                    param._ThreadAttribute = 800;
                    param.m_PublisherAttribute = 600;
                    param.m_DicAttribute = new mentor.Workers.StrategyContextWorker[2];
                    param.m_DicAttribute[0].ruleAttribute = 380;
                    param.m_DicAttribute[0].infoAttribute = 800;
                    param.m_DicAttribute[0].m_ClientAttribute = false;
                    param.m_DicAttribute[0]._StateAttribute = false;
                    param.m_DicAttribute[0].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[2];
                    param.m_DicAttribute[0].reponseAttribute[0]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1443812329);
                    param.m_DicAttribute[0].reponseAttribute[0]._IdentifierValue = true;
                    param.m_DicAttribute[0].reponseAttribute[0]._DicValue = true;
                    param.m_DicAttribute[0].reponseAttribute[0].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(param.m_DicAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    param.m_DicAttribute[0].reponseAttribute[0].m_TaskValue = 1;
                    param.m_DicAttribute[0].reponseAttribute[0].m_ListValue = true;
                    param.m_DicAttribute[0].reponseAttribute[1]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28760586);
                    param.m_DicAttribute[0].reponseAttribute[1]._IdentifierValue = true;
                    param.m_DicAttribute[0].reponseAttribute[1]._DicValue = true;
                    param.m_DicAttribute[0].reponseAttribute[1].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(param.m_DicAttribute[0].reponseAttribute[1]._ValueValue)].m_AuthenticationValue);
                    param.m_DicAttribute[0].reponseAttribute[1].m_TaskValue = 1;
                    param.m_DicAttribute[0].reponseAttribute[1].m_ListValue = true;
                    param.m_DicAttribute[1].ruleAttribute = 100;
                    param.m_DicAttribute[1].infoAttribute = 800;
                    param.m_DicAttribute[1].m_ClientAttribute = false;
                    param.m_DicAttribute[1]._StateAttribute = false;
                    // Two entries here, unlike the single entry of mode 3's second column.
                    param.m_DicAttribute[1].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[2];
                    param.m_DicAttribute[1].reponseAttribute[0]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826533874);
                    param.m_DicAttribute[1].reponseAttribute[0]._IdentifierValue = true;
                    param.m_DicAttribute[1].reponseAttribute[0]._DicValue = true;
                    param.m_DicAttribute[1].reponseAttribute[0].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(param.m_DicAttribute[1].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    param.m_DicAttribute[1].reponseAttribute[0].m_TaskValue = 1;
                    param.m_DicAttribute[1].reponseAttribute[0].m_ListValue = true;
                    param.m_DicAttribute[1].reponseAttribute[1]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082324018);
                    // This last entry is the only one in the template with _IdentifierValue and
                    // _DicValue false; all others have both true. Its wrapperValue is still
                    // derived the same way.
                    param.m_DicAttribute[1].reponseAttribute[1]._IdentifierValue = false;
                    param.m_DicAttribute[1].reponseAttribute[1]._DicValue = false;
                    param.m_DicAttribute[1].reponseAttribute[1].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(param.m_DicAttribute[1].reponseAttribute[1]._ValueValue)].m_AuthenticationValue);
                    param.m_DicAttribute[1].reponseAttribute[1].m_TaskValue = 1;
                    param.m_DicAttribute[1].reponseAttribute[1].m_ListValue = true;
            }
        }
       /// <summary>
       /// Fills _SystemAttribute and rulesAttribute with the same 10 and 1 pair that ResetTemplate
       /// writes, plus the _ValueAttribute columns. Mode 3 gives two columns of 1 entry each, mode
       /// 4 one column of 1, and any other mode two columns of 1 and 2. No other field is touched.
       /// </summary>
       internal static void InterruptTemplate(ref mentor.Consumers.ExpressionAttribute spec)
        {
            if (AdapterContainer.m_WriterContainer == 3)
            {
                    spec._SystemAttribute=10;
                    spec.rulesAttribute=1;
                    // As in ResetTemplate, a fresh array replaces the old columns, and each
                    // element starts at default values.
                    spec._ValueAttribute=new mentor.Workers.StrategyContextWorker[2];
                    spec._ValueAttribute[0].ruleAttribute=380;
                    spec._ValueAttribute[0].infoAttribute=800;
                    spec._ValueAttribute[0].m_ClientAttribute=false;
                    spec._ValueAttribute[0]._StateAttribute=false;
                    spec._ValueAttribute[0].reponseAttribute=new mentor.Consumers.ContextListenerConsumer[1];
                    spec._ValueAttribute[0].reponseAttribute[0]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986926779);
                    spec._ValueAttribute[0].reponseAttribute[0]._IdentifierValue=true;
                    spec._ValueAttribute[0].reponseAttribute[0]._DicValue=true;
                    // Same derivation as the other entries, so _ValueValue must already be set and
                    // must map to an existing mapperError entry.
                    spec._ValueAttribute[0].reponseAttribute[0].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._ValueAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    spec._ValueAttribute[0].reponseAttribute[0].m_TaskValue=1;
                    spec._ValueAttribute[0].reponseAttribute[0].m_ListValue=true;
                    spec._ValueAttribute[1].ruleAttribute=100;
                    spec._ValueAttribute[1].infoAttribute=800;
                    spec._ValueAttribute[1].m_ClientAttribute=false;
                    spec._ValueAttribute[1]._StateAttribute=false;
                    spec._ValueAttribute[1].reponseAttribute=new mentor.Consumers.ContextListenerConsumer[1];
                    spec._ValueAttribute[1].reponseAttribute[0]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(1514014283 ^ 1514019607);
                    spec._ValueAttribute[1].reponseAttribute[0]._IdentifierValue=true;
                    spec._ValueAttribute[1].reponseAttribute[0]._DicValue=true;
                    spec._ValueAttribute[1].reponseAttribute[0].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._ValueAttribute[1].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    spec._ValueAttribute[1].reponseAttribute[0].m_TaskValue=1;
                    spec._ValueAttribute[1].reponseAttribute[0].m_ListValue=true;
            }
            else if (AdapterContainer.m_WriterContainer == 4)
            {
                    spec._SystemAttribute=10;
                    spec.rulesAttribute=1;
                    // A single column again, now holding one entry rather than the two
                    // ResetTemplate gives in this mode.
                    spec._ValueAttribute=new mentor.Workers.StrategyContextWorker[1];
                    spec._ValueAttribute[0].ruleAttribute=380;
                    spec._ValueAttribute[0].infoAttribute=800;
                    spec._ValueAttribute[0].m_ClientAttribute=false;
                    spec._ValueAttribute[0]._StateAttribute=false;
                    spec._ValueAttribute[0].reponseAttribute=new mentor.Consumers.ContextListenerConsumer[1];
                    spec._ValueAttribute[0].reponseAttribute[0]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265185016);
                    spec._ValueAttribute[0].reponseAttribute[0]._IdentifierValue=true;
                    spec._ValueAttribute[0].reponseAttribute[0]._DicValue=true;
                    spec._ValueAttribute[0].reponseAttribute[0].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._ValueAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    spec._ValueAttribute[0].reponseAttribute[0].m_TaskValue=1;
                    spec._ValueAttribute[0].reponseAttribute[0].m_ListValue=true;
            }
            else
            {
                    spec._SystemAttribute=10;
                    spec.rulesAttribute=1;
                    // Any mode other than 3 or 4 falls through to this layout.
                    spec._ValueAttribute=new mentor.Workers.StrategyContextWorker[2];
                    spec._ValueAttribute[0].ruleAttribute=380;
                    spec._ValueAttribute[0].infoAttribute=800;
                    spec._ValueAttribute[0].m_ClientAttribute=false;
                    spec._ValueAttribute[0]._StateAttribute=false;
                    spec._ValueAttribute[0].reponseAttribute=new mentor.Consumers.ContextListenerConsumer[1];
                    spec._ValueAttribute[0].reponseAttribute[0]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011626519);
                    spec._ValueAttribute[0].reponseAttribute[0]._IdentifierValue=true;
                    spec._ValueAttribute[0].reponseAttribute[0]._DicValue=true;
                    spec._ValueAttribute[0].reponseAttribute[0].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._ValueAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    spec._ValueAttribute[0].reponseAttribute[0].m_TaskValue=1;
                    spec._ValueAttribute[0].reponseAttribute[0].m_ListValue=true;
                    spec._ValueAttribute[1].ruleAttribute=100;
                    spec._ValueAttribute[1].infoAttribute=800;
                    spec._ValueAttribute[1].m_ClientAttribute=false;
                    spec._ValueAttribute[1]._StateAttribute=false;
                    // Only the fallback gives this column a second entry. Its array length must
                    // stay 2 for the index 1 writes below.
                    spec._ValueAttribute[1].reponseAttribute=new mentor.Consumers.ContextListenerConsumer[2];
                    spec._ValueAttribute[1].reponseAttribute[0]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722804929);
                    spec._ValueAttribute[1].reponseAttribute[0]._IdentifierValue=true;
                    spec._ValueAttribute[1].reponseAttribute[0]._DicValue=true;
                    spec._ValueAttribute[1].reponseAttribute[0].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._ValueAttribute[1].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    spec._ValueAttribute[1].reponseAttribute[0].m_TaskValue=1;
                    spec._ValueAttribute[1].reponseAttribute[0].m_ListValue=true;
                    spec._ValueAttribute[1].reponseAttribute[1]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163099634);
                    // As in ResetTemplate, the last entry of the fallback's second column is the
                    // only one with both flags false.
                    spec._ValueAttribute[1].reponseAttribute[1]._IdentifierValue=false;
                    spec._ValueAttribute[1].reponseAttribute[1]._DicValue=false;
                    spec._ValueAttribute[1].reponseAttribute[1].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._ValueAttribute[1].reponseAttribute[1]._ValueValue)].m_AuthenticationValue);
                    spec._ValueAttribute[1].reponseAttribute[1].m_TaskValue=1;
                    spec._ValueAttribute[1].reponseAttribute[1].m_ListValue=true;
            }
        }
        /// <summary>
        /// Fills m_WatcherAttribute with 2, m_CandidateAttribute with 0, and the wrapperAttribute
        /// columns. The column and entry counts match InterruptTemplate in every mode; only the
        /// entry values differ.
        /// </summary>
        internal static void ValidateTemplate(ref mentor.Consumers.ExpressionAttribute v)
        {
            if (AdapterContainer.m_WriterContainer == 3)
            {
                    v.m_WatcherAttribute=2;
                    v.m_CandidateAttribute=0;
                    // wrapperAttribute is the template's column array. It is separate from the
                    // per-entry wrapperValue, which each entry derives from its own _ValueValue.
                    v.wrapperAttribute=new mentor.Workers.StrategyContextWorker[2];
                    v.wrapperAttribute[0].ruleAttribute=380;
                    v.wrapperAttribute[0].infoAttribute=800;
                    v.wrapperAttribute[0].m_ClientAttribute=false;
                    v.wrapperAttribute[0]._StateAttribute=false;
                    v.wrapperAttribute[0].reponseAttribute=new mentor.Consumers.ContextListenerConsumer[1];
                    v.wrapperAttribute[0].reponseAttribute[0]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18910718);
                    v.wrapperAttribute[0].reponseAttribute[0]._IdentifierValue=true;
                    v.wrapperAttribute[0].reponseAttribute[0]._DicValue=true;
                    v.wrapperAttribute[0].reponseAttribute[0].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(v.wrapperAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    v.wrapperAttribute[0].reponseAttribute[0].m_TaskValue=1;
                    v.wrapperAttribute[0].reponseAttribute[0].m_ListValue=true;
                    v.wrapperAttribute[1].ruleAttribute=100;
                    v.wrapperAttribute[1].infoAttribute=800;
                    v.wrapperAttribute[1].m_ClientAttribute=false;
                    v.wrapperAttribute[1]._StateAttribute=false;
                    v.wrapperAttribute[1].reponseAttribute=new mentor.Consumers.ContextListenerConsumer[1];
                    v.wrapperAttribute[1].reponseAttribute[0]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956251730);
                    v.wrapperAttribute[1].reponseAttribute[0]._IdentifierValue=true;
                    v.wrapperAttribute[1].reponseAttribute[0]._DicValue=true;
                    v.wrapperAttribute[1].reponseAttribute[0].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(v.wrapperAttribute[1].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    v.wrapperAttribute[1].reponseAttribute[0].m_TaskValue=1;
                    v.wrapperAttribute[1].reponseAttribute[0].m_ListValue=true;
            }
            else if (AdapterContainer.m_WriterContainer == 4)
            {
                    v.m_WatcherAttribute=2;
                    v.m_CandidateAttribute=0;
                    // Mode 4 again builds only one column of one entry.
                    v.wrapperAttribute=new mentor.Workers.StrategyContextWorker[1];
                    v.wrapperAttribute[0].ruleAttribute=380;
                    v.wrapperAttribute[0].infoAttribute=800;
                    v.wrapperAttribute[0].m_ClientAttribute=false;
                    v.wrapperAttribute[0]._StateAttribute=false;
                    v.wrapperAttribute[0].reponseAttribute=new mentor.Consumers.ContextListenerConsumer[1];
                    v.wrapperAttribute[0].reponseAttribute[0]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264971110);
                    v.wrapperAttribute[0].reponseAttribute[0]._IdentifierValue=true;
                    v.wrapperAttribute[0].reponseAttribute[0]._DicValue=true;
                    v.wrapperAttribute[0].reponseAttribute[0].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(v.wrapperAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    v.wrapperAttribute[0].reponseAttribute[0].m_TaskValue=1;
                    v.wrapperAttribute[0].reponseAttribute[0].m_ListValue=true;
            }
            else
            {
                    v.m_WatcherAttribute=2;
                    v.m_CandidateAttribute=0;
                    // Fallback layout: two columns, holding 1 and 2 entries.
                    v.wrapperAttribute=new mentor.Workers.StrategyContextWorker[2];
                    v.wrapperAttribute[0].ruleAttribute=380;
                    v.wrapperAttribute[0].infoAttribute=800;
                    v.wrapperAttribute[0].m_ClientAttribute=false;
                    v.wrapperAttribute[0]._StateAttribute=false;
                    v.wrapperAttribute[0].reponseAttribute=new mentor.Consumers.ContextListenerConsumer[1];
                    v.wrapperAttribute[0].reponseAttribute[0]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -162820910);
                    v.wrapperAttribute[0].reponseAttribute[0]._IdentifierValue=true;
                    v.wrapperAttribute[0].reponseAttribute[0]._DicValue=true;
                    v.wrapperAttribute[0].reponseAttribute[0].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(v.wrapperAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    v.wrapperAttribute[0].reponseAttribute[0].m_TaskValue=1;
                    v.wrapperAttribute[0].reponseAttribute[0].m_ListValue=true;
                    v.wrapperAttribute[1].ruleAttribute=100;
                    v.wrapperAttribute[1].infoAttribute=800;
                    v.wrapperAttribute[1].m_ClientAttribute=false;
                    v.wrapperAttribute[1]._StateAttribute=false;
                    // Length 2 is required for the index 1 writes that follow.
                    v.wrapperAttribute[1].reponseAttribute=new mentor.Consumers.ContextListenerConsumer[2];
                    v.wrapperAttribute[1].reponseAttribute[0]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(-1094925427 ^ -1094918429);
                    v.wrapperAttribute[1].reponseAttribute[0]._IdentifierValue=true;
                    v.wrapperAttribute[1].reponseAttribute[0]._DicValue=true;
                    v.wrapperAttribute[1].reponseAttribute[0].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(v.wrapperAttribute[1].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
                    v.wrapperAttribute[1].reponseAttribute[0].m_TaskValue=1;
                    v.wrapperAttribute[1].reponseAttribute[0].m_ListValue=true;
                    v.wrapperAttribute[1].reponseAttribute[1]._ValueValue=mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159165074);
                    // Both flags are false only on this final entry, matching the other two
                    // templates' fallback layout.
                    v.wrapperAttribute[1].reponseAttribute[1]._IdentifierValue=false;
                    v.wrapperAttribute[1].reponseAttribute[1]._DicValue=false;
                    v.wrapperAttribute[1].reponseAttribute[1].wrapperValue=mentor.Mappers.RequestMappingMapper.CustomizeDic(mentor.Configurations.CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(v.wrapperAttribute[1].reponseAttribute[1]._ValueValue)].m_AuthenticationValue);
                    v.wrapperAttribute[1].reponseAttribute[1].m_TaskValue=1;
                    v.wrapperAttribute[1].reponseAttribute[1].m_ListValue=true;
            }
        }
    }
}
