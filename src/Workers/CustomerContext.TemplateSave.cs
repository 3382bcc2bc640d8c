/*
 * Builds two copies of the data returned by SelectMapping() and RateMapping(): OrderMapping writes
 * into AdapterContainer.m_ReponseCode and StartMapping writes into
 * AdapterContainer.m_DatabaseCode. Each method first copies four header fields from
 * SelectMapping() and sixteen scalar fields from RateMapping(). It then rebuilds four arrays of
 * StrategyContextWorker entries, one pass after another. In each pass, every entry's ruleAttribute
 * is treated as a weight and rescaled to a share of a height span. That span is worked out from a
 * resolver's m_MappingAttribute, AdapterContainer.advisorContainer and this form's border height.
 * The two methods differ only in their destination and in which resolver supplies the span and
 * infoAttribute.
 */
using System.Windows.Forms;
using mentor.Visitors;

namespace mentor.Workers;

internal partial class CustomerContext : Form
{
	/// <summary>
	/// Fills AdapterContainer.m_ReponseCode, using this form's own SelectMapping() result as the
	/// resolver for sizing. Every array in the destination is replaced by a newly allocated one, so
	/// a second call overwrites the results of the first rather than adding to them.
	/// </summary>
	internal void OrderMapping()
	{
		// num holds the running float total of weights for whichever array is being processed, and
		// is reset before each of the four passes.
		float num = 0f;
		// The resolver captured here supplies the span that all weights are scaled into
		// (m_MappingAttribute) and the infoAttribute given to every rebuilt entry in all four
		// arrays.
		mentor.Resolver.BroadcasterMapperResolver broadcasterMapperResolver = SelectMapping();
		AdapterContainer.m_ReponseCode.m_ConfigAttribute = SelectMapping().m_ManagerAttribute;
		AdapterContainer.m_ReponseCode.m_ValAttribute = SelectMapping().m_BridgeAttribute;
		AdapterContainer.m_ReponseCode._ThreadAttribute = SelectMapping().m_PropertyAttribute;
		AdapterContainer.m_ReponseCode.m_PublisherAttribute = SelectMapping().m_MappingAttribute;
		// From here on, scalar fields come from RateMapping() rather than SelectMapping() and are
		// copied as they are, with no scaling.
		AdapterContainer.m_ReponseCode.predicateAttribute = RateMapping().predicateAttribute;
		AdapterContainer.m_ReponseCode._SystemAttribute = RateMapping()._SystemAttribute;
		AdapterContainer.m_ReponseCode.m_WatcherAttribute = RateMapping().m_WatcherAttribute;
		AdapterContainer.m_ReponseCode.codeAttribute = RateMapping().codeAttribute;
		AdapterContainer.m_ReponseCode.errorAttribute = RateMapping().errorAttribute;
		AdapterContainer.m_ReponseCode.prototypeAttribute = RateMapping().prototypeAttribute;
		AdapterContainer.m_ReponseCode._ParserAttribute = RateMapping()._ParserAttribute;
		AdapterContainer.m_ReponseCode._AlgoAttribute = RateMapping()._AlgoAttribute;
		AdapterContainer.m_ReponseCode.m_TemplateAttribute = RateMapping().m_TemplateAttribute;
		// consumerAttribute, rulesAttribute and m_CandidateAttribute copied here are later written
		// into m_TaskValue of every inner item: consumerAttribute for m_DicAttribute,
		// rulesAttribute for _ValueAttribute, and m_CandidateAttribute for both wrapperAttribute
		// and _TaskAttribute.
		AdapterContainer.m_ReponseCode.consumerAttribute = RateMapping().consumerAttribute;
		AdapterContainer.m_ReponseCode.rulesAttribute = RateMapping().rulesAttribute;
		AdapterContainer.m_ReponseCode.m_CandidateAttribute = RateMapping().m_CandidateAttribute;
		AdapterContainer.m_ReponseCode.attributeAttribute = RateMapping().attributeAttribute;
		AdapterContainer.m_ReponseCode.m_IdentifierAttribute = RateMapping().m_IdentifierAttribute;
		AdapterContainer.m_ReponseCode.m_StructAttribute = RateMapping().m_StructAttribute;
		AdapterContainer.m_ReponseCode.refAttribute = RateMapping().refAttribute;
		// First of four passes of the same shape, here over m_DicAttribute: total the source
		// weights, allocate a destination array of the same length, then fill it. An empty source
		// array gives an empty destination array, and both loops are skipped.
		int num2 = RateMapping().m_DicAttribute.Length;
		num = 0f;
		for (int i = 0; i < num2; i++)
		{
			// Because the total is kept in a float, the later ruleAttribute / num is a
			// floating-point division, so a share such as 1 of 4 stays 0.25 instead of truncating
			// to 0.
			num += RateMapping().m_DicAttribute[i].ruleAttribute;
		}
		// The destination receives its own new array, not a reference to the source array, so
		// later resizing of one does not change the length of the other.
		AdapterContainer.m_ReponseCode.m_DicAttribute = new StrategyContextWorker[num2];
		for (int j = 0; j < num2; j++)
		{
			// Each share is weight / total times the span, where span = m_MappingAttribute -
			// advisorContainer - (Height - ClientSize.Height), the last term being the form's
			// caption and border height. Example: m_MappingAttribute 600, advisorContainer 50,
			// Height 640 and ClientSize.Height 600 give 510. Weights 1, 1 and 2 (total 4) then
			// become 127, 127 and 255 after the int cast truncates, so the parts sum to 509 and
			// can fall short of the span. A zero total makes the quotient NaN or infinite.
			AdapterContainer.m_ReponseCode.m_DicAttribute[j].ruleAttribute = (int)(RateMapping().m_DicAttribute[j].ruleAttribute / num * (float)(broadcasterMapperResolver.m_MappingAttribute - AdapterContainer.advisorContainer - base.Height + base.ClientSize.Height));
			// Every entry gets the resolver's m_PropertyAttribute, whatever the source entry held.
			AdapterContainer.m_ReponseCode.m_DicAttribute[j].infoAttribute = broadcasterMapperResolver.m_PropertyAttribute;
			// m_ClientAttribute and _StateAttribute pass through unchanged; only ruleAttribute and
			// infoAttribute are computed.
			AdapterContainer.m_ReponseCode.m_DicAttribute[j].m_ClientAttribute = RateMapping().m_DicAttribute[j].m_ClientAttribute;
			AdapterContainer.m_ReponseCode.m_DicAttribute[j]._StateAttribute = RateMapping().m_DicAttribute[j]._StateAttribute;
			// The inner reponseAttribute array is sized from the matching source entry, so entries
			// may carry different numbers of inner items. An entry with no items gets an empty
			// array.
			int num3 = RateMapping().m_DicAttribute[j].reponseAttribute.Length;
			AdapterContainer.m_ReponseCode.m_DicAttribute[j].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[num3];
			for (int k = 0; k < num3; k++)
			{
				AdapterContainer.m_ReponseCode.m_DicAttribute[j].reponseAttribute[k]._ValueValue = RateMapping().m_DicAttribute[j].reponseAttribute[k]._ValueValue;
				AdapterContainer.m_ReponseCode.m_DicAttribute[j].reponseAttribute[k]._IdentifierValue = RateMapping().m_DicAttribute[j].reponseAttribute[k]._IdentifierValue;
				AdapterContainer.m_ReponseCode.m_DicAttribute[j].reponseAttribute[k]._DicValue = RateMapping().m_DicAttribute[j].reponseAttribute[k]._DicValue;
				AdapterContainer.m_ReponseCode.m_DicAttribute[j].reponseAttribute[k].m_ListValue = RateMapping().m_DicAttribute[j].reponseAttribute[k].m_ListValue;
				// wrapperValue is the only inner field that is transformed, through
				// RequestMappingMapper.CustomizeDic, before being stored. The other four inner
				// fields are copied as they are.
				AdapterContainer.m_ReponseCode.m_DicAttribute[j].reponseAttribute[k].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(RateMapping().m_DicAttribute[j].reponseAttribute[k].wrapperValue);
				// m_TaskValue is not copied from the source item. Every inner item in this pass
				// gets the same top-level RateMapping().consumerAttribute.
				AdapterContainer.m_ReponseCode.m_DicAttribute[j].reponseAttribute[k].m_TaskValue = RateMapping().consumerAttribute;
			}
		}
		// Second pass, over _ValueAttribute, with the same total-and-scale steps. Its weights are
		// normalised apart from m_DicAttribute's, so each array is spread over the full span on
		// its own.
		num2 = RateMapping()._ValueAttribute.Length;
		// This reset is needed so that this array is divided by its own total. A total carried
		// over from the previous pass would shrink every share; for example, weights 1 and 1 after
		// an earlier total of 4 would get 1/6 of the span each instead of 1/2.
		num = 0f;
		for (int l = 0; l < num2; l++)
		{
			num += RateMapping()._ValueAttribute[l].ruleAttribute;
		}
		AdapterContainer.m_ReponseCode._ValueAttribute = new StrategyContextWorker[num2];
		for (int m = 0; m < num2; m++)
		{
			// Same formula as the first pass. A single-entry array gets the whole span, since
			// weight / weight is 1 for any non-zero weight.
			AdapterContainer.m_ReponseCode._ValueAttribute[m].ruleAttribute = (int)(RateMapping()._ValueAttribute[m].ruleAttribute / num * (float)(broadcasterMapperResolver.m_MappingAttribute - AdapterContainer.advisorContainer - base.Height + base.ClientSize.Height));
			AdapterContainer.m_ReponseCode._ValueAttribute[m].infoAttribute = broadcasterMapperResolver.m_PropertyAttribute;
			AdapterContainer.m_ReponseCode._ValueAttribute[m].m_ClientAttribute = RateMapping()._ValueAttribute[m].m_ClientAttribute;
			AdapterContainer.m_ReponseCode._ValueAttribute[m]._StateAttribute = RateMapping()._ValueAttribute[m]._StateAttribute;
			int num4 = RateMapping()._ValueAttribute[m].reponseAttribute.Length;
			AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[num4];
			for (int n = 0; n < num4; n++)
			{
				AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[n]._ValueValue = RateMapping()._ValueAttribute[m].reponseAttribute[n]._ValueValue;
				AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[n]._IdentifierValue = RateMapping()._ValueAttribute[m].reponseAttribute[n]._IdentifierValue;
				AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[n]._DicValue = RateMapping()._ValueAttribute[m].reponseAttribute[n]._DicValue;
				AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[n].m_ListValue = RateMapping()._ValueAttribute[m].reponseAttribute[n].m_ListValue;
				AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[n].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(RateMapping()._ValueAttribute[m].reponseAttribute[n].wrapperValue);
				// In this pass m_TaskValue comes from rulesAttribute rather than
				// consumerAttribute.
				AdapterContainer.m_ReponseCode._ValueAttribute[m].reponseAttribute[n].m_TaskValue = RateMapping().rulesAttribute;
			}
		}
		// Third pass, over wrapperAttribute, again normalised against its own total after the
		// reset below.
		num2 = RateMapping().wrapperAttribute.Length;
		num = 0f;
		for (int num5 = 0; num5 < num2; num5++)
		{
			num += RateMapping().wrapperAttribute[num5].ruleAttribute;
		}
		AdapterContainer.m_ReponseCode.wrapperAttribute = new StrategyContextWorker[num2];
		for (int num6 = 0; num6 < num2; num6++)
		{
			AdapterContainer.m_ReponseCode.wrapperAttribute[num6].ruleAttribute = (int)(RateMapping().wrapperAttribute[num6].ruleAttribute / num * (float)(broadcasterMapperResolver.m_MappingAttribute - AdapterContainer.advisorContainer - base.Height + base.ClientSize.Height));
			AdapterContainer.m_ReponseCode.wrapperAttribute[num6].infoAttribute = broadcasterMapperResolver.m_PropertyAttribute;
			AdapterContainer.m_ReponseCode.wrapperAttribute[num6].m_ClientAttribute = RateMapping().wrapperAttribute[num6].m_ClientAttribute;
			AdapterContainer.m_ReponseCode.wrapperAttribute[num6]._StateAttribute = RateMapping().wrapperAttribute[num6]._StateAttribute;
			int num7 = RateMapping().wrapperAttribute[num6].reponseAttribute.Length;
			AdapterContainer.m_ReponseCode.wrapperAttribute[num6].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[num7];
			for (int num8 = 0; num8 < num7; num8++)
			{
				AdapterContainer.m_ReponseCode.wrapperAttribute[num6].reponseAttribute[num8]._ValueValue = RateMapping().wrapperAttribute[num6].reponseAttribute[num8]._ValueValue;
				AdapterContainer.m_ReponseCode.wrapperAttribute[num6].reponseAttribute[num8]._IdentifierValue = RateMapping().wrapperAttribute[num6].reponseAttribute[num8]._IdentifierValue;
				AdapterContainer.m_ReponseCode.wrapperAttribute[num6].reponseAttribute[num8]._DicValue = RateMapping().wrapperAttribute[num6].reponseAttribute[num8]._DicValue;
				AdapterContainer.m_ReponseCode.wrapperAttribute[num6].reponseAttribute[num8].m_ListValue = RateMapping().wrapperAttribute[num6].reponseAttribute[num8].m_ListValue;
				// As in the earlier passes, CustomizeDic is applied to each inner wrapperValue on
				// the way in.
				AdapterContainer.m_ReponseCode.wrapperAttribute[num6].reponseAttribute[num8].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(RateMapping().wrapperAttribute[num6].reponseAttribute[num8].wrapperValue);
				// wrapperAttribute and _TaskAttribute both write m_CandidateAttribute into
				// m_TaskValue.
				AdapterContainer.m_ReponseCode.wrapperAttribute[num6].reponseAttribute[num8].m_TaskValue = RateMapping().m_CandidateAttribute;
			}
		}
		// Fourth and last pass, over _TaskAttribute. After it, all four arrays and every copied
		// scalar of m_ReponseCode have been replaced.
		num2 = RateMapping()._TaskAttribute.Length;
		num = 0f;
		for (int num9 = 0; num9 < num2; num9++)
		{
			num += RateMapping()._TaskAttribute[num9].ruleAttribute;
		}
		AdapterContainer.m_ReponseCode._TaskAttribute = new StrategyContextWorker[num2];
		for (int num10 = 0; num10 < num2; num10++)
		{
			// Uses the same span as the other three passes, so each of the four arrays divides one
			// shared height by its own weights.
			AdapterContainer.m_ReponseCode._TaskAttribute[num10].ruleAttribute = (int)(RateMapping()._TaskAttribute[num10].ruleAttribute / num * (float)(broadcasterMapperResolver.m_MappingAttribute - AdapterContainer.advisorContainer - base.Height + base.ClientSize.Height));
			AdapterContainer.m_ReponseCode._TaskAttribute[num10].infoAttribute = broadcasterMapperResolver.m_PropertyAttribute;
			AdapterContainer.m_ReponseCode._TaskAttribute[num10].m_ClientAttribute = RateMapping()._TaskAttribute[num10].m_ClientAttribute;
			AdapterContainer.m_ReponseCode._TaskAttribute[num10]._StateAttribute = RateMapping()._TaskAttribute[num10]._StateAttribute;
			int num11 = RateMapping()._TaskAttribute[num10].reponseAttribute.Length;
			AdapterContainer.m_ReponseCode._TaskAttribute[num10].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[num11];
			for (int num12 = 0; num12 < num11; num12++)
			{
				AdapterContainer.m_ReponseCode._TaskAttribute[num10].reponseAttribute[num12]._ValueValue = RateMapping()._TaskAttribute[num10].reponseAttribute[num12]._ValueValue;
				AdapterContainer.m_ReponseCode._TaskAttribute[num10].reponseAttribute[num12]._IdentifierValue = RateMapping()._TaskAttribute[num10].reponseAttribute[num12]._IdentifierValue;
				AdapterContainer.m_ReponseCode._TaskAttribute[num10].reponseAttribute[num12]._DicValue = RateMapping()._TaskAttribute[num10].reponseAttribute[num12]._DicValue;
				AdapterContainer.m_ReponseCode._TaskAttribute[num10].reponseAttribute[num12].m_ListValue = RateMapping()._TaskAttribute[num10].reponseAttribute[num12].m_ListValue;
				AdapterContainer.m_ReponseCode._TaskAttribute[num10].reponseAttribute[num12].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(RateMapping()._TaskAttribute[num10].reponseAttribute[num12].wrapperValue);
				AdapterContainer.m_ReponseCode._TaskAttribute[num10].reponseAttribute[num12].m_TaskValue = RateMapping().m_CandidateAttribute;
			}
		}
	}

