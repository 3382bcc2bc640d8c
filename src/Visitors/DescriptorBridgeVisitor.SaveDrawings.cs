using System.Runtime.CompilerServices;
using mentor.Adapter;
using mentor.Definitions;
using mentor.Wrappers;
namespace mentor.Visitors
{
	internal sealed partial class DescriptorBridgeVisitor
	{
		/// <summary>
		/// Writes every item in ProcessParser.testsAlgo through DisableAlgo. Each call takes four
		/// arguments: a label, a key that ends with the item index i, a sub-key that ends with the
		/// sub-record index j (or with j and k at the third level), and the value as text. The
		/// order is fixed: first the item count, then for each item its own fields, then for each
		/// sub-record array a count entry followed by that many records. Keys beyond the current
		/// counts are not touched here, so entries from an earlier, longer list are neither
		/// overwritten nor removed by this method.
		/// </summary>
		internal static void FlushAlgo()
		{
			// The total item count is written before any item, and it is the only entry whose key
			// carries no index. Its third argument is the literal "" rather than an indexed
			// sub-key, because the count describes the whole list. For an empty list this is the
			// only call made, and its value is "0".
			DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179434705), PublisherConsumer.CollectWrapper(1825464351 ^ 1824711361), "", ProcessParser.testsAlgo.Count.ToString());
			// Count is read again on every pass and testsAlgo is a shared static list. It must not
			// change while this runs. If an item is removed mid-save, the count written above no
			// longer matches the entries, and testsAlgo[i] can throw ArgumentOutOfRangeException
			// after some entries have already been written.
			for (int i = 0; i < ProcessParser.testsAlgo.Count; i++)
			{
				// This string field is passed as it is, with no ToString call. A null here reaches
				// DisableAlgo unchanged. Fields written with .ToString() instead throw
				// NullReferenceException when their value is a null reference.
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1402013900 ^ 1402833416), PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169512812) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178692804), ProcessParser.testsAlgo[i].m_InterpreterIdentifier);
				// In this block the locals named index, key and value hold the label, the indexed
				// key and the sub-key label. The value that gets stored is the fourth argument,
				// not the local named value.
				string index = PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100389939);
				// As elsewhere, the key is a fixed label with the item index appended. For item 3
				// the key is that label followed by "3", so every field of one item shares its
				// index suffix.
				string key = PublisherConsumer.CollectWrapper(466093610 ^ 465861208) + i.ToString();
				string value = PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772056568);
				// The local is reassigned from the same list slot before the next field is read.
				// Each field is therefore read from the element currently at index i.
				ParamBridgeVisitor paramBridgeVisitor = ProcessParser.testsAlgo[i];
				DescriptorBridgeVisitor.DisableAlgo(index, key, value, paramBridgeVisitor.issuerIdentifier.ToString());
				// A second raw string field of the item. Like the one above, it skips ToString, so
				// null is passed through rather than throwing.
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688951513), PublisherConsumer.CollectWrapper(-1335212145 ^ -1335477251) + i.ToString(), PublisherConsumer.CollectWrapper(466093610 ^ 465860904), ProcessParser.testsAlgo[i].contextIdentifier);
				string index2 = PublisherConsumer.CollectWrapper(1282978579 ^ 1282683351);
				string key2 = PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145731) + i.ToString();
				string value2 = PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182746346);
				paramBridgeVisitor = ProcessParser.testsAlgo[i];
				DescriptorBridgeVisitor.DisableAlgo(index2, key2, value2, paramBridgeVisitor._ManagerIdentifier.ToString());
				// Length is read once and reused for both the count entry and the loop bound, so
				// the stored count always equals the number of mapping records written for this
				// item. If the array is null, this line throws NullReferenceException and the save
				// stops part way through, after the item's earlier fields have already been passed
				// to DisableAlgo.
				int mappingCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.mappingIdentifier.Length;
				// The count entry comes before its records and has an unindexed sub-key, because
				// it covers the whole array of item i. For example, item 2 with three mappings
				// writes count "3" under a key ending in "2", then records j = 0, 1 and 2.
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182746410), PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178674778) + i.ToString(), PublisherConsumer.CollectWrapper(19681376 ^ 18928448), mappingCount.ToString());
				// An empty array gives a count of "0" and no record entries. The same holds for
				// every sub-record group below.
				for (int j = 0; j < mappingCount; j++)
				{
					// For a mapping record, the key ends with i and the sub-key ends with j.
					// Record (i = 2, j = 1) goes to a key ending in "2" and a sub-key ending in
					// "1". The first field is a string written as it is.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401487589), PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206738657) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182746288) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.mappingIdentifier[j].m_AdapterIdentifier);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-163098292 ^ -162802808), PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856151649) + i.ToString(), PublisherConsumer.CollectWrapper(-267676675 ^ -267972469) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.mappingIdentifier[j].productIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1845708199 ^ 1846527843), PublisherConsumer.CollectWrapper(236375648 ^ 236630546) + i.ToString(), PublisherConsumer.CollectWrapper(~471614233 ^ -470859962) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.mappingIdentifier[j].m_ProducerIdentifier.ToString());
					// This value goes through ProcessParser.AssetIdentifier before ToString,
					// unlike the neighbouring fields, which are written with their own ToString.
					// Most sub-record kinds below have one field handled this way.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777067588), PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468500090) + i.ToString(), PublisherConsumer.CollectWrapper(~-308220313 ^ 307466834) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier.mappingIdentifier[j].customerIdentifier).ToString());
					// The interceptor count is written inside mapping j, before that mapping's
					// interceptor records. It is the only three-level nesting apart from the
					// database list further down.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~1068303928 ^ -1067549949), PublisherConsumer.CollectWrapper(-929956908 ^ -929200218) + i.ToString(), PublisherConsumer.CollectWrapper(-1932599474 ^ -1933419338) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.mappingIdentifier[j].interceptorIdentifier.Count.ToString());
					// Unlike the array groups, this list's Count is read on every iteration
					// instead of being cached. The list must stay unchanged during the save, or
					// the count written just above will not match the records written.
					for (int k = 0; k < ProcessParser.testsAlgo[i].m_BridgeIdentifier.mappingIdentifier[j].interceptorIdentifier.Count; k++)
					{
						string index3 = PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479853216);
						string key3 = PublisherConsumer.CollectWrapper(651230404 ^ 651985078) + i.ToString();
						// The sub-key holds both indexes, with a separator label between them: a
						// label, then j, then the separator, then k. For j = 2 and k = 5 that is
						// label + "2" + separator + "5". Index ToString produces only digits here,
						// because j and k are never negative.
						string value3 = PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479853632) + j.ToString() + PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013459778) + k.ToString();
						// The interceptor is fetched again before each of its three fields, always
						// from the same [i][j][k] slot.
						SetterManagerAdapter setterManagerAdapter = ProcessParser.testsAlgo[i].m_BridgeIdentifier.mappingIdentifier[j].interceptorIdentifier[k];
						DescriptorBridgeVisitor.DisableAlgo(index3, key3, value3, setterManagerAdapter._DispatcherIdentifier.ToString());
						string index4 = PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490808);
						string key4 = PublisherConsumer.CollectWrapper(-1011626519 ^ -1010847333) + i.ToString();
						string value4 = PublisherConsumer.CollectWrapper(-1011626519 ^ -1010873951) + j.ToString() + PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174166546) + k.ToString();
						setterManagerAdapter = ProcessParser.testsAlgo[i].m_BridgeIdentifier.mappingIdentifier[j].interceptorIdentifier[k];
						// DateTime.Ticks is the number of 100-nanosecond intervals since
						// 0001-01-01 00:00. One second is 10,000,000 ticks, and 2000-01-01 00:00
						// is 630822816000000000. Ticks does not carry DateTimeKind, so the stored
						// number does not record whether the time was local or UTC.
						DescriptorBridgeVisitor.DisableAlgo(index4, key4, value4, setterManagerAdapter.collectionIdentifier.Ticks.ToString());
						string index5 = PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181891124);
						string key5 = PublisherConsumer.CollectWrapper(1093534897 ^ 1092778179) + i.ToString();
						string value5 = PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28738554) + j.ToString() + PublisherConsumer.CollectWrapper(2058502531 ^ 2058503549) + k.ToString();
						setterManagerAdapter = ProcessParser.testsAlgo[i].m_BridgeIdentifier.mappingIdentifier[j].interceptorIdentifier[k];
						DescriptorBridgeVisitor.DisableAlgo(index5, key5, value5, setterManagerAdapter.invocationIdentifier.ToString());
					}
					// The flag is written as one of two labels chosen by the conditional, not as
					// bool.ToString(). The mapping's flag is written last, after all of its
					// interceptor records.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(65890311 ^ 65137347), PublisherConsumer.CollectWrapper(1093534897 ^ 1092778179) + i.ToString(), PublisherConsumer.CollectWrapper(-1327211176 ^ -1326917136) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.mappingIdentifier[j].m_ExporterIdentifier ? PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117767815) : PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290558270));
				}
				// The property array gets the same layout as the mapping array: a count entry,
				// then per record a fixed field sequence. That sequence is a raw string, four
				// ToString fields, one AssetIdentifier field, two tick values, two more ToString
				// fields and a flag label.
				int propertyCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2009429965 ^ 2009724169), PublisherConsumer.CollectWrapper(-696088460 ^ -695274490) + i.ToString(), PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250984868), propertyCount.ToString());
				// The loop bound is the cached Length, so exactly propertyCount records follow the
				// count entry.
				for (int j = 0; j < propertyCount; j++)
				{
					// Each property record starts with a string written as it is. The remaining
					// fields use ToString or Ticks and so throw if their owning record is null.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107223), PublisherConsumer.CollectWrapper(654081944 ^ 653263850) + i.ToString(), PublisherConsumer.CollectWrapper(712880184 ^ 712062160) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier[j]._PredicateIdentifier);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878180981), PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372610322) + i.ToString(), PublisherConsumer.CollectWrapper(236375648 ^ 236604278) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier[j].m_ItemIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063956712), PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173365918) + i.ToString(), PublisherConsumer.CollectWrapper(2088798262 ^ 2089553164) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier[j]._ThreadIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727767), PublisherConsumer.CollectWrapper(508907435 ^ 509162457) + i.ToString(), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100389805) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier[j].m_StructIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-218733230 ^ -218437738), PublisherConsumer.CollectWrapper(-1932599474 ^ -1933401284) + i.ToString(), PublisherConsumer.CollectWrapper(508907435 ^ 509201105) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier[j].utilsIdentifier.ToString());
					// This field is converted through ProcessParser.AssetIdentifier before being
					// written. The other fields of the record are written from their own values.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2058502531 ^ 2059322183), PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723075567) + i.ToString(), PublisherConsumer.CollectWrapper(466093610 ^ 465863604) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier[j].m_CreatorIdentifier).ToString());
					// Two date fields follow, both written as raw tick counts. For example, one
					// hour after midnight on 2000-01-01 is 630822852000000000.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820833277), PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65382950) + i.ToString(), PublisherConsumer.CollectWrapper(19681376 ^ 18929062) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier[j].m_WatcherIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878180981), PublisherConsumer.CollectWrapper(-163098292 ^ -162845378) + i.ToString(), PublisherConsumer.CollectWrapper(2009429965 ^ 2009723449) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier[j].configIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~-239782342 ^ 239487745), PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468500090) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100289810) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier[j]._RoleIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(12509618 ^ 11690870), PublisherConsumer.CollectWrapper(910192922 ^ 910953832) + i.ToString(), PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65359900) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier[j]._ValIdentifier.ToString());
					// The flag is stored as one of two labels, not as True or False. It is the
					// last field of a property record.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688951513), PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17393539) + i.ToString(), PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619434622) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_PropertyIdentifier[j].iteratorIdentifier ? PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178620297) : PublisherConsumer.CollectWrapper(-193735 ^ -185165));
				}
				// The mapper array uses the same field names, in the same order, as the property
				// array above. Each array writes under its own labels and its own count entry, so
				// the two are stored apart even though their entries have the same shape.
				int mapperCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490808), PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827295436) + i.ToString(), PublisherConsumer.CollectWrapper(-931686993 ^ -931458245), mapperCount.ToString());
				// Records run from 0 to mapperCount − 1. A null element in the array throws
				// NullReferenceException at its first field access.
				for (int j = 0; j < mapperCount; j++)
				{
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1932599474 ^ -1933419126), PublisherConsumer.CollectWrapper(-362224918 ^ -362504552) + i.ToString(), PublisherConsumer.CollectWrapper(~-888753555 ^ 888523576) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier[j]._PredicateIdentifier);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-929956908 ^ -929203952), PublisherConsumer.CollectWrapper(282535672 ^ 282811018) + i.ToString(), PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372600754) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier[j].m_ItemIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-662181988 ^ -661953192), PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645756240) + i.ToString(), PublisherConsumer.CollectWrapper(-1335212145 ^ -1335443073) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier[j]._ThreadIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107223), PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600993381) + i.ToString(), PublisherConsumer.CollectWrapper(-790105775 ^ -789875109) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier[j].m_StructIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(355292865 ^ 354538501), PublisherConsumer.CollectWrapper(-1932599474 ^ -1933401284) + i.ToString(), PublisherConsumer.CollectWrapper(65890311 ^ 65138467) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier[j].utilsIdentifier.ToString());
					// This is the mapper field that is converted through
					// ProcessParser.AssetIdentifier, matching the property record's position for
					// this field.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~-239782342 ^ 239487745), PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596216436) + i.ToString(), PublisherConsumer.CollectWrapper(95868000 ^ 96097058) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier[j].m_CreatorIdentifier).ToString());
					// Both date fields of a mapper record are written as Ticks, one after the
					// other.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1867027060 ^ -1866731704), PublisherConsumer.CollectWrapper(2093312584 ^ 2093553210) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510206005) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier[j].m_WatcherIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48710637), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100316994) + i.ToString(), PublisherConsumer.CollectWrapper(466093610 ^ 465863078) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier[j].configIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490808), PublisherConsumer.CollectWrapper(654081944 ^ 653263850) + i.ToString(), PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955491464) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier[j]._RoleIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(439760775 ^ 440055107), PublisherConsumer.CollectWrapper(-790105775 ^ -789869277) + i.ToString(), PublisherConsumer.CollectWrapper(2089830559 ^ 2090651463) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier[j]._ValIdentifier.ToString());
					// The mapper flag is written as one of two labels, last in the record.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1094925427 ^ -1095745207), PublisherConsumer.CollectWrapper(1825464351 ^ 1824660589) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844709704) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._MapperIdentifier[j].iteratorIdentifier ? PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722817025) : PublisherConsumer.CollectWrapper(-163098292 ^ -163088698));
				}
				// Each expression record has a raw string, four ToString fields, one
				// AssetIdentifier field, two tick values, two ToString fields and a flag label.
				// That gives ten entries per record after the count.
				int expressionCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619435728), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100316994) + i.ToString(), PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662509178), expressionCount.ToString());
				for (int j = 0; j < expressionCount; j++)
				{
					// The first expression field is a string written without ToString, so null is
					// passed through.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639641684), PublisherConsumer.CollectWrapper(1514014283 ^ 1513257529) + i.ToString(), PublisherConsumer.CollectWrapper(~578237711 ^ -578534716) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier[j]._SchemaIdentifier);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-67209517 ^ -67963881), PublisherConsumer.CollectWrapper(604242820 ^ 604536822) + i.ToString(), PublisherConsumer.CollectWrapper(12509618 ^ 11692500) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier[j].specificationIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-67209517 ^ -67963881), PublisherConsumer.CollectWrapper(1845708199 ^ 1846491605) + i.ToString(), PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28741390) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier[j].m_StrategyIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1327211176 ^ -1326915684), PublisherConsumer.CollectWrapper(-662181988 ^ -661939218) + i.ToString(), PublisherConsumer.CollectWrapper(1538621723 ^ 1538853289) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier[j]._ServerIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(185934115 ^ 186229735), PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955473742) + i.ToString(), PublisherConsumer.CollectWrapper(~471614233 ^ -470862800) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier[j]._RequestIdentifier.ToString());
					// This expression field goes through ProcessParser.AssetIdentifier before
					// being written.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(206256826 ^ 206026878), PublisherConsumer.CollectWrapper(12509618 ^ 11705792) + i.ToString(), PublisherConsumer.CollectWrapper(1514014283 ^ 1513262773) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier[j]._ParamsIdentifier).ToString());
					// Both expression dates are stored as tick counts. A value of 0 is
					// DateTime.MinValue, which is 0001-01-01 00:00.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179434705), PublisherConsumer.CollectWrapper(~217886587 ^ -217109258) + i.ToString(), PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26642552) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier[j].testsIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(833909565 ^ 834204153), PublisherConsumer.CollectWrapper(2009429965 ^ 2009664447) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608205866) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier[j]._AuthenticationIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100389939), PublisherConsumer.CollectWrapper(19681376 ^ 18885650) + i.ToString(), PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65363930) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier[j]._BaseIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~1068303928 ^ -1067549949), PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117501801) + i.ToString(), PublisherConsumer.CollectWrapper(-796822391 ^ -796000971) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier[j]._ExceptionIdentifier.ToString());
					// The expression flag is last and is written as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723107673), PublisherConsumer.CollectWrapper(-1747715642 ^ -1746958924) + i.ToString(), PublisherConsumer.CollectWrapper(-929956908 ^ -929205698) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ExpressionIdentifier[j].statusIdentifier ? PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159177296) : PublisherConsumer.CollectWrapper(466093610 ^ 466100640));
				}
				// The descriptor array repeats the property and mapper field layout under its own
				// labels. It holds ten fields per record, and the count entry comes first.
				int descriptorCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820833277), PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 291359430) + i.ToString(), PublisherConsumer.CollectWrapper(-790105775 ^ -789873827), descriptorCount.ToString());
				for (int j = 0; j < descriptorCount; j++)
				{
					// The first descriptor field is a raw string, so null is not converted here.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~-239782342 ^ 239487745), PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856151649) + i.ToString(), PublisherConsumer.CollectWrapper(-875163803 ^ -874871473) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier[j]._PredicateIdentifier);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020380), PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26639664) + i.ToString(), PublisherConsumer.CollectWrapper(-931686993 ^ -931454987) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier[j].m_ItemIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(19681376 ^ 18928292), PublisherConsumer.CollectWrapper(-1057435676 ^ -1057705066) + i.ToString(), PublisherConsumer.CollectWrapper(-815998929 ^ -816819537) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier[j]._ThreadIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897706647), PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147043969) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296299926) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier[j].m_StructIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(508907435 ^ 509201775), PublisherConsumer.CollectWrapper(-1094925427 ^ -1095712769) + i.ToString(), PublisherConsumer.CollectWrapper(1495819650 ^ 1495592774) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier[j].utilsIdentifier.ToString());
					// This descriptor field is converted through ProcessParser.AssetIdentifier.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(95868000 ^ 96097956), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296236870) + i.ToString(), PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897704633) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier[j].m_CreatorIdentifier).ToString());
					// Two descriptor dates are written as Ticks.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16520610), PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968649202) + i.ToString(), PublisherConsumer.CollectWrapper(910192922 ^ 911014414) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier[j].m_WatcherIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1282978579 ^ 1282683351), PublisherConsumer.CollectWrapper(604242820 ^ 604536822) + i.ToString(), PublisherConsumer.CollectWrapper(-1094925427 ^ -1095743287) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier[j].configIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1663216723 ^ -1663970967), PublisherConsumer.CollectWrapper(95868000 ^ 96118802) + i.ToString(), PublisherConsumer.CollectWrapper(~33683919 ^ -34435772) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier[j]._RoleIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1670719953 ^ 1671015189), PublisherConsumer.CollectWrapper(680025811 ^ 679748257) + i.ToString(), PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955492508) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier[j]._ValIdentifier.ToString());
					// The descriptor flag comes last and is stored as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(680025811 ^ 679795735), PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169512812) + i.ToString(), PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856105439) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_DescriptorIdentifier[j].iteratorIdentifier ? PublisherConsumer.CollectWrapper(-1655371632 ^ -1655347956) : PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178606495));
				}
				// A stub record is the longest in this method. It has a raw string, five ToString
				// fields, one AssetIdentifier field, three tick values, three more ToString fields
				// and a flag label.
				int stubCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878180981), PublisherConsumer.CollectWrapper(1402013900 ^ 1402827966) + i.ToString(), PublisherConsumer.CollectWrapper(-163098292 ^ -162800992), stubCount.ToString());
				// The loop bound is the cached stubCount, so the records match the count entry
				// just written.
				for (int j = 0; j < stubCount; j++)
				{
					// The first stub field is written as it is. It is a string, and null passes
					// straight through.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645789690), PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619391098) + i.ToString(), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878182563) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j]._RegIdentifier);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~1552958181 ^ -1553776674), PublisherConsumer.CollectWrapper(466093610 ^ 465861208) + i.ToString(), PublisherConsumer.CollectWrapper(~1068303928 ^ -1067551347) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].comparatorIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1845708199 ^ 1846527843), PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479790102) + i.ToString(), PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26643750) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].m_MessageIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513260175), PublisherConsumer.CollectWrapper(910192922 ^ 910953832) + i.ToString(), PublisherConsumer.CollectWrapper(2088798262 ^ 2089550996) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].helperIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772599532), PublisherConsumer.CollectWrapper(282535672 ^ 282811018) + i.ToString(), PublisherConsumer.CollectWrapper(-1747715642 ^ -1746963190) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].workerIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(255643143 ^ 254823619), PublisherConsumer.CollectWrapper(-384376539 ^ -384131753) + i.ToString(), PublisherConsumer.CollectWrapper(95868000 ^ 96098454) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].fieldIdentifier.ToString());
					// This stub field goes through ProcessParser.AssetIdentifier before ToString.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296302068), PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26639664) + i.ToString(), PublisherConsumer.CollectWrapper(~-888753555 ^ 888520886) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].m_GetterIdentifier).ToString());
					// Three consecutive stub dates are written as tick counts. Each is a 64-bit
					// value of up to 19 digits, such as 630822816000000000.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(466093610 ^ 465863918), PublisherConsumer.CollectWrapper(-67209517 ^ -68023647) + i.ToString(), PublisherConsumer.CollectWrapper(1282978579 ^ 1282686533) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].processIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~33683919 ^ -34437900), PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827295436) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827291440) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j]._PageIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(282535672 ^ 282829884), PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479790102) + i.ToString(), PublisherConsumer.CollectWrapper(~-216759383 ^ 216527248) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].m_RegistryIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2089830559 ^ 2090650203), PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48741723) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844707146) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].m_MockIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468495568), PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773112497) + i.ToString(), PublisherConsumer.CollectWrapper(651230404 ^ 651981558) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].callbackIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1932599474 ^ -1933419126), PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645756240) + i.ToString(), PublisherConsumer.CollectWrapper(1538621723 ^ 1538854781) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].broadcasterIdentifier.ToString());
					// The stub flag is last and written as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878180981), PublisherConsumer.CollectWrapper(-163098292 ^ -162845378) + i.ToString(), PublisherConsumer.CollectWrapper(-1011626519 ^ -1010875533) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.stubIdentifier[j].queueIdentifier ? PublisherConsumer.CollectWrapper(19681376 ^ 19676668) : PublisherConsumer.CollectWrapper(439760775 ^ 439750669));
				}
				// A composer record has a raw string, four ToString fields, one AssetIdentifier
				// field, three tick values, three more ToString fields and a flag label.
				int composerCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(692693301 ^ 692399089), PublisherConsumer.CollectWrapper(-163098292 ^ -162845378) + i.ToString(), PublisherConsumer.CollectWrapper(910192922 ^ 911015896), composerCount.ToString());
				for (int j = 0; j < composerCount; j++)
				{
					// The first composer field is a string written without ToString.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1327211176 ^ -1326915684), PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685157422) + i.ToString(), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264959002) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j].singletonIdentifier);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-931686993 ^ -931457173), PublisherConsumer.CollectWrapper(-929956908 ^ -929200218) + i.ToString(), PublisherConsumer.CollectWrapper(-796822391 ^ -796001379) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j]._DescriptorDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1663216723 ^ -1663970967), PublisherConsumer.CollectWrapper(-193735 ^ -952501) + i.ToString(), PublisherConsumer.CollectWrapper(-1622950589 ^ -1622199681) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j]._ListenerDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468495568), PublisherConsumer.CollectWrapper(-875163803 ^ -874876137) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181894552) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j].contextDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950863863), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100346501) + i.ToString(), PublisherConsumer.CollectWrapper(-1663216723 ^ -1663968215) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j].m_PropertyDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361044), PublisherConsumer.CollectWrapper(604242820 ^ 604536822) + i.ToString(), PublisherConsumer.CollectWrapper(-1057435676 ^ -1057734580) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j]._StubDic.ToString());
					// This composer field is converted through ProcessParser.AssetIdentifier.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-929956908 ^ -929203952), PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820778315) + i.ToString(), PublisherConsumer.CollectWrapper(-796822391 ^ -796001447) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j].m_SerializerDic).ToString());
					// Three composer dates follow in a row, each stored as Ticks.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(293226007 ^ 292996307), PublisherConsumer.CollectWrapper(508907435 ^ 509162457) + i.ToString(), PublisherConsumer.CollectWrapper(1670719953 ^ 1671013933) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j]._ProcIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1111744931 ^ 1112499047), PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968649202) + i.ToString(), PublisherConsumer.CollectWrapper(-267676675 ^ -267975725) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j]._InterpreterDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020380), PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372610322) + i.ToString(), PublisherConsumer.CollectWrapper(910192922 ^ 911008122) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j]._BridgeDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296302068), PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723075567) + i.ToString(), PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777063954) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j].m_ResolverDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179434705), PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48741723) + i.ToString(), PublisherConsumer.CollectWrapper(355292865 ^ 354534913) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j].issuerDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(466093610 ^ 465863918), PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510150435) + i.ToString(), PublisherConsumer.CollectWrapper(-67209517 ^ -67967427) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j].mappingDic.ToString());
					// The composer flag is written last as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-193735 ^ -947715), PublisherConsumer.CollectWrapper(-267676675 ^ -267915377) + i.ToString(), PublisherConsumer.CollectWrapper(-163098292 ^ -162807728) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.composerIdentifier[j]._ObserverDic ? PublisherConsumer.CollectWrapper(-1011626519 ^ -1011638155) : PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479551470));
				}
				// A serializer record has a raw string, four ToString fields, one AssetIdentifier
				// field, two tick values, two ToString fields and a flag label.
				int serializerCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777067588), PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955473742) + i.ToString(), PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987750277), serializerCount.ToString());
				for (int j = 0; j < serializerCount; j++)
				{
					// The first serializer field is written as it is, so null is not converted.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1424833727 ^ 1424080507), PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169512812) + i.ToString(), PublisherConsumer.CollectWrapper(1495819650 ^ 1495594202) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier[j].m_ParamDic);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955964), PublisherConsumer.CollectWrapper(~578237711 ^ -578505086) + i.ToString(), PublisherConsumer.CollectWrapper(~217886587 ^ -217071360) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier[j]._ExpressionDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(439760775 ^ 440055107), PublisherConsumer.CollectWrapper(1495819650 ^ 1495538160) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468491182) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier[j]._DatabaseDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1093534897 ^ 1092781685), PublisherConsumer.CollectWrapper(-1335212145 ^ -1335477251) + i.ToString(), PublisherConsumer.CollectWrapper(692693301 ^ 692402417) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier[j].clientDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48710637), PublisherConsumer.CollectWrapper(~-888753555 ^ 888484320) + i.ToString(), PublisherConsumer.CollectWrapper(1945809164 ^ 1945510126) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier[j]._TagDic.ToString());
					// This serializer field is converted through ProcessParser.AssetIdentifier.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2058502531 ^ 2059322183), PublisherConsumer.CollectWrapper(~-239782342 ^ 239515063) + i.ToString(), PublisherConsumer.CollectWrapper(255643143 ^ 254827523) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier[j].classDic).ToString());
					// Two serializer dates are stored as tick counts.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773078023), PublisherConsumer.CollectWrapper(1670719953 ^ 1670993315) + i.ToString(), PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619431458) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier[j]._InfoDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~217886587 ^ -217066944), PublisherConsumer.CollectWrapper(-1011626519 ^ -1010847333) + i.ToString(), PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147019941) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier[j]._RepositoryDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~1552958181 ^ -1553776674), PublisherConsumer.CollectWrapper(12509618 ^ 11705792) + i.ToString(), PublisherConsumer.CollectWrapper(236375648 ^ 236608738) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier[j].reponseDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490808), PublisherConsumer.CollectWrapper(~578237711 ^ -578505086) + i.ToString(), PublisherConsumer.CollectWrapper(910192922 ^ 911008688) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier[j].m_MerchantDic.ToString());
					// The serializer flag is written last as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63485716), PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619391098) + i.ToString(), PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685166222) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.serializerIdentifier[j]._ProcessorDic ? PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773378911) : PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100068538));
				}
				// An observer record is shorter. It has a raw string, three ToString fields, one
				// AssetIdentifier field, one tick value, one ToString field and a flag label.
				int observerCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier._ObserverIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181891124), PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773112497) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601033977), observerCount.ToString());
				for (int j = 0; j < observerCount; j++)
				{
					// The first observer field is a string written as it is.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360304055), PublisherConsumer.CollectWrapper(-931686993 ^ -931403299) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169536526) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ObserverIdentifier[j].m_ContainerDic);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173412396), PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63457698) + i.ToString(), PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48703253) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ObserverIdentifier[j].m_TemplateDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1655371632 ^ -1655076268), PublisherConsumer.CollectWrapper(654081944 ^ 653263850) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670826247) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ObserverIdentifier[j].parserDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1308288761 ^ -1307993149), PublisherConsumer.CollectWrapper(-796822391 ^ -796063493) + i.ToString(), PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206732033) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ObserverIdentifier[j].m_AttributeDic.ToString());
					// This observer field goes through ProcessParser.AssetIdentifier before being
					// written.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~-216759383 ^ 216530578), PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651745) + i.ToString(), PublisherConsumer.CollectWrapper(95868000 ^ 96094172) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier._ObserverIdentifier[j].m_IdentifierDic).ToString());
					// This is the only date in an observer record, and it is written as Ticks.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1778028235 ^ 1777732623), PublisherConsumer.CollectWrapper(1424833727 ^ 1424048333) + i.ToString(), PublisherConsumer.CollectWrapper(-1932599474 ^ -1933423452) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ObserverIdentifier[j].errorDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-28374064 ^ -29128428), PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256062910) + i.ToString(), PublisherConsumer.CollectWrapper(282535672 ^ 282833636) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ObserverIdentifier[j]._PrototypeDic.ToString());
					// The observer flag is written last as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-163098292 ^ -162802808), PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827295436) + i.ToString(), PublisherConsumer.CollectWrapper(282535672 ^ 282833586) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ObserverIdentifier[j]._DicDic ? PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400742845) : PublisherConsumer.CollectWrapper(282535672 ^ 282526066));
				}
				// In a param record, the tick values are not adjacent. The third field and the
				// eighth field are the dates, and the AssetIdentifier field sits between them.
				int paramCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(185934115 ^ 186229735), PublisherConsumer.CollectWrapper(185934115 ^ 186211665) + i.ToString(), PublisherConsumer.CollectWrapper(-662181988 ^ -661949454), paramCount.ToString());
				for (int j = 0; j < paramCount; j++)
				{
					// The first param field is written without ToString, so null is passed
					// through.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(355292865 ^ 354538501), PublisherConsumer.CollectWrapper(-1327211176 ^ -1326964438) + i.ToString(), PublisherConsumer.CollectWrapper(833909565 ^ 834201527) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier[j].m_CreatorDic);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(466093610 ^ 465863918), PublisherConsumer.CollectWrapper(185934115 ^ 186211665) + i.ToString(), PublisherConsumer.CollectWrapper(439760775 ^ 440050495) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier[j]._InitializerDic.ToString());
					// This param date is stored as a tick count. The next date comes five fields
					// later.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1093534897 ^ 1092781685), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145731) + i.ToString(), PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17403667) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier[j]._TokenDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014212988), PublisherConsumer.CollectWrapper(712880184 ^ 712100938) + i.ToString(), PublisherConsumer.CollectWrapper(1670719953 ^ 1671019723) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier[j]._EventDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014212988), PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619391098) + i.ToString(), PublisherConsumer.CollectWrapper(255643143 ^ 254827321) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier[j].indexerDic.ToString());
					// This param field is converted through ProcessParser.AssetIdentifier.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820833277), PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488159633) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844705238) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier[j].tokenizerDic).ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1308288761 ^ -1307993149), PublisherConsumer.CollectWrapper(-218733230 ^ -218490592) + i.ToString(), PublisherConsumer.CollectWrapper(2093312584 ^ 2093612994) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier[j]._DefinitionDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827291770), PublisherConsumer.CollectWrapper(833909565 ^ 834146127) + i.ToString(), PublisherConsumer.CollectWrapper(12509618 ^ 11695110) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier[j].m_FactoryDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1538621723 ^ 1538851807), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296236870) + i.ToString(), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264952596) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier[j].decoratorDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~1443813108 ^ -1442993201), PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 291359430) + i.ToString(), PublisherConsumer.CollectWrapper(2088798262 ^ 2089557536) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier[j].m_RecordDic.ToString());
					// The param flag is last and stored as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601029843), PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488159633) + i.ToString(), PublisherConsumer.CollectWrapper(~-888753555 ^ 888527826) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ParamIdentifier[j].globalDic ? PublisherConsumer.CollectWrapper(1495819650 ^ 1495795742) : PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178606495));
				}
				// A rule record has a raw string, four ToString fields, one AssetIdentifier field,
				// two tick values, two ToString fields and a flag label.
				int ruleCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100389939), PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48744483) + i.ToString(), PublisherConsumer.CollectWrapper(-931686993 ^ -931462159), ruleCount.ToString());
				for (int j = 0; j < ruleCount; j++)
				{
					// The first rule field is a raw string.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1011626519 ^ -1010872531), PublisherConsumer.CollectWrapper(-1308288761 ^ -1308007051) + i.ToString(), PublisherConsumer.CollectWrapper(-362224918 ^ -362515308) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier[j].m_ObjectDic);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224547631), PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773112497) + i.ToString(), PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063953556) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier[j].m_FacadeDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083075508), PublisherConsumer.CollectWrapper(-790105775 ^ -789869277) + i.ToString(), PublisherConsumer.CollectWrapper(-696088460 ^ -695329108) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier[j].baseDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773078023), PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158387106) + i.ToString(), PublisherConsumer.CollectWrapper(255643143 ^ 254826747) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier[j].m_ExceptionDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256101132), PublisherConsumer.CollectWrapper(206256826 ^ 205997768) + i.ToString(), PublisherConsumer.CollectWrapper(-163098292 ^ -162806164) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier[j]._SpecificationDic.ToString());
					// This rule field goes through ProcessParser.AssetIdentifier.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48710637), PublisherConsumer.CollectWrapper(-163098292 ^ -162845378) + i.ToString(), PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987748851) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier[j]._RequestDic).ToString());
					// Two rule dates are written as Ticks.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-931686993 ^ -931457173), PublisherConsumer.CollectWrapper(2088798262 ^ 2089612356) + i.ToString(), PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63480484) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier[j].m_PolicyDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1747715642 ^ -1746961662), PublisherConsumer.CollectWrapper(604242820 ^ 604536822) + i.ToString(), PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117494973) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier[j].connectionDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178692844), PublisherConsumer.CollectWrapper(1825464351 ^ 1824660589) + i.ToString(), PublisherConsumer.CollectWrapper(1093534897 ^ 1092785001) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier[j].m_TestsDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107223), PublisherConsumer.CollectWrapper(236375648 ^ 236630546) + i.ToString(), PublisherConsumer.CollectWrapper(2058502531 ^ 2059327877) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier[j].authenticationDic.ToString());
					// The rule flag is written last as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179434705), PublisherConsumer.CollectWrapper(680025811 ^ 679748257) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100291332) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.ruleIdentifier[j]._ParamsDic ? PublisherConsumer.CollectWrapper(-1655371632 ^ -1655347956) : PublisherConsumer.CollectWrapper(-383933750 ^ -383941312));
				}
				// An info record contains two raw strings, two flags and a font. The font is
				// written as three entries: name, size and style. A null font reference throws
				// NullReferenceException at the name, after the info record's first four fields
				// have already been written.
				int infoCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662511786), PublisherConsumer.CollectWrapper(712880184 ^ 712100938) + i.ToString(), PublisherConsumer.CollectWrapper(680025811 ^ 679790213), infoCount.ToString());
				for (int j = 0; j < infoCount; j++)
				{
					// The first info field is a string written as it is.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-267676675 ^ -267972295), PublisherConsumer.CollectWrapper(293226007 ^ 292960869) + i.ToString(), PublisherConsumer.CollectWrapper(508907435 ^ 509204423) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j].statusDic);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(654081944 ^ 653327708), PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173365918) + i.ToString(), PublisherConsumer.CollectWrapper(-1011626519 ^ -1010870915) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j]._ProducerDic.ToString());
					// Unlike the other groups, info records have a flag in the middle as well as
					// at the end. Both are written as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020380), PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619391098) + i.ToString(), PublisherConsumer.CollectWrapper(206256826 ^ 206021128) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j].customerDic ? PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477038224) : PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595972492));
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(651230404 ^ 651984384), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296236870) + i.ToString(), PublisherConsumer.CollectWrapper(~1068303928 ^ -1067556581) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j].m_ExporterDic.ToString());
					// The font's family name is written as plain text.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636786994), PublisherConsumer.CollectWrapper(-1094925427 ^ -1095712769) + i.ToString(), PublisherConsumer.CollectWrapper(~578237711 ^ -578530318) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j]._CollectionDic.Name);
					// Size is a float, and float.ToString() formats with the current culture. For
					// example, 9.75 is written as "9,75" under a culture that uses a comma as the
					// decimal separator, so the text depends on the culture in effect when saving.
					// Only the number is written, not the font's unit.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(654081944 ^ 653327708), PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1280978798) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773072861) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j]._CollectionDic.Size.ToString());
					// Style is a flags enum, written as its numeric value cast to byte rather than
					// by name. Bold = 1, Italic = 2, Underline = 4 and Strikeout = 8, so Bold with
					// Underline is written as "5". All four combined is 15, which fits in a byte.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1327211176 ^ -1326915684), PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178674778) + i.ToString(), PublisherConsumer.CollectWrapper(1402013900 ^ 1402835446) + j.ToString(), ((byte)ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j]._CollectionDic.Style).ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-790105775 ^ -789875819), PublisherConsumer.CollectWrapper(~217886587 ^ -217109258) + i.ToString(), PublisherConsumer.CollectWrapper(282535672 ^ 282836896) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j].interceptorDic.ToString());
					// This second raw string field is written without ToString, so null reaches
					// DisableAlgo as it is.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1282978579 ^ 1282683351), PublisherConsumer.CollectWrapper(-383933750 ^ -384704840) + i.ToString(), PublisherConsumer.CollectWrapper(-1932599474 ^ -1933425090) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j].adapterDic);
					// The only date in an info record is stored as a tick count.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(654081944 ^ 653327708), PublisherConsumer.CollectWrapper(~-992330104 ^ 992591109) + i.ToString(), PublisherConsumer.CollectWrapper(1424833727 ^ 1424074029) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j]._WriterDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179434705), PublisherConsumer.CollectWrapper(282535672 ^ 282811018) + i.ToString(), PublisherConsumer.CollectWrapper(1945809164 ^ 1945512116) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j]._OrderDic.ToString());
					// The closing info flag is written as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619435728), PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968649202) + i.ToString(), PublisherConsumer.CollectWrapper(19681376 ^ 18926010) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.infoIdentifier[j]._InvocationDic ? PublisherConsumer.CollectWrapper(-1867027060 ^ -1867055088) : PublisherConsumer.CollectWrapper(~1552958181 ^ -1552967024));
				}
				// A response record has a raw string, four ToString fields, one AssetIdentifier
				// field, two tick values, two ToString fields and a flag label.
				int responseCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827291770), PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224598425) + i.ToString(), PublisherConsumer.CollectWrapper(-1308288761 ^ -1308000011), responseCount.ToString());
				for (int j = 0; j < responseCount; j++)
				{
					// The first response field is written as it is.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083075508), PublisherConsumer.CollectWrapper(~-888753555 ^ 888484320) + i.ToString(), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878187169) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier[j]._ReaderDic);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147015735), PublisherConsumer.CollectWrapper(833909565 ^ 834146127) + i.ToString(), PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28745152) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier[j].m_MockDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2058502531 ^ 2059322183), PublisherConsumer.CollectWrapper(604242820 ^ 604536822) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820835167) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier[j].m_AccountDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179434705), PublisherConsumer.CollectWrapper(-1360532851 ^ -1360292097) + i.ToString(), PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117494163) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier[j].m_AttrDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685162140), PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206738657) + i.ToString(), PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987747345) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier[j].m_MessageDic.ToString());
					// This response field is converted through ProcessParser.AssetIdentifier.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1867027060 ^ -1866731704), PublisherConsumer.CollectWrapper(654081944 ^ 653263850) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100291040) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier[j].m_ImporterDic).ToString());
					// Two response dates are stored as Ticks.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(255643143 ^ 254823619), PublisherConsumer.CollectWrapper(508907435 ^ 509162457) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608209804) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier[j].methodDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-931686993 ^ -931457173), PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224598425) + i.ToString(), PublisherConsumer.CollectWrapper(~217886587 ^ -217068626) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier[j].serviceDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(604242820 ^ 604537152), PublisherConsumer.CollectWrapper(-751595732 ^ -750783650) + i.ToString(), PublisherConsumer.CollectWrapper(654081944 ^ 653321410) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier[j]._AdvisorDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250985388), PublisherConsumer.CollectWrapper(654081944 ^ 653263850) + i.ToString(), PublisherConsumer.CollectWrapper(-362224918 ^ -362514068) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier[j].m_RegDic.ToString());
					// The response flag is written last as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(355292865 ^ 354538501), PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510150435) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636780612) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._ReponseIdentifier[j]._PageDic ? PublisherConsumer.CollectWrapper(-383933750 ^ -383922346) : PublisherConsumer.CollectWrapper(-28374064 ^ -28365734));
				}
				// Each database record carries its own nested list. Its count and elements are
				// written between the record's scalar fields and its closing flag.
				int databaseCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-929956908 ^ -929203952), PublisherConsumer.CollectWrapper(12509618 ^ 11705792) + i.ToString(), PublisherConsumer.CollectWrapper(~-58467288 ^ 57718789), databaseCount.ToString());
				for (int j = 0; j < databaseCount; j++)
				{
					// The first database field is a raw string.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107223), PublisherConsumer.CollectWrapper(~-216759383 ^ 216465444) + i.ToString(), PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479847314) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j]._HelperDic);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26641306), PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147043969) + i.ToString(), PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372602192) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j].m_PoolDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-796822391 ^ -796002739), PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662456860) + i.ToString(), PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645797222) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j].workerDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(282535672 ^ 282829884), PublisherConsumer.CollectWrapper(1945809164 ^ 1945554302) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100292528) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j].m_GetterDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100389939), PublisherConsumer.CollectWrapper(439760775 ^ 440028149) + i.ToString(), PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158346108) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j].m_SingletonDic.ToString());
					// This database field goes through ProcessParser.AssetIdentifier.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~-992330104 ^ 992560051), PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685157422) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608209314) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j].annotationDic).ToString());
					// Two database dates are stored as tick counts.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(712880184 ^ 712061692), PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772542554) + i.ToString(), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100387827) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j].m_RegistryDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~1552958181 ^ -1553776674), PublisherConsumer.CollectWrapper(~-239782342 ^ 239515063) + i.ToString(), PublisherConsumer.CollectWrapper(692693301 ^ 692401167) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j].comparatorDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~-239782342 ^ 239487745), PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619391098) + i.ToString(), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264954760) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j]._BroadcasterDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685162140), PublisherConsumer.CollectWrapper(~-992330104 ^ 992591109) + i.ToString(), PublisherConsumer.CollectWrapper(2088798262 ^ 2089555348) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j].m_FieldDic.ToString());
					// The nested list count is written before its elements, inside database record
					// j. This is the second three-level structure in this method.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820833277), PublisherConsumer.CollectWrapper(1538621723 ^ 1538915689) + i.ToString(), PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645797098) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j]._ProcDic.Count.ToString());
					// Count is read on every iteration, so the list must not change while it is
					// being written. Otherwise the stored count and the written elements can
					// differ.
					for (int k = 0; k < ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j]._ProcDic.Count; k++)
					{
						// The sub-key joins j and k with a separator label, as for the
						// interceptors. For j = 0 and k = 3 it is label + "0" + separator + "3".
						// Each element is written with its own ToString.
						DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(355292865 ^ 354538501), PublisherConsumer.CollectWrapper(604242820 ^ 604536822) + i.ToString(), PublisherConsumer.CollectWrapper(2089830559 ^ 2090653341) + j.ToString() + PublisherConsumer.CollectWrapper(~217886587 ^ -217885574) + k.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j]._ProcDic[k].ToString());
					}
					// The database flag is written after the nested list, as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1945809164 ^ 1945514952), PublisherConsumer.CollectWrapper(-1360532851 ^ -1360292097) + i.ToString(), PublisherConsumer.CollectWrapper(-1622950589 ^ -1622203547) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._DatabaseIdentifier[j]._ResolverValue ? PublisherConsumer.CollectWrapper(604242820 ^ 604270104) : PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49014435));
				}
				// A repository record has a raw string, four ToString fields, one AssetIdentifier
				// field, two tick values, two ToString fields and a flag label.
				int repositoryCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596210882), PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777118450) + i.ToString(), PublisherConsumer.CollectWrapper(1945809164 ^ 1945513792), repositoryCount.ToString());
				for (int j = 0; j < repositoryCount; j++)
				{
					// The first repository field is written without ToString.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178692844), PublisherConsumer.CollectWrapper(-1094925427 ^ -1095712769) + i.ToString(), PublisherConsumer.CollectWrapper(-67209517 ^ -67966787) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier[j]._PrototypeIdentifier);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2009429965 ^ 2009724169), PublisherConsumer.CollectWrapper(-383933750 ^ -384704840) + i.ToString(), PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117493177) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier[j]._ConsumerIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~-992330104 ^ 992560051), PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608233732) + i.ToString(), PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281019348) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier[j].m_AttributeIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-662181988 ^ -661953192), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145731) + i.ToString(), PublisherConsumer.CollectWrapper(~471614233 ^ -470867436) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier[j].wrapperIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(712880184 ^ 712061692), PublisherConsumer.CollectWrapper(1093534897 ^ 1092778179) + i.ToString(), PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968689304) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier[j].rulesIdentifier.ToString());
					// This repository field is converted through ProcessParser.AssetIdentifier.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662511786), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296236870) + i.ToString(), PublisherConsumer.CollectWrapper(1945809164 ^ 1945513550) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier[j]._CandidateIdentifier).ToString());
					// Two repository dates are written as Ticks.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(65890311 ^ 65137347), PublisherConsumer.CollectWrapper(255643143 ^ 254849653) + i.ToString(), PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224540315) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier[j].algoIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296302068), PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147043969) + i.ToString(), PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372602568) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier[j].m_DicIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2089830559 ^ 2090650203), PublisherConsumer.CollectWrapper(-1932599474 ^ -1933401284) + i.ToString(), PublisherConsumer.CollectWrapper(1495819650 ^ 1495595610) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier[j].templateIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250985388), PublisherConsumer.CollectWrapper(-384376539 ^ -384131753) + i.ToString(), PublisherConsumer.CollectWrapper(1424833727 ^ 1424071863) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier[j].m_ValueIdentifier.ToString());
					// The repository flag is last and written as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179434705), PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827295436) + i.ToString(), PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281028904) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.repositoryIdentifier[j].m_SetterIdentifier ? PublisherConsumer.CollectWrapper(~-888753555 ^ 888741902) : PublisherConsumer.CollectWrapper(2088798262 ^ 2088808380));
				}
				// Merchant records and the client records below read the same field names in the
				// same order. They have four ToString-or-raw fields, one tick value, one more
				// ToString field and a flag label, and no AssetIdentifier field. The two arrays
				// are kept apart only by their labels.
				int merchantCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_MerchantIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196345), PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955473742) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608216362), merchantCount.ToString());
				for (int j = 0; j < merchantCount; j++)
				{
					// The first merchant field is a string written as it is.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-929956908 ^ -929203952), PublisherConsumer.CollectWrapper(2009429965 ^ 2009664447) + i.ToString(), PublisherConsumer.CollectWrapper(-1932599474 ^ -1933410510) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_MerchantIdentifier[j].valueDic);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987745407), PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173365918) + i.ToString(), PublisherConsumer.CollectWrapper(1845708199 ^ 1846535433) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_MerchantIdentifier[j]._CandidateDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~1068303928 ^ -1067549949), PublisherConsumer.CollectWrapper(2058502531 ^ 2059288049) + i.ToString(), PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117492685) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_MerchantIdentifier[j].consumerDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~-216759383 ^ 216530578), PublisherConsumer.CollectWrapper(185934115 ^ 186211665) + i.ToString(), PublisherConsumer.CollectWrapper(-1622950589 ^ -1622204997) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_MerchantIdentifier[j]._SetterDic.ToString());
					// This is the only date in a merchant record, and it is stored as a tick
					// count.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(12509618 ^ 11690870), PublisherConsumer.CollectWrapper(~-216759383 ^ 216465444) + i.ToString(), PublisherConsumer.CollectWrapper(1514014283 ^ 1513269099) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_MerchantIdentifier[j].taskDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17406261), PublisherConsumer.CollectWrapper(1538621723 ^ 1538915689) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100297312) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_MerchantIdentifier[j].m_ListDic.ToString());
					// The merchant flag is written last as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510207381), PublisherConsumer.CollectWrapper(1111744931 ^ 1112514001) + i.ToString(), PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48698669) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_MerchantIdentifier[j]._PredicateDic ? PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510932685) : PublisherConsumer.CollectWrapper(~1552958181 ^ -1552967024));
				}
				// Client records use the same layout as merchant records, with a separate count
				// entry and separate labels.
				int clientCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ClientIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16520610), PublisherConsumer.CollectWrapper(2009429965 ^ 2009664447) + i.ToString(), PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083066606), clientCount.ToString());
				for (int j = 0; j < clientCount; j++)
				{
					// The first client field is written without ToString, so null passes through.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727767), PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476772222) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -181883726) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ClientIdentifier[j].valueDic);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~217886587 ^ -217066944), PublisherConsumer.CollectWrapper(~-58467288 ^ 57696165) + i.ToString(), PublisherConsumer.CollectWrapper(-1094925427 ^ -1095736731) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ClientIdentifier[j]._CandidateDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224547631), PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955473742) + i.ToString(), PublisherConsumer.CollectWrapper(2093312584 ^ 2093598788) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ClientIdentifier[j].consumerDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-790105775 ^ -789875819), PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100316994) + i.ToString(), PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147024089) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ClientIdentifier[j]._SetterDic.ToString());
					// This is the only date in a client record, and it is stored as Ticks.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~-239782342 ^ 239487745), PublisherConsumer.CollectWrapper(65890311 ^ 65082485) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819135883) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ClientIdentifier[j].taskDic.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~471614233 ^ -470860254), PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147043969) + i.ToString(), PublisherConsumer.CollectWrapper(466093610 ^ 465871952) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ClientIdentifier[j].m_ListDic.ToString());
					// The client flag is last and stored as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16520610), PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773112497) + i.ToString(), PublisherConsumer.CollectWrapper(508907435 ^ 509209865) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_ClientIdentifier[j]._PredicateDic ? PublisherConsumer.CollectWrapper(~-58467288 ^ 58478155) : PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595972492));
				}
				// A state record has a raw string, three ToString fields, one tick value, one
				// AssetIdentifier field, one ToString field and a flag label. Here the date comes
				// before the AssetIdentifier field.
				int stateCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_StateIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1011626519 ^ -1010872531), PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670784539) + i.ToString(), PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842342968), stateCount.ToString());
				for (int j = 0; j < stateCount; j++)
				{
					// The first state field is a raw string.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-67209517 ^ -67963881), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264929930) + i.ToString(), PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723099507) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_StateIdentifier[j]._SystemDic);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2088798262 ^ 2089552626), PublisherConsumer.CollectWrapper(2093312584 ^ 2093553210) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601038137) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_StateIdentifier[j].valDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(206256826 ^ 206026878), PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651745) + i.ToString(), PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48699189) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_StateIdentifier[j]._PublisherDic.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662511786), PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16575256) + i.ToString(), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878189349) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_StateIdentifier[j]._StructDic.ToString());
					// The state date is written as a tick count ahead of the converted field.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(~1068303928 ^ -1067549949), PublisherConsumer.CollectWrapper(2089830559 ^ 2090611949) + i.ToString(), PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063948778) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_StateIdentifier[j].m_RoleDic.Ticks.ToString());
					// This state field goes through ProcessParser.AssetIdentifier.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601029843), PublisherConsumer.CollectWrapper(-875163803 ^ -874876137) + i.ToString(), PublisherConsumer.CollectWrapper(1282978579 ^ 1282676507) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_StateIdentifier[j]._RefDic).ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773078023), PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651745) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608215372) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_StateIdentifier[j].threadDic.ToString());
					// The state flag is written last as one of two labels.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361044), PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651745) + i.ToString(), PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476729230) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier.m_StateIdentifier[j]._ItemDic ? PublisherConsumer.CollectWrapper(-1094925427 ^ -1094930927) : PublisherConsumer.CollectWrapper(-631920422 ^ -631926960));
				}
				// The tag array is the last group written for each item. Its record has a raw
				// string, three ToString fields, one AssetIdentifier field, and then tick values
				// and ToString fields in alternating order, ending with a flag label.
				int tagCount = ProcessParser.testsAlgo[i].m_BridgeIdentifier._TagIdentifier.Length;
				DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662511786), PublisherConsumer.CollectWrapper(~1552958181 ^ -1553743512) + i.ToString(), PublisherConsumer.CollectWrapper(-28374064 ^ -29118622), tagCount.ToString());
				for (int j = 0; j < tagCount; j++)
				{
					// The first tag field is written as it is, so null is not converted.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636786994), PublisherConsumer.CollectWrapper(~-992330104 ^ 992591109) + i.ToString(), PublisherConsumer.CollectWrapper(680025811 ^ 679803441) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._TagIdentifier[j].tokenIdentifier);
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169532890), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264929930) + i.ToString(), PublisherConsumer.CollectWrapper(692693301 ^ 692390929) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._TagIdentifier[j]._EventIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334780), PublisherConsumer.CollectWrapper(-67209517 ^ -68023647) + i.ToString(), PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476728912) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._TagIdentifier[j].factoryIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-1011626519 ^ -1010872531), PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600993381) + i.ToString(), PublisherConsumer.CollectWrapper(-1747715642 ^ -1746969528) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._TagIdentifier[j].indexerIdentifier.ToString());
					// This tag field is converted through ProcessParser.AssetIdentifier.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16520610), PublisherConsumer.CollectWrapper(~-58467288 ^ 57696165) + i.ToString(), PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1601036753) + j.ToString(), ProcessParser.AssetIdentifier(ProcessParser.testsAlgo[i].m_BridgeIdentifier._TagIdentifier[j].m_TokenizerIdentifier).ToString());
					// The two tag dates are separated by a ToString field, and both are stored as
					// Ticks.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513260175), PublisherConsumer.CollectWrapper(-1327211176 ^ -1326964438) + i.ToString(), PublisherConsumer.CollectWrapper(-1308288761 ^ -1307984123) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._TagIdentifier[j].initializerIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2058502531 ^ 2059322183), PublisherConsumer.CollectWrapper(654081944 ^ 653263850) + i.ToString(), PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856099927) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._TagIdentifier[j].printerIdentifier.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(2009429965 ^ 2009724169), PublisherConsumer.CollectWrapper(-1680602337 ^ -1680312467) + i.ToString(), PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476729742) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._TagIdentifier[j].m_DefinitionIdentifier.Ticks.ToString());
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510207381), PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147043969) + i.ToString(), PublisherConsumer.CollectWrapper(2009429965 ^ 2009714953) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._TagIdentifier[j].m_ParameterIdentifier.ToString());
					// The tag flag is the final entry written for item i. After it, the outer loop
					// moves to the next item.
					DescriptorBridgeVisitor.DisableAlgo(PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147015735), PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651745) + i.ToString(), PublisherConsumer.CollectWrapper(604242820 ^ 604546182) + j.ToString(), ProcessParser.testsAlgo[i].m_BridgeIdentifier._TagIdentifier[j].globalIdentifier ? PublisherConsumer.CollectWrapper(-662181988 ^ -662205952) : PublisherConsumer.CollectWrapper(692693301 ^ 692686527));
				}
			}
		}
	}
}
