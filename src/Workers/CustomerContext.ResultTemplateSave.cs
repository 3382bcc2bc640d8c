/*
 * Copies a configuration held by this form into one of two shared static targets on
 * Visitors.AdapterContainer: _ComposerCode in AssetMapping and _RepositoryCode in AwakeMapping.
 * For each of four arrays of StrategyContextWorker entries, every entry's ruleAttribute weight is
 * turned into an integer share of a vertical span, and its nested ContextListenerConsumer array is
 * rebuilt element by element. The span comes from the window stored at slot _UtilsManager of the
 * shared _AccountContainer array and from this form's own size. The remaining methods coordinate
 * the windows in that array by setting _RegistryContext.Enabled and flag fields, clearing this
 * form's slot when it closes. They also collapse or restore the split panels held in
 * m_ThreadManager.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace mentor.Workers
{
	partial class CustomerContext : Form
	{

		#region AnimationMapping
		/// <summary>
		/// Fills _ComposerCode from RateMapping() and SelectMapping(). RateMapping() is called
		/// again for every value read rather than being cached in a local, so each copy reads
		/// whatever that method returns at that moment. Needs a non-null entry at
		/// _AccountContainer[_UtilsManager]. CallMapping sets that slot to null, so calling this
		/// afterwards throws NullReferenceException at the next line.
		/// </summary>
		internal void AssetMapping()
		{
			// Running sum of the weights in the block being copied. It is reset to zero before
			// each of the four blocks below, so each block's weights are normalised only against
			// their own total.
			float llmap1 = 0.0F;
			// Source of the span used for scaling and of the infoAttribute value given to every
			// copied entry. It comes from the SelectMapping() of the window registered at slot
			// _UtilsManager, not from this form's own SelectMapping() used in the next four lines.
			Resolver.BroadcasterMapperResolver broadcastermapperref = Visitors.AdapterContainer._AccountContainer[_UtilsManager].SelectMapping();

			// These four header fields come from this form's SelectMapping() and are stored under
			// different names in the target, for example m_ManagerAttribute becomes
			// m_ConfigAttribute.
			Visitors.AdapterContainer._ComposerCode.m_ConfigAttribute = SelectMapping().m_ManagerAttribute;
			Visitors.AdapterContainer._ComposerCode.m_ValAttribute = SelectMapping().m_BridgeAttribute;
			Visitors.AdapterContainer._ComposerCode._ThreadAttribute = SelectMapping().m_PropertyAttribute;
			Visitors.AdapterContainer._ComposerCode.m_PublisherAttribute = SelectMapping().m_MappingAttribute;

			// These scalar fields are copied one to one under the same names. consumerAttribute,
			// rulesAttribute and m_CandidateAttribute are also written into the nested m_TaskValue
			// fields further down.
			Visitors.AdapterContainer._ComposerCode.predicateAttribute = RateMapping().predicateAttribute;
			Visitors.AdapterContainer._ComposerCode._SystemAttribute = RateMapping()._SystemAttribute;
			Visitors.AdapterContainer._ComposerCode.m_WatcherAttribute = RateMapping().m_WatcherAttribute;
			Visitors.AdapterContainer._ComposerCode.codeAttribute = RateMapping().codeAttribute;
			Visitors.AdapterContainer._ComposerCode.errorAttribute = RateMapping().errorAttribute;
			Visitors.AdapterContainer._ComposerCode.prototypeAttribute = RateMapping().prototypeAttribute;
			Visitors.AdapterContainer._ComposerCode._ParserAttribute = RateMapping()._ParserAttribute;
			Visitors.AdapterContainer._ComposerCode._AlgoAttribute = RateMapping()._AlgoAttribute;
			Visitors.AdapterContainer._ComposerCode.m_TemplateAttribute = RateMapping().m_TemplateAttribute;
			Visitors.AdapterContainer._ComposerCode.consumerAttribute = RateMapping().consumerAttribute;
			Visitors.AdapterContainer._ComposerCode.rulesAttribute = RateMapping().rulesAttribute;
			Visitors.AdapterContainer._ComposerCode.m_CandidateAttribute = RateMapping().m_CandidateAttribute;
			Visitors.AdapterContainer._ComposerCode.attributeAttribute = RateMapping().attributeAttribute;
			Visitors.AdapterContainer._ComposerCode.m_IdentifierAttribute = RateMapping().m_IdentifierAttribute;
			Visitors.AdapterContainer._ComposerCode.m_StructAttribute = RateMapping().m_StructAttribute;
			Visitors.AdapterContainer._ComposerCode.refAttribute = RateMapping().refAttribute;

			// First of four blocks with the same shape (m_DicAttribute, _ValueAttribute,
			// wrapperAttribute, _TaskAttribute). Each block sums the source weights, allocates a
			// new target array of the same length and fills it entry by entry. An empty source
			// gives an empty target array and no scaling.
			int llmap17 = RateMapping().m_DicAttribute.Length;
			llmap1 = 0.0F;
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				llmap1 += RateMapping().m_DicAttribute[llmap4].ruleAttribute;
			}
			// The target gets a newly allocated array, so entries already in
			// _ComposerCode.m_DicAttribute are replaced, not merged. Fields are then written into
			// each freshly allocated element.
			Visitors.AdapterContainer._ComposerCode.m_DicAttribute = new StrategyContextWorker[llmap17];
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				// Scales the weight to a share of the span m_MappingAttribute - advisorContainer -
				// Height + ClientSize.Height, where Height - ClientSize.Height is the form's
				// non-client overhead. Example: m_MappingAttribute 600, advisorContainer 40,
				// Height 500, ClientSize.Height 470 give a span of 530. Weights 1 and 3 (sum 4)
				// then give 132.5 → 132 and 397.5 → 397. The int cast truncates, so the shares can
				// add up to less than the span (529 here).
				Visitors.AdapterContainer._ComposerCode.m_DicAttribute[llmap4].ruleAttribute =
				(int)((RateMapping().m_DicAttribute[llmap4].ruleAttribute / llmap1) * (broadcastermapperref.m_MappingAttribute - Visitors.AdapterContainer.advisorContainer - Height + ClientSize.Height));

				// Every entry in the block gets the same infoAttribute, taken from the slot's
				// mapping and not from the source entry.
				Visitors.AdapterContainer._ComposerCode.m_DicAttribute[llmap4].infoAttribute = broadcastermapperref.m_PropertyAttribute;
				Visitors.AdapterContainer._ComposerCode.m_DicAttribute[llmap4].m_ClientAttribute = RateMapping().m_DicAttribute[llmap4].m_ClientAttribute;
				Visitors.AdapterContainer._ComposerCode.m_DicAttribute[llmap4]._StateAttribute = RateMapping().m_DicAttribute[llmap4]._StateAttribute;

				// The nested array is also newly allocated at the source length. Its elements are
				// filled field by field in the inner loop, not assigned as whole elements.
				int llmap24 = RateMapping().m_DicAttribute[llmap4].reponseAttribute.Length;
				Visitors.AdapterContainer._ComposerCode.m_DicAttribute[llmap4].reponseAttribute = new Consumers.ContextListenerConsumer[llmap24];
				for (int llmap6 = 0; llmap6 < llmap24; llmap6++)
				{
					Visitors.AdapterContainer._ComposerCode.m_DicAttribute[llmap4].reponseAttribute[llmap6]._ValueValue = RateMapping().m_DicAttribute[llmap4].reponseAttribute[llmap6]._ValueValue;
					Visitors.AdapterContainer._ComposerCode.m_DicAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue = RateMapping().m_DicAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue;
					Visitors.AdapterContainer._ComposerCode.m_DicAttribute[llmap4].reponseAttribute[llmap6]._DicValue = RateMapping().m_DicAttribute[llmap4].reponseAttribute[llmap6]._DicValue;
					Visitors.AdapterContainer._ComposerCode.m_DicAttribute[llmap4].reponseAttribute[llmap6].m_ListValue = RateMapping().m_DicAttribute[llmap4].reponseAttribute[llmap6].m_ListValue;
					// wrapperValue is the only nested field transformed on the way. It goes
					// through Mappers.RequestMappingMapper.CustomizeDic instead of being assigned
					// directly.
					Visitors.AdapterContainer._ComposerCode.m_DicAttribute[llmap4].reponseAttribute[llmap6].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(RateMapping().m_DicAttribute[llmap4].reponseAttribute[llmap6].wrapperValue);
					// In this block, m_TaskValue of every nested element is set to the parent's
					// consumerAttribute, whatever the source element held.
					Visitors.AdapterContainer._ComposerCode.m_DicAttribute[llmap4].reponseAttribute[llmap6].m_TaskValue = RateMapping().consumerAttribute;
				}
			}

			// Same steps for _ValueAttribute, with its own weight total. The nested m_TaskValue
			// here is taken from rulesAttribute.
			llmap17 = RateMapping()._ValueAttribute.Length;
			llmap1 = 0.0F;
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				llmap1 += RateMapping()._ValueAttribute[llmap4].ruleAttribute;
			}
			Visitors.AdapterContainer._ComposerCode._ValueAttribute = new StrategyContextWorker[llmap17];
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				Visitors.AdapterContainer._ComposerCode._ValueAttribute[llmap4].ruleAttribute =
				(int)((RateMapping()._ValueAttribute[llmap4].ruleAttribute / llmap1) * (broadcastermapperref.m_MappingAttribute - Visitors.AdapterContainer.advisorContainer - Height + ClientSize.Height));

				Visitors.AdapterContainer._ComposerCode._ValueAttribute[llmap4].infoAttribute = broadcastermapperref.m_PropertyAttribute;
				Visitors.AdapterContainer._ComposerCode._ValueAttribute[llmap4].m_ClientAttribute = RateMapping()._ValueAttribute[llmap4].m_ClientAttribute;
				Visitors.AdapterContainer._ComposerCode._ValueAttribute[llmap4]._StateAttribute = RateMapping()._ValueAttribute[llmap4]._StateAttribute;

				int llmap24 = RateMapping()._ValueAttribute[llmap4].reponseAttribute.Length;
				Visitors.AdapterContainer._ComposerCode._ValueAttribute[llmap4].reponseAttribute = new Consumers.ContextListenerConsumer[llmap24];
				for (int llmap6 = 0; llmap6 < llmap24; llmap6++)
				{
					Visitors.AdapterContainer._ComposerCode._ValueAttribute[llmap4].reponseAttribute[llmap6]._ValueValue = RateMapping()._ValueAttribute[llmap4].reponseAttribute[llmap6]._ValueValue;
					Visitors.AdapterContainer._ComposerCode._ValueAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue = RateMapping()._ValueAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue;
					Visitors.AdapterContainer._ComposerCode._ValueAttribute[llmap4].reponseAttribute[llmap6]._DicValue = RateMapping()._ValueAttribute[llmap4].reponseAttribute[llmap6]._DicValue;
					Visitors.AdapterContainer._ComposerCode._ValueAttribute[llmap4].reponseAttribute[llmap6].m_ListValue = RateMapping()._ValueAttribute[llmap4].reponseAttribute[llmap6].m_ListValue;
					Visitors.AdapterContainer._ComposerCode._ValueAttribute[llmap4].reponseAttribute[llmap6].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(RateMapping()._ValueAttribute[llmap4].reponseAttribute[llmap6].wrapperValue);
					// Entries of the _ValueAttribute block take rulesAttribute as their
					// m_TaskValue.
					Visitors.AdapterContainer._ComposerCode._ValueAttribute[llmap4].reponseAttribute[llmap6].m_TaskValue = RateMapping().rulesAttribute;
				}
			}

			// Same steps for wrapperAttribute, using a fresh weight total. Nested m_TaskValue
			// comes from m_CandidateAttribute.
			llmap17 = RateMapping().wrapperAttribute.Length;
			llmap1 = 0.0F;
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				llmap1 += RateMapping().wrapperAttribute[llmap4].ruleAttribute;
			}
			Visitors.AdapterContainer._ComposerCode.wrapperAttribute = new StrategyContextWorker[llmap17];
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				Visitors.AdapterContainer._ComposerCode.wrapperAttribute[llmap4].ruleAttribute =
				(int)((RateMapping().wrapperAttribute[llmap4].ruleAttribute / llmap1) * (broadcastermapperref.m_MappingAttribute - Visitors.AdapterContainer.advisorContainer - Height + ClientSize.Height));

				Visitors.AdapterContainer._ComposerCode.wrapperAttribute[llmap4].infoAttribute = broadcastermapperref.m_PropertyAttribute;
				Visitors.AdapterContainer._ComposerCode.wrapperAttribute[llmap4].m_ClientAttribute = RateMapping().wrapperAttribute[llmap4].m_ClientAttribute;
				Visitors.AdapterContainer._ComposerCode.wrapperAttribute[llmap4]._StateAttribute = RateMapping().wrapperAttribute[llmap4]._StateAttribute;

				int llmap24 = RateMapping().wrapperAttribute[llmap4].reponseAttribute.Length;
				Visitors.AdapterContainer._ComposerCode.wrapperAttribute[llmap4].reponseAttribute = new Consumers.ContextListenerConsumer[llmap24];
				for (int llmap6 = 0; llmap6 < llmap24; llmap6++)
				{
					Visitors.AdapterContainer._ComposerCode.wrapperAttribute[llmap4].reponseAttribute[llmap6]._ValueValue = RateMapping().wrapperAttribute[llmap4].reponseAttribute[llmap6]._ValueValue;
					Visitors.AdapterContainer._ComposerCode.wrapperAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue = RateMapping().wrapperAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue;
					Visitors.AdapterContainer._ComposerCode.wrapperAttribute[llmap4].reponseAttribute[llmap6]._DicValue = RateMapping().wrapperAttribute[llmap4].reponseAttribute[llmap6]._DicValue;
					Visitors.AdapterContainer._ComposerCode.wrapperAttribute[llmap4].reponseAttribute[llmap6].m_ListValue = RateMapping().wrapperAttribute[llmap4].reponseAttribute[llmap6].m_ListValue;
					Visitors.AdapterContainer._ComposerCode.wrapperAttribute[llmap4].reponseAttribute[llmap6].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(RateMapping().wrapperAttribute[llmap4].reponseAttribute[llmap6].wrapperValue);
					// wrapperAttribute entries take m_CandidateAttribute, the same source used by
					// the _TaskAttribute block below.
					Visitors.AdapterContainer._ComposerCode.wrapperAttribute[llmap4].reponseAttribute[llmap6].m_TaskValue = RateMapping().m_CandidateAttribute;
				}
			}

			// Last block, _TaskAttribute, again normalised against its own weight sum.
			llmap17 = RateMapping()._TaskAttribute.Length;
			llmap1 = 0.0F;
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				llmap1 += RateMapping()._TaskAttribute[llmap4].ruleAttribute;
			}
			Visitors.AdapterContainer._ComposerCode._TaskAttribute = new StrategyContextWorker[llmap17];
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				Visitors.AdapterContainer._ComposerCode._TaskAttribute[llmap4].ruleAttribute =
				(int)((RateMapping()._TaskAttribute[llmap4].ruleAttribute / llmap1) * (broadcastermapperref.m_MappingAttribute - Visitors.AdapterContainer.advisorContainer - Height + ClientSize.Height));

				Visitors.AdapterContainer._ComposerCode._TaskAttribute[llmap4].infoAttribute = broadcastermapperref.m_PropertyAttribute;
				Visitors.AdapterContainer._ComposerCode._TaskAttribute[llmap4].m_ClientAttribute = RateMapping()._TaskAttribute[llmap4].m_ClientAttribute;
				Visitors.AdapterContainer._ComposerCode._TaskAttribute[llmap4]._StateAttribute = RateMapping()._TaskAttribute[llmap4]._StateAttribute;

				int llmap24 = RateMapping()._TaskAttribute[llmap4].reponseAttribute.Length;
				Visitors.AdapterContainer._ComposerCode._TaskAttribute[llmap4].reponseAttribute = new Consumers.ContextListenerConsumer[llmap24];
				for (int llmap6 = 0; llmap6 < llmap24; llmap6++)
				{
					Visitors.AdapterContainer._ComposerCode._TaskAttribute[llmap4].reponseAttribute[llmap6]._ValueValue = RateMapping()._TaskAttribute[llmap4].reponseAttribute[llmap6]._ValueValue;
					Visitors.AdapterContainer._ComposerCode._TaskAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue = RateMapping()._TaskAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue;
					Visitors.AdapterContainer._ComposerCode._TaskAttribute[llmap4].reponseAttribute[llmap6]._DicValue = RateMapping()._TaskAttribute[llmap4].reponseAttribute[llmap6]._DicValue;
					Visitors.AdapterContainer._ComposerCode._TaskAttribute[llmap4].reponseAttribute[llmap6].m_ListValue = RateMapping()._TaskAttribute[llmap4].reponseAttribute[llmap6].m_ListValue;
					Visitors.AdapterContainer._ComposerCode._TaskAttribute[llmap4].reponseAttribute[llmap6].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(RateMapping()._TaskAttribute[llmap4].reponseAttribute[llmap6].wrapperValue);
					// As in the wrapperAttribute block, m_TaskValue is set from
					// m_CandidateAttribute.
					Visitors.AdapterContainer._ComposerCode._TaskAttribute[llmap4].reponseAttribute[llmap6].m_TaskValue = RateMapping().m_CandidateAttribute;
				}
			}
		}
		/// <summary>
		/// Line for line the same as AssetMapping, but the target is _RepositoryCode instead of
		/// _ComposerCode. A change to the copy or scaling rules has to be made in both methods to
		/// keep the two targets consistent.
		/// </summary>
		internal void AwakeMapping()
		{
			float llmap1 = 0.0F;
			// As in AssetMapping, slot _UtilsManager must still be filled, so this has to run
			// before CallMapping clears it.
			Resolver.BroadcasterMapperResolver broadcastermapperref = Visitors.AdapterContainer._AccountContainer[_UtilsManager].SelectMapping();

			// Same renaming of the four header fields as in AssetMapping: m_ManagerAttribute to
			// m_ConfigAttribute, m_BridgeAttribute to m_ValAttribute, and so on.
			Visitors.AdapterContainer._RepositoryCode.m_ConfigAttribute = SelectMapping().m_ManagerAttribute;
			Visitors.AdapterContainer._RepositoryCode.m_ValAttribute = SelectMapping().m_BridgeAttribute;
			Visitors.AdapterContainer._RepositoryCode._ThreadAttribute = SelectMapping().m_PropertyAttribute;
			Visitors.AdapterContainer._RepositoryCode.m_PublisherAttribute = SelectMapping().m_MappingAttribute;

			Visitors.AdapterContainer._RepositoryCode.predicateAttribute = RateMapping().predicateAttribute;
			Visitors.AdapterContainer._RepositoryCode._SystemAttribute = RateMapping()._SystemAttribute;
			Visitors.AdapterContainer._RepositoryCode.m_WatcherAttribute = RateMapping().m_WatcherAttribute;
			Visitors.AdapterContainer._RepositoryCode.codeAttribute = RateMapping().codeAttribute;
			Visitors.AdapterContainer._RepositoryCode.errorAttribute = RateMapping().errorAttribute;
			Visitors.AdapterContainer._RepositoryCode.prototypeAttribute = RateMapping().prototypeAttribute;
			Visitors.AdapterContainer._RepositoryCode._ParserAttribute = RateMapping()._ParserAttribute;
			Visitors.AdapterContainer._RepositoryCode._AlgoAttribute = RateMapping()._AlgoAttribute;
			Visitors.AdapterContainer._RepositoryCode.m_TemplateAttribute = RateMapping().m_TemplateAttribute;
			Visitors.AdapterContainer._RepositoryCode.consumerAttribute = RateMapping().consumerAttribute;
			Visitors.AdapterContainer._RepositoryCode.rulesAttribute = RateMapping().rulesAttribute;
			Visitors.AdapterContainer._RepositoryCode.m_CandidateAttribute = RateMapping().m_CandidateAttribute;
			Visitors.AdapterContainer._RepositoryCode.attributeAttribute = RateMapping().attributeAttribute;
			Visitors.AdapterContainer._RepositoryCode.m_IdentifierAttribute = RateMapping().m_IdentifierAttribute;
			Visitors.AdapterContainer._RepositoryCode.m_StructAttribute = RateMapping().m_StructAttribute;
			Visitors.AdapterContainer._RepositoryCode.refAttribute = RateMapping().refAttribute;

			// Four weight-scaling blocks follow, in the same order and with the same span formula
			// as AssetMapping. The truncation and empty-array behaviour are the same too.
			int llmap17 = RateMapping().m_DicAttribute.Length;
			llmap1 = 0.0F;
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				llmap1 += RateMapping().m_DicAttribute[llmap4].ruleAttribute;
			}
			Visitors.AdapterContainer._RepositoryCode.m_DicAttribute = new StrategyContextWorker[llmap17];
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				// With weights 2, 2, 4 (sum 8) and a span of 400, the entries get 100, 100 and
				// 200. Since 400 divides exactly by these shares, nothing is lost to truncation
				// here.
				Visitors.AdapterContainer._RepositoryCode.m_DicAttribute[llmap4].ruleAttribute =
				(int)((RateMapping().m_DicAttribute[llmap4].ruleAttribute / llmap1) * (broadcastermapperref.m_MappingAttribute - Visitors.AdapterContainer.advisorContainer - Height + ClientSize.Height));

				Visitors.AdapterContainer._RepositoryCode.m_DicAttribute[llmap4].infoAttribute = broadcastermapperref.m_PropertyAttribute;
				Visitors.AdapterContainer._RepositoryCode.m_DicAttribute[llmap4].m_ClientAttribute = RateMapping().m_DicAttribute[llmap4].m_ClientAttribute;
				Visitors.AdapterContainer._RepositoryCode.m_DicAttribute[llmap4]._StateAttribute = RateMapping().m_DicAttribute[llmap4]._StateAttribute;

				int llmap24 = RateMapping().m_DicAttribute[llmap4].reponseAttribute.Length;
				Visitors.AdapterContainer._RepositoryCode.m_DicAttribute[llmap4].reponseAttribute = new Consumers.ContextListenerConsumer[llmap24];
				for (int llmap6 = 0; llmap6 < llmap24; llmap6++)
				{
					Visitors.AdapterContainer._RepositoryCode.m_DicAttribute[llmap4].reponseAttribute[llmap6]._ValueValue = RateMapping().m_DicAttribute[llmap4].reponseAttribute[llmap6]._ValueValue;
					Visitors.AdapterContainer._RepositoryCode.m_DicAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue = RateMapping().m_DicAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue;
					Visitors.AdapterContainer._RepositoryCode.m_DicAttribute[llmap4].reponseAttribute[llmap6]._DicValue = RateMapping().m_DicAttribute[llmap4].reponseAttribute[llmap6]._DicValue;
					Visitors.AdapterContainer._RepositoryCode.m_DicAttribute[llmap4].reponseAttribute[llmap6].m_ListValue = RateMapping().m_DicAttribute[llmap4].reponseAttribute[llmap6].m_ListValue;
					Visitors.AdapterContainer._RepositoryCode.m_DicAttribute[llmap4].reponseAttribute[llmap6].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(RateMapping().m_DicAttribute[llmap4].reponseAttribute[llmap6].wrapperValue);
					// m_TaskValue is taken from consumerAttribute for m_DicAttribute, matching
					// AssetMapping.
					Visitors.AdapterContainer._RepositoryCode.m_DicAttribute[llmap4].reponseAttribute[llmap6].m_TaskValue = RateMapping().consumerAttribute;
				}
			}

			llmap17 = RateMapping()._ValueAttribute.Length;
			llmap1 = 0.0F;
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				llmap1 += RateMapping()._ValueAttribute[llmap4].ruleAttribute;
			}
			Visitors.AdapterContainer._RepositoryCode._ValueAttribute = new StrategyContextWorker[llmap17];
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				Visitors.AdapterContainer._RepositoryCode._ValueAttribute[llmap4].ruleAttribute =
				(int)((RateMapping()._ValueAttribute[llmap4].ruleAttribute / llmap1) * (broadcastermapperref.m_MappingAttribute - Visitors.AdapterContainer.advisorContainer - Height + ClientSize.Height));

				Visitors.AdapterContainer._RepositoryCode._ValueAttribute[llmap4].infoAttribute = broadcastermapperref.m_PropertyAttribute;
				Visitors.AdapterContainer._RepositoryCode._ValueAttribute[llmap4].m_ClientAttribute = RateMapping()._ValueAttribute[llmap4].m_ClientAttribute;
				Visitors.AdapterContainer._RepositoryCode._ValueAttribute[llmap4]._StateAttribute = RateMapping()._ValueAttribute[llmap4]._StateAttribute;

				int llmap24 = RateMapping()._ValueAttribute[llmap4].reponseAttribute.Length;
				Visitors.AdapterContainer._RepositoryCode._ValueAttribute[llmap4].reponseAttribute = new Consumers.ContextListenerConsumer[llmap24];
				for (int llmap6 = 0; llmap6 < llmap24; llmap6++)
				{
					Visitors.AdapterContainer._RepositoryCode._ValueAttribute[llmap4].reponseAttribute[llmap6]._ValueValue = RateMapping()._ValueAttribute[llmap4].reponseAttribute[llmap6]._ValueValue;
					Visitors.AdapterContainer._RepositoryCode._ValueAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue = RateMapping()._ValueAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue;
					Visitors.AdapterContainer._RepositoryCode._ValueAttribute[llmap4].reponseAttribute[llmap6]._DicValue = RateMapping()._ValueAttribute[llmap4].reponseAttribute[llmap6]._DicValue;
					Visitors.AdapterContainer._RepositoryCode._ValueAttribute[llmap4].reponseAttribute[llmap6].m_ListValue = RateMapping()._ValueAttribute[llmap4].reponseAttribute[llmap6].m_ListValue;
					Visitors.AdapterContainer._RepositoryCode._ValueAttribute[llmap4].reponseAttribute[llmap6].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(RateMapping()._ValueAttribute[llmap4].reponseAttribute[llmap6].wrapperValue);
					// rulesAttribute feeds m_TaskValue for the _ValueAttribute entries.
					Visitors.AdapterContainer._RepositoryCode._ValueAttribute[llmap4].reponseAttribute[llmap6].m_TaskValue = RateMapping().rulesAttribute;
				}
			}

			llmap17 = RateMapping().wrapperAttribute.Length;
			llmap1 = 0.0F;
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				llmap1 += RateMapping().wrapperAttribute[llmap4].ruleAttribute;
			}
			Visitors.AdapterContainer._RepositoryCode.wrapperAttribute = new StrategyContextWorker[llmap17];
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				Visitors.AdapterContainer._RepositoryCode.wrapperAttribute[llmap4].ruleAttribute =
				(int)((RateMapping().wrapperAttribute[llmap4].ruleAttribute / llmap1) * (broadcastermapperref.m_MappingAttribute - Visitors.AdapterContainer.advisorContainer - Height + ClientSize.Height));

				Visitors.AdapterContainer._RepositoryCode.wrapperAttribute[llmap4].infoAttribute = broadcastermapperref.m_PropertyAttribute;
				Visitors.AdapterContainer._RepositoryCode.wrapperAttribute[llmap4].m_ClientAttribute = RateMapping().wrapperAttribute[llmap4].m_ClientAttribute;
				Visitors.AdapterContainer._RepositoryCode.wrapperAttribute[llmap4]._StateAttribute = RateMapping().wrapperAttribute[llmap4]._StateAttribute;

				int llmap24 = RateMapping().wrapperAttribute[llmap4].reponseAttribute.Length;
				Visitors.AdapterContainer._RepositoryCode.wrapperAttribute[llmap4].reponseAttribute = new Consumers.ContextListenerConsumer[llmap24];
				for (int llmap6 = 0; llmap6 < llmap24; llmap6++)
				{
					Visitors.AdapterContainer._RepositoryCode.wrapperAttribute[llmap4].reponseAttribute[llmap6]._ValueValue = RateMapping().wrapperAttribute[llmap4].reponseAttribute[llmap6]._ValueValue;
					Visitors.AdapterContainer._RepositoryCode.wrapperAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue = RateMapping().wrapperAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue;
					Visitors.AdapterContainer._RepositoryCode.wrapperAttribute[llmap4].reponseAttribute[llmap6]._DicValue = RateMapping().wrapperAttribute[llmap4].reponseAttribute[llmap6]._DicValue;
					Visitors.AdapterContainer._RepositoryCode.wrapperAttribute[llmap4].reponseAttribute[llmap6].m_ListValue = RateMapping().wrapperAttribute[llmap4].reponseAttribute[llmap6].m_ListValue;
					Visitors.AdapterContainer._RepositoryCode.wrapperAttribute[llmap4].reponseAttribute[llmap6].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(RateMapping().wrapperAttribute[llmap4].reponseAttribute[llmap6].wrapperValue);
					// m_CandidateAttribute feeds m_TaskValue for the wrapperAttribute entries.
					Visitors.AdapterContainer._RepositoryCode.wrapperAttribute[llmap4].reponseAttribute[llmap6].m_TaskValue = RateMapping().m_CandidateAttribute;
				}
			}

			llmap17 = RateMapping()._TaskAttribute.Length;
			llmap1 = 0.0F;
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				llmap1 += RateMapping()._TaskAttribute[llmap4].ruleAttribute;
			}
			Visitors.AdapterContainer._RepositoryCode._TaskAttribute = new StrategyContextWorker[llmap17];
			for (int llmap4 = 0; llmap4 < llmap17; llmap4++)
			{
				Visitors.AdapterContainer._RepositoryCode._TaskAttribute[llmap4].ruleAttribute =
				(int)((RateMapping()._TaskAttribute[llmap4].ruleAttribute / llmap1) * (broadcastermapperref.m_MappingAttribute - Visitors.AdapterContainer.advisorContainer - Height + ClientSize.Height));

				Visitors.AdapterContainer._RepositoryCode._TaskAttribute[llmap4].infoAttribute = broadcastermapperref.m_PropertyAttribute;
				Visitors.AdapterContainer._RepositoryCode._TaskAttribute[llmap4].m_ClientAttribute = RateMapping()._TaskAttribute[llmap4].m_ClientAttribute;
				Visitors.AdapterContainer._RepositoryCode._TaskAttribute[llmap4]._StateAttribute = RateMapping()._TaskAttribute[llmap4]._StateAttribute;

				int llmap24 = RateMapping()._TaskAttribute[llmap4].reponseAttribute.Length;
				Visitors.AdapterContainer._RepositoryCode._TaskAttribute[llmap4].reponseAttribute = new Consumers.ContextListenerConsumer[llmap24];
				for (int llmap6 = 0; llmap6 < llmap24; llmap6++)
				{
					Visitors.AdapterContainer._RepositoryCode._TaskAttribute[llmap4].reponseAttribute[llmap6]._ValueValue = RateMapping()._TaskAttribute[llmap4].reponseAttribute[llmap6]._ValueValue;
					Visitors.AdapterContainer._RepositoryCode._TaskAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue = RateMapping()._TaskAttribute[llmap4].reponseAttribute[llmap6]._IdentifierValue;
					Visitors.AdapterContainer._RepositoryCode._TaskAttribute[llmap4].reponseAttribute[llmap6]._DicValue = RateMapping()._TaskAttribute[llmap4].reponseAttribute[llmap6]._DicValue;
					Visitors.AdapterContainer._RepositoryCode._TaskAttribute[llmap4].reponseAttribute[llmap6].m_ListValue = RateMapping()._TaskAttribute[llmap4].reponseAttribute[llmap6].m_ListValue;
					Visitors.AdapterContainer._RepositoryCode._TaskAttribute[llmap4].reponseAttribute[llmap6].wrapperValue = Mappers.RequestMappingMapper.CustomizeDic(RateMapping()._TaskAttribute[llmap4].reponseAttribute[llmap6].wrapperValue);
					// m_CandidateAttribute feeds m_TaskValue for the _TaskAttribute entries too,
					// as in AssetMapping.
					Visitors.AdapterContainer._RepositoryCode._TaskAttribute[llmap4].reponseAttribute[llmap6].m_TaskValue = RateMapping().m_CandidateAttribute;
				}
			}
		}
		#endregion

		#region CallManager
		/// <summary>
		/// Handler with the FormClosed signature; both parameters are ignored. It disables this
		/// form's _RegistryContext and re-enables it on every other registered window. It then
		/// removes m_DecoratorManager from the client's mapperRepository items and frees this
		/// form's slot.
		/// </summary>
		void CallMapping(object init, FormClosedEventArgs ivk)
		{
			_RegistryContext.Enabled = false;
			// Walks all slots, skipping empty ones. It also skips this form's own index, which is
			// still set at this point because the slot is cleared only after the loop.
			for (int ii = 0; ii < Visitors.AdapterContainer._AccountContainer.Length; ii++)
			{
				if (Visitors.AdapterContainer._AccountContainer[ii] != null)
					if (ii != _UtilsManager)
					{
						Visitors.AdapterContainer._AccountContainer[ii]._RegistryContext.Enabled = true;
					}
			}
			// Removal runs before the slot is cleared. Code reached through the repository's item
			// list during removal can therefore still find this form at
			// _AccountContainer[_UtilsManager].
			Managers.ManagerDatabase.GetClient().mapperRepository.Items.Remove(m_DecoratorManager);
			// After this, AssetMapping, AwakeMapping and any other lookup through slot
			// _UtilsManager find null, and the slot can be reused by another window.
			Visitors.AdapterContainer._AccountContainer[_UtilsManager] = null;
			// QueryManager() is called twice; InitManager runs with this form's _IdentifierManager
			// only when the returned object reports Visible.
			if (ThreadIssuer.QueryManager().Visible)
				ThreadIssuer.QueryManager().InitManager(_IdentifierManager);
		}

		/// <summary>
		/// Clears this form's _EventManager flag and enables its _RegistryContext. When the shared
		/// m_IdentifierCode switch is on, it does the same for every other registered window whose
		/// _EventManager is set.
		/// </summary>
		internal void ReflectMapping()
		{
			_EventManager = false;
			_RegistryContext.Enabled = true;

			// With m_IdentifierCode off, only this form is changed and other windows keep their
			// _EventManager state.
			if (Visitors.AdapterContainer.m_IdentifierCode)
			{
				for (int llmap4 = 0; llmap4 < Visitors.AdapterContainer._AccountContainer.Length; llmap4++)
				{
					if (llmap4 != _UtilsManager)
						if (Visitors.AdapterContainer._AccountContainer[llmap4] != null)
						{
							// Only windows with the flag set are changed. The flag is cleared
							// before _RegistryContext is enabled, so one call resets each such
							// window once.
							if (Visitors.AdapterContainer._AccountContainer[llmap4]._EventManager)
							{
								Visitors.AdapterContainer._AccountContainer[llmap4]._EventManager = false;
								Visitors.AdapterContainer._AccountContainer[llmap4]._RegistryContext.Enabled = true;
							}
						}
				}
			}
		}

		/// <summary>
		/// Flips _ComparatorManager between true and false on each call. _RegistryContext is
		/// enabled whatever the new value is.
		/// </summary>
		internal void ShowHidePaint()
		{
			_ComparatorManager = !_ComparatorManager;
			_RegistryContext.Enabled = true;
		}
		/// <summary>
		/// Static, so one value is shared by every CustomerContext instance; it starts at 60.
		/// </summary>
		internal static int _ParserManager = 60;
		#endregion

		#region AdapterConfig

		/// <summary>
		/// Gives focus to entry position_config of m_ThreadManager. Entries 1 to position_config -
		/// 1 get Panel1 collapsed and the height of entry 0's Panel2. The chosen entry gets that
		/// height as its Height and SplitterDistance, with Panel2MinSize 0. Later entries get
		/// Panel1 collapsed. position_config must be below m_ThreadManager.Count or the indexer
		/// throws. Entry 0 is only changed when position_config is 0.
		/// </summary>
		internal void ResolveMapping(int position_config)
		{
			// _PoolManager stays true while the panels are resized and is cleared only at the end.
			_PoolManager = true;
			queueManager = position_config;
			// Reference height read once from entry 0 before any resizing. Example: with Count 4,
			// position_config 2 and a height of 120, entry 1 is collapsed at 120, entry 2 gets
			// Height and SplitterDistance 120, and entry 3 is collapsed.
			int llmap1 = m_ThreadManager[0].m_ComposerAttribute.Panel2.Height;
			for (int llmap2 = 1; llmap2 < position_config; llmap2++)
			{
				m_ThreadManager[llmap2].m_ComposerAttribute.Panel1Collapsed = true;
				m_ThreadManager[llmap2].m_ComposerAttribute.Height = llmap1;
			}

			// Panel2MinSize is set to 0 before Height and SplitterDistance, so the splitter can be
			// placed as far as the full height without conflicting with a previous minimum.
			m_ThreadManager[position_config].m_ComposerAttribute.Panel2MinSize = 0;
			m_ThreadManager[position_config].m_ComposerAttribute.Height = llmap1;
			m_ThreadManager[position_config].m_ComposerAttribute.SplitterDistance = llmap1;

			// The loop starts after the chosen index and runs to the end of the list, so every
			// later entry is collapsed regardless of its previous state.
			for (int llmap3 = position_config + 1; llmap3 < m_ThreadManager.Count; llmap3++)
			{
				m_ThreadManager[llmap3].m_ComposerAttribute.Panel1Collapsed = true;
			}
			// _RegistryContext is enabled while _PoolManager is still true; the flag is cleared on
			// the following line.
			_RegistryContext.Enabled = true;
			_PoolManager = false;
		}
		/// <summary>
		/// Undoes the collapse done by ResolveMapping for entries 1 onward and sets queueManager
		/// back to 0. It then calls ConnectMapping while _PoolManager is still true. Heights set by
		/// ResolveMapping are not restored here.
		/// </summary>
		internal void CollectMapping()
		{
			_PoolManager = true;
			queueManager = 0;
			// Starts at 1 because ResolveMapping never collapses Panel1 of entry 0.
			for (int llmap3 = 1; llmap3 < m_ThreadManager.Count; llmap3++)
			{
				m_ThreadManager[llmap3].m_ComposerAttribute.Panel1Collapsed = false;
			}
			// ConnectMapping runs after every Panel1 has been expanded, so it sees the full set of
			// panels.
			ConnectMapping();
			// Cleared last, so _PoolManager is true for the whole of the restore including
			// ConnectMapping.
			_PoolManager = false;
		}
		#endregion

		#region utilsmanager

		/// <summary>
		/// Enables _RegistryContext on every registered window whose _IdentifierManager equals this
		/// form's, including this form itself when it is still in the array.
		/// </summary>
		internal void InvokeMapping()
		{
			// Empty slots are skipped, so windows already cleared by CallMapping are not reached.
			for (int ii = 0; ii < Visitors.AdapterContainer._AccountContainer.Length; ii++)
			{
				if (Visitors.AdapterContainer._AccountContainer[ii] != null)
					if (Visitors.AdapterContainer._AccountContainer[ii]._IdentifierManager == _IdentifierManager)
					{
						Visitors.AdapterContainer._AccountContainer[ii]._RegistryContext.Enabled = true;
					}
			}
		}
		#endregion
	}
}