	/// <summary>
	/// Runs the same copy-and-scale procedure as OrderMapping but writes to
	/// AdapterContainer.m_DatabaseCode. The span and infoAttribute come from the entry of
	/// AdapterContainer._AccountContainer chosen by _UtilsManager. The four header fields still
	/// come from this form's own SelectMapping(), and the border height subtracted is still this
	/// form's.
	/// </summary>
	internal void StartMapping()
	{
		float num = 0f;
		// The entry at _UtilsManager in _AccountContainer must exist when this runs, because its
		// resolver decides every scaled ruleAttribute and every infoAttribute below.
		mentor.Resolver.BroadcasterMapperResolver broadcasterMapperResolver = AdapterContainer._AccountContainer[_UtilsManager].SelectMapping();
		// Header fields are taken from this form's SelectMapping(), not from the resolver captured
		// above. As a result, the destination's m_PublisherAttribute can differ from the
		// m_MappingAttribute used for scaling.
		AdapterContainer.m_DatabaseCode.m_ConfigAttribute = SelectMapping().m_ManagerAttribute;
		AdapterContainer.m_DatabaseCode.m_ValAttribute = SelectMapping().m_BridgeAttribute;
		AdapterContainer.m_DatabaseCode._ThreadAttribute = SelectMapping().m_PropertyAttribute;
		AdapterContainer.m_DatabaseCode.m_PublisherAttribute = SelectMapping().m_MappingAttribute;
		// The sixteen RateMapping() scalars are copied in the same order and without change, just
		// as they are for m_ReponseCode.
		AdapterContainer.m_DatabaseCode.predicateAttribute = RateMapping().predicateAttribute;
		AdapterContainer.m_DatabaseCode._SystemAttribute = RateMapping()._SystemAttribute;
		AdapterContainer.m_DatabaseCode.m_WatcherAttribute = RateMapping().m_WatcherAttribute;
		AdapterContainer.m_DatabaseCode.codeAttribute = RateMapping().codeAttribute;
		AdapterContainer.m_DatabaseCode.errorAttribute = RateMapping().errorAttribute;
		AdapterContainer.m_DatabaseCode.prototypeAttribute = RateMapping().prototypeAttribute;
		AdapterContainer.m_DatabaseCode._ParserAttribute = RateMapping()._ParserAttribute;
		AdapterContainer.m_DatabaseCode._AlgoAttribute = RateMapping()._AlgoAttribute;
		AdapterContainer.m_DatabaseCode.m_TemplateAttribute = RateMapping().m_TemplateAttribute;
		AdapterContainer.m_DatabaseCode.consumerAttribute = RateMapping().consumerAttribute;
		AdapterContainer.m_DatabaseCode.rulesAttribute = RateMapping().rulesAttribute;
		AdapterContainer.m_DatabaseCode.m_CandidateAttribute = RateMapping().m_CandidateAttribute;
		AdapterContainer.m_DatabaseCode.attributeAttribute = RateMapping().attributeAttribute;
		AdapterContainer.m_DatabaseCode.m_IdentifierAttribute = RateMapping().m_IdentifierAttribute;
		AdapterContainer.m_DatabaseCode.m_StructAttribute = RateMapping().m_StructAttribute;
		AdapterContainer.m_DatabaseCode.refAttribute = RateMapping().refAttribute;
		// m_DicAttribute pass for m_DatabaseCode; an empty source again gives an empty destination
		// array.
		int num2 = RateMapping().m_DicAttribute.Length;
		// Reset so that this pass's total starts from zero.
		num = 0f;
		for (int i = 0; i < num2; i++)
		{
			num += RateMapping().m_DicAttribute[i].ruleAttribute;
		}
		AdapterContainer.m_DatabaseCode.m_DicAttribute = new StrategyContextWorker[num2];
		for (int j = 0; j < num2; j++)
		{
			// Example with the selected resolver: m_MappingAttribute 400, advisorContainer 50 and
			// a 40-pixel border height give a span of 310. Weights 1 and 4 (total 5) then become
			// 62 and 248.
			AdapterContainer.m_DatabaseCode.m_DicAttribute[j].ruleAttribute = (int)(RateMapping().m_DicAttribute[j].ruleAttribute / num * (float)(broadcasterMapperResolver.m_MappingAttribute - AdapterContainer.advisorContainer - base.Height + base.ClientSize.Height));
			AdapterContainer.m_DatabaseCode.m_DicAttribute[j].infoAttribute = broadcasterMapperResolver.m_PropertyAttribute;
			AdapterContainer.m_DatabaseCode.m_DicAttribute[j].m_ClientAttribute = RateMapping().m_DicAttribute[j].m_ClientAttribute;
			AdapterContainer.m_DatabaseCode.m_DicAttribute[j]._StateAttribute = RateMapping().m_DicAttribute[j]._StateAttribute;
			int num3 = RateMapping().m_DicAttribute[j].reponseAttribute.Length;
			// A new inner array is allocated for each entry, sized from the source entry's
			// reponseAttribute.
			AdapterContainer.m_DatabaseCode.m_DicAttribute[j].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[num3];
			for (int k = 0; k < num3; k++)
			{
				AdapterContainer.m_DatabaseCode.m_DicAttribute[j].reponseAttribute[k]._ValueValue = RateMapping().m_DicAttribute[j].reponseAttribute[k]._ValueValue;
				AdapterContainer.m_DatabaseCode.m_DicAttribute[j].reponseAttribute[k]._IdentifierValue = RateMapping().m_DicAttribute[j].reponseAttribute[k]._IdentifierValue;
				AdapterContainer.m_DatabaseCode.m_DicAttribute[j].reponseAttribute[k]._DicValue = RateMapping().m_DicAttribute[j].reponseAttribute[k]._DicValue;
				AdapterContainer.m_DatabaseCode.m_DicAttribute[j].reponseAttribute[k].m_ListValue = RateMapping().m_DicAttribute[j].reponseAttribute[k].m_ListValue;
				// wrapperValue again passes through CustomizeDic; the other inner fields are
				// copied directly.
				AdapterContainer.m_DatabaseCode.m_DicAttribute[j].reponseAttribute[k].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(RateMapping().m_DicAttribute[j].reponseAttribute[k].wrapperValue);
				// Every inner item of this pass gets consumerAttribute, matching OrderMapping.
				AdapterContainer.m_DatabaseCode.m_DicAttribute[j].reponseAttribute[k].m_TaskValue = RateMapping().consumerAttribute;
			}
		}
		// _ValueAttribute pass, normalised against its own total.
		num2 = RateMapping()._ValueAttribute.Length;
		num = 0f;
		for (int l = 0; l < num2; l++)
		{
			num += RateMapping()._ValueAttribute[l].ruleAttribute;
		}
		AdapterContainer.m_DatabaseCode._ValueAttribute = new StrategyContextWorker[num2];
		for (int m = 0; m < num2; m++)
		{
			AdapterContainer.m_DatabaseCode._ValueAttribute[m].ruleAttribute = (int)(RateMapping()._ValueAttribute[m].ruleAttribute / num * (float)(broadcasterMapperResolver.m_MappingAttribute - AdapterContainer.advisorContainer - base.Height + base.ClientSize.Height));
			AdapterContainer.m_DatabaseCode._ValueAttribute[m].infoAttribute = broadcasterMapperResolver.m_PropertyAttribute;
			AdapterContainer.m_DatabaseCode._ValueAttribute[m].m_ClientAttribute = RateMapping()._ValueAttribute[m].m_ClientAttribute;
			AdapterContainer.m_DatabaseCode._ValueAttribute[m]._StateAttribute = RateMapping()._ValueAttribute[m]._StateAttribute;
			int num4 = RateMapping()._ValueAttribute[m].reponseAttribute.Length;
			AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[num4];
			for (int n = 0; n < num4; n++)
			{
				AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[n]._ValueValue = RateMapping()._ValueAttribute[m].reponseAttribute[n]._ValueValue;
				AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[n]._IdentifierValue = RateMapping()._ValueAttribute[m].reponseAttribute[n]._IdentifierValue;
				AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[n]._DicValue = RateMapping()._ValueAttribute[m].reponseAttribute[n]._DicValue;
				AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[n].m_ListValue = RateMapping()._ValueAttribute[m].reponseAttribute[n].m_ListValue;
				AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[n].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(RateMapping()._ValueAttribute[m].reponseAttribute[n].wrapperValue);
				// Inner items of _ValueAttribute get rulesAttribute as their m_TaskValue.
				AdapterContainer.m_DatabaseCode._ValueAttribute[m].reponseAttribute[n].m_TaskValue = RateMapping().rulesAttribute;
			}
		}
		// wrapperAttribute pass, following the same steps.
		num2 = RateMapping().wrapperAttribute.Length;
		num = 0f;
		for (int num5 = 0; num5 < num2; num5++)
		{
			num += RateMapping().wrapperAttribute[num5].ruleAttribute;
		}
		AdapterContainer.m_DatabaseCode.wrapperAttribute = new StrategyContextWorker[num2];
		for (int num6 = 0; num6 < num2; num6++)
		{
			AdapterContainer.m_DatabaseCode.wrapperAttribute[num6].ruleAttribute = (int)(RateMapping().wrapperAttribute[num6].ruleAttribute / num * (float)(broadcasterMapperResolver.m_MappingAttribute - AdapterContainer.advisorContainer - base.Height + base.ClientSize.Height));
			AdapterContainer.m_DatabaseCode.wrapperAttribute[num6].infoAttribute = broadcasterMapperResolver.m_PropertyAttribute;
			AdapterContainer.m_DatabaseCode.wrapperAttribute[num6].m_ClientAttribute = RateMapping().wrapperAttribute[num6].m_ClientAttribute;
			AdapterContainer.m_DatabaseCode.wrapperAttribute[num6]._StateAttribute = RateMapping().wrapperAttribute[num6]._StateAttribute;
			int num7 = RateMapping().wrapperAttribute[num6].reponseAttribute.Length;
			AdapterContainer.m_DatabaseCode.wrapperAttribute[num6].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[num7];
			for (int num8 = 0; num8 < num7; num8++)
			{
				AdapterContainer.m_DatabaseCode.wrapperAttribute[num6].reponseAttribute[num8]._ValueValue = RateMapping().wrapperAttribute[num6].reponseAttribute[num8]._ValueValue;
				AdapterContainer.m_DatabaseCode.wrapperAttribute[num6].reponseAttribute[num8]._IdentifierValue = RateMapping().wrapperAttribute[num6].reponseAttribute[num8]._IdentifierValue;
				AdapterContainer.m_DatabaseCode.wrapperAttribute[num6].reponseAttribute[num8]._DicValue = RateMapping().wrapperAttribute[num6].reponseAttribute[num8]._DicValue;
				AdapterContainer.m_DatabaseCode.wrapperAttribute[num6].reponseAttribute[num8].m_ListValue = RateMapping().wrapperAttribute[num6].reponseAttribute[num8].m_ListValue;
				AdapterContainer.m_DatabaseCode.wrapperAttribute[num6].reponseAttribute[num8].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(RateMapping().wrapperAttribute[num6].reponseAttribute[num8].wrapperValue);
				// m_CandidateAttribute is written to every inner item here, as it is in the
				// _TaskAttribute pass below.
				AdapterContainer.m_DatabaseCode.wrapperAttribute[num6].reponseAttribute[num8].m_TaskValue = RateMapping().m_CandidateAttribute;
			}
		}
		// Last pass, over _TaskAttribute. When it finishes, m_DatabaseCode has been fully rebuilt.
		num2 = RateMapping()._TaskAttribute.Length;
		num = 0f;
		for (int num9 = 0; num9 < num2; num9++)
		{
			num += RateMapping()._TaskAttribute[num9].ruleAttribute;
		}
		AdapterContainer.m_DatabaseCode._TaskAttribute = new StrategyContextWorker[num2];
		for (int num10 = 0; num10 < num2; num10++)
		{
			// Uses the span from the _AccountContainer resolver, so the heights can differ from
			// those that OrderMapping computes from the same weights.
			AdapterContainer.m_DatabaseCode._TaskAttribute[num10].ruleAttribute = (int)(RateMapping()._TaskAttribute[num10].ruleAttribute / num * (float)(broadcasterMapperResolver.m_MappingAttribute - AdapterContainer.advisorContainer - base.Height + base.ClientSize.Height));
			AdapterContainer.m_DatabaseCode._TaskAttribute[num10].infoAttribute = broadcasterMapperResolver.m_PropertyAttribute;
			AdapterContainer.m_DatabaseCode._TaskAttribute[num10].m_ClientAttribute = RateMapping()._TaskAttribute[num10].m_ClientAttribute;
			AdapterContainer.m_DatabaseCode._TaskAttribute[num10]._StateAttribute = RateMapping()._TaskAttribute[num10]._StateAttribute;
			int num11 = RateMapping()._TaskAttribute[num10].reponseAttribute.Length;
			AdapterContainer.m_DatabaseCode._TaskAttribute[num10].reponseAttribute = new mentor.Consumers.ContextListenerConsumer[num11];
			for (int num12 = 0; num12 < num11; num12++)
			{
				AdapterContainer.m_DatabaseCode._TaskAttribute[num10].reponseAttribute[num12]._ValueValue = RateMapping()._TaskAttribute[num10].reponseAttribute[num12]._ValueValue;
				AdapterContainer.m_DatabaseCode._TaskAttribute[num10].reponseAttribute[num12]._IdentifierValue = RateMapping()._TaskAttribute[num10].reponseAttribute[num12]._IdentifierValue;
				AdapterContainer.m_DatabaseCode._TaskAttribute[num10].reponseAttribute[num12]._DicValue = RateMapping()._TaskAttribute[num10].reponseAttribute[num12]._DicValue;
				AdapterContainer.m_DatabaseCode._TaskAttribute[num10].reponseAttribute[num12].m_ListValue = RateMapping()._TaskAttribute[num10].reponseAttribute[num12].m_ListValue;
				AdapterContainer.m_DatabaseCode._TaskAttribute[num10].reponseAttribute[num12].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(RateMapping()._TaskAttribute[num10].reponseAttribute[num12].wrapperValue);
				// As in wrapperAttribute, each inner item's m_TaskValue is set to the top-level
				// m_CandidateAttribute.
				AdapterContainer.m_DatabaseCode._TaskAttribute[num10].reponseAttribute[num12].m_TaskValue = RateMapping().m_CandidateAttribute;
			}
		}
	}
}
