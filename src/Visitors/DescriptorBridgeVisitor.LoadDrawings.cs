/*
 * Rebuilds the shared list ProcessParser.testsAlgo from string values returned by CountAlgo, with
 * one ParamBridgeVisitor entry per index up to a count that is read first. Every argument passed
 * to CountAlgo comes from PublisherConsumer.CollectWrapper, with the entry index appended to one
 * argument and, for array elements, the element index appended to another. For each entry the code
 * reads a few scalar fields, then fills nineteen arrays on a fresh RefPropertyWrapper. Each array
 * is sized by its own count and filled field by field, converting the text into int, float,
 * double, DateTime ticks, bool and Font values. An entry is added to the list only when at least
 * one of those arrays came out non-empty. Nothing is returned, so callers read the result from
 * ProcessParser.testsAlgo after the call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using mentor.Adapter;
using mentor.Composer;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Pools;
using mentor.Strategies;
using mentor.Wrappers;
namespace mentor.Visitors;

internal sealed partial class DescriptorBridgeVisitor
{
	/// <summary>
	/// Takes no input and returns nothing; its whole effect is the replacement of
	/// ProcessParser.testsAlgo. Any conversion failure propagates out of the method: int.Parse,
	/// long.Parse, float.Parse and double.Parse throw FormatException on non-numeric text,
	/// including an empty string. In that case testsAlgo keeps only the entries already added.
	/// </summary>
	internal static void ViewTemplate()
	{
		// Number of entries to read. A value of 0 or any negative number leaves the loop below
		// unrun, so testsAlgo ends up as an empty list. Here the fourth argument is a
		// CollectWrapper string, whereas most field reads below pass an empty string in that
		// position.
		int num = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(604242820 ^ 604537152), PublisherConsumer.CollectWrapper(604242820 ^ 604537178), "", PublisherConsumer.CollectWrapper(-931686993 ^ -931679707)));
		// The new list is assigned before any entry is read, so results from an earlier call are
		// discarded even if this call later throws. Code that reads testsAlgo while this method
		// runs sees the list grow one entry at a time.
		ProcessParser.testsAlgo = new List<ParamBridgeVisitor>();
		// The index i is used only to build lookup keys and to drive the count; it is not stored
		// on the entry.
		for (int i = 0; i < num; i++)
		{
			// default(...) starts the entry with every field at its zero or null value, so any
			// field the code below does not assign keeps that default when the entry is stored.
			ParamBridgeVisitor item = default(ParamBridgeVisitor);
			// The entry index is concatenated onto the second argument, so entry 3 is looked up
			// with that prefix string followed by the text "3". The concatenation uses
			// int.ToString, which gives plain digits for these non-negative indexes.
			item.m_InterpreterIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361044), PublisherConsumer.CollectWrapper(~578237711 ^ -578505086) + i, PublisherConsumer.CollectWrapper(-1932599474 ^ -1933419102), "");
			// float.Parse uses the current culture. Under a culture whose decimal separator is a
			// comma, the text "1.5" is not read as one and a half. The same holds for every float
			// and double read in this method.
			item.issuerIdentifier = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361044), PublisherConsumer.CollectWrapper(833909565 ^ 834146127) + i, PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296807144), ""));
			item.contextIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48707221), PublisherConsumer.CollectWrapper(~-58467288 ^ 57696165) + i, PublisherConsumer.CollectWrapper(~-992330104 ^ 992591477), "");
			// This integer field is read with an empty fourth argument like the other scalar
			// reads, so a missing or non-numeric value makes int.Parse throw and stops the whole
			// load.
			item._ManagerIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1308288761 ^ -1307993149), PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723075567) + i, PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723107481), ""));
			// Each entry gets its own RefPropertyWrapper. All arrays below are resized through ref
			// on its fields, which stores a newly sized array back into the field.
			item.m_BridgeIdentifier = new RefPropertyWrapper();
			// Becomes true as soon as any of the nineteen array counts read below is positive. At
			// the end of the entry it decides whether the entry is kept.
			bool flag = false;
			// Count for the first array. The explicit i.ToString() yields the same text as the
			// implicit concatenation used everywhere else, so keys are built the same way.
			int num2 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1093534897 ^ 1092781685), PublisherConsumer.CollectWrapper(~1068303928 ^ -1067547211) + i.ToString(), PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 636786902), PublisherConsumer.CollectWrapper(-384376539 ^ -384383313)));
			// Only a strictly positive count marks the entry as worth keeping. A count of 0 still
			// reaches Array.Resize and leaves an empty, non-null array.
			if (num2 > 0)
			{
				flag = true;
			}
			// Array.Resize throws ArgumentOutOfRangeException for a negative size. A negative
			// count therefore aborts the whole load here rather than being treated as zero; the
			// positive-count check above simply skipped it.
			Array.Resize(ref item.m_BridgeIdentifier.mappingIdentifier, num2);
			// Elements are filled in index order. The element index is appended to the third
			// argument, so element 0 of entry 2 is read with the second argument ending in "2" and
			// the third ending in "0".
			for (int j = 0; j < num2; j++)
			{
				// String fields are stored exactly as CountAlgo returns them, with no trimming or
				// conversion.
				item.m_BridgeIdentifier.mappingIdentifier[j].m_AdapterIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(~-308220313 ^ 307467100), PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173365918) + i, PublisherConsumer.CollectWrapper(12509618 ^ 11690736) + j, "");
				item.m_BridgeIdentifier.mappingIdentifier[j].productIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(12509618 ^ 11690870), PublisherConsumer.CollectWrapper(604242820 ^ 604536822) + i, PublisherConsumer.CollectWrapper(206256826 ^ 206027212) + j, ""));
				item.m_BridgeIdentifier.mappingIdentifier[j].m_ProducerIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820833277), PublisherConsumer.CollectWrapper(-1094925427 ^ -1095712769) + i, PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490460) + j, ""));
				// The integer read here is not stored directly: it is handed to
				// ProcessParser.StartIdentifier and the result is stored. Unlike the neighbouring
				// int reads, this one passes a non-empty fourth argument. The same pattern recurs
				// once in almost every array below.
				item.m_BridgeIdentifier.mappingIdentifier[j].customerIdentifier = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117500383), PublisherConsumer.CollectWrapper(-696088460 ^ -695274490) + i, PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181891390) + j, PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15773936))));
				// Length of a nested list inside this element. Because this count never goes
				// through Array.Resize, a negative value just skips the inner loop instead of
				// throwing. It also never sets flag, so a positive value here alone does not keep
				// an entry.
				int num3 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334780), PublisherConsumer.CollectWrapper(~-308220313 ^ 307457514) + i, PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173412632) + j, PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265178482)));
				// A fresh list is created for every element, even when the nested count is 0, so
				// interceptorIdentifier is always empty rather than null when nothing is read.
				item.m_BridgeIdentifier.mappingIdentifier[j].interceptorIdentifier = new List<SetterManagerAdapter>();
				// Inner elements are built as separate values and appended, so list order follows
				// k.
				for (int k = 0; k < num3; k++)
				{
					SetterManagerAdapter item2 = default(SetterManagerAdapter);
					// Because the third argument starts with a string, j and k are appended as
					// text rather than added. For j = 1 and k = 4 the argument is the prefix, then
					// "1", then a separator string, then "4", so "1"+"4" and "14" cannot collide.
					item2.invocationIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360304055), PublisherConsumer.CollectWrapper(255643143 ^ 254849653) + i, PublisherConsumer.CollectWrapper(-218733230 ^ -218439384) + j + PublisherConsumer.CollectWrapper(1825464351 ^ 1825465569) + k, ""));
					// double.Parse here is subject to the same current-culture rules as the float
					// reads.
					item2._DispatcherIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-67209517 ^ -67963881), PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777118450) + i, PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 291320464) + j + PublisherConsumer.CollectWrapper(2089830559 ^ 2089831521) + k, ""));
					// The stored text is a tick count: long.Parse gives the ticks, and new
					// DateTime(long) throws ArgumentOutOfRangeException for values below 0 or
					// above DateTime.MaxValue.Ticks. A stored "0" becomes DateTime.MinValue, and
					// every result has DateTimeKind.Unspecified.
					item2.collectionIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1094925427 ^ -1095745207), PublisherConsumer.CollectWrapper(-796822391 ^ -796063493) + i, PublisherConsumer.CollectWrapper(255643143 ^ 254822991) + j + PublisherConsumer.CollectWrapper(508907435 ^ 508906325) + k, "")));
					// item2 is filled completely before this Add, so the list receives the
					// finished value.
					item.m_BridgeIdentifier.mappingIdentifier[j].interceptorIdentifier.Add(item2);
				}
				// Booleans are derived by string equality against a CollectWrapper value. The ==
				// operator on strings is ordinal and case-sensitive, so any other text, including
				// the same word in different letter case, gives false.
				item.m_BridgeIdentifier.mappingIdentifier[j].m_ExporterIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(466093610 ^ 465863918), PublisherConsumer.CollectWrapper(-193735 ^ -952501) + i, PublisherConsumer.CollectWrapper(-1360532851 ^ -1360302555) + j, PublisherConsumer.CollectWrapper(-362224918 ^ -362232480)) == PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256844884);
			}
			// Count for the second array, read with the same entry-index key scheme as the first.
			// It can also set flag.
			int num4 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117500383), PublisherConsumer.CollectWrapper(~217886587 ^ -217109258) + i, PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662512290), PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174175590)));
			if (num4 > 0)
			{
				flag = true;
			}
			// Same resize rule as the first array: zero gives an empty array and a negative count
			// throws.
			Array.Resize(ref item.m_BridgeIdentifier.m_PropertyIdentifier, num4);
			for (int l = 0; l < num4; l++)
			{
				// The property, mapper and descriptor arrays are filled with the same eleven
				// fields in the same order, each under its own set of keys. A change to the field
				// layout has to be repeated in all three loops.
				item.m_BridgeIdentifier.m_PropertyIdentifier[l]._PredicateIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181891124), PublisherConsumer.CollectWrapper(-383933750 ^ -384704840) + i, PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987744851) + l, "");
				// Integer fields in these elements fail the whole load on non-numeric text, just
				// like the scalar fields at the top of the entry.
				item.m_BridgeIdentifier.m_PropertyIdentifier[l].m_ItemIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179434705), PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224598425) + i, PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117499405) + l, ""));
				item.m_BridgeIdentifier.m_PropertyIdentifier[l]._ThreadIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-193735 ^ -947715), PublisherConsumer.CollectWrapper(2009429965 ^ 2009664447) + i, PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950861833) + l, ""));
				item.m_BridgeIdentifier.m_PropertyIdentifier[l].m_StructIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100289012), PublisherConsumer.CollectWrapper(2088798262 ^ 2089612356) + i, PublisherConsumer.CollectWrapper(-1932599474 ^ -1933420012) + l, ""));
				item.m_BridgeIdentifier.m_PropertyIdentifier[l].utilsIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296302068), PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608233732) + i, PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645790792) + l, ""));
				// As in the first array, the parsed integer is passed through
				// ProcessParser.StartIdentifier before being stored.
				item.m_BridgeIdentifier.m_PropertyIdentifier[l].m_CreatorIdentifier = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1011626519 ^ -1010872531), PublisherConsumer.CollectWrapper(-929956908 ^ -929200218) + i, PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968687646) + l, PublisherConsumer.CollectWrapper(833909565 ^ 833901751))));
				// Both timestamps in this element are tick counts converted the same way as in the
				// nested list above.
				item.m_BridgeIdentifier.m_PropertyIdentifier[l].m_WatcherIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196345), PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 636774276) + i, PublisherConsumer.CollectWrapper(-631920422 ^ -631689956) + l, "")));
				item.m_BridgeIdentifier.m_PropertyIdentifier[l].configIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014212988), PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842398858) + i, PublisherConsumer.CollectWrapper(-1747715642 ^ -1746961358) + l, "")));
				item.m_BridgeIdentifier.m_PropertyIdentifier[l]._RoleIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 291320944), PublisherConsumer.CollectWrapper(910192922 ^ 910953832) + i, PublisherConsumer.CollectWrapper(-815998929 ^ -816816627) + l, ""));
				item.m_BridgeIdentifier.m_PropertyIdentifier[l]._ValIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-696088460 ^ -695334224), PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117501801) + i, PublisherConsumer.CollectWrapper(-696088460 ^ -695333320) + l, ""));
				// The ordinal comparison against a CollectWrapper value turns the returned text
				// into the bool; any other value, including the fourth argument's string if that
				// is what comes back, compares by the same exact rule.
				item.m_BridgeIdentifier.m_PropertyIdentifier[l].iteratorIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(-383933750 ^ -384753650), PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662456860) + i, PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100388993) + l, PublisherConsumer.CollectWrapper(-362224918 ^ -362232480)) == PublisherConsumer.CollectWrapper(~217886587 ^ -217891560);
			}
			// Count for the mapper array, which uses the same element layout as the property array
			// but different keys.
			int num5 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~217886587 ^ -217066944), PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827295436) + i, PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372600824), PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013451830)));
			if (num5 > 0)
			{
				flag = true;
			}
			// Resized on the same RefPropertyWrapper instance, so the earlier arrays on this entry
			// are left untouched.
			Array.Resize(ref item.m_BridgeIdentifier._MapperIdentifier, num5);
			for (int m = 0; m < num5; m++)
			{
				// The element fields follow the same order as in the property loop: string, int,
				// two doubles, int, the StartIdentifier-converted value, two tick timestamps, two
				// ints, then the bool.
				item.m_BridgeIdentifier._MapperIdentifier[m]._PredicateIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(2009429965 ^ 2009724169), PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256062910) + i, PublisherConsumer.CollectWrapper(282535672 ^ 282828882) + m, "");
				item.m_BridgeIdentifier._MapperIdentifier[m].m_ItemIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777067588), PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206738657) + i, PublisherConsumer.CollectWrapper(-1335212145 ^ -1335443107) + m, ""));
				item.m_BridgeIdentifier._MapperIdentifier[m]._ThreadIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772599532), PublisherConsumer.CollectWrapper(-1011626519 ^ -1010847333) + i, PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1601028839) + m, ""));
				item.m_BridgeIdentifier._MapperIdentifier[m].m_StructIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-790105775 ^ -789875819), PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65382950) + i, PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178693922) + m, ""));
				item.m_BridgeIdentifier._MapperIdentifier[m].utilsIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~33683919 ^ -34437900), PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256062910) + i, PublisherConsumer.CollectWrapper(680025811 ^ 679795191) + m, ""));
				item.m_BridgeIdentifier._MapperIdentifier[m].m_CreatorIdentifier = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878180981), PublisherConsumer.CollectWrapper(2088798262 ^ 2089612356) + i, PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479854374) + m, PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169752724))));
				item.m_BridgeIdentifier._MapperIdentifier[m].m_WatcherIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-696088460 ^ -695334224), PublisherConsumer.CollectWrapper(-193735 ^ -952501) + i, PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488129159) + m, "")));
				item.m_BridgeIdentifier._MapperIdentifier[m].configIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179434705), PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819190711) + i, PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608206586) + m, "")));
				item.m_BridgeIdentifier._MapperIdentifier[m]._RoleIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2058502531 ^ 2059322183), PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596216436) + i, PublisherConsumer.CollectWrapper(65890311 ^ 65138611) + m, ""));
				item.m_BridgeIdentifier._MapperIdentifier[m]._ValIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773078023), PublisherConsumer.CollectWrapper(~1068303928 ^ -1067547211) + i, PublisherConsumer.CollectWrapper(-696088460 ^ -695332948) + m, ""));
				// This bool is compared against its own CollectWrapper value, independent of the
				// comparison values used in the other arrays.
				item.m_BridgeIdentifier._MapperIdentifier[m].iteratorIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147015735), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443015303) + i, PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842336004) + m, PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510951643)) == PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477038224);
			}
			// Count for the expression array; its elements have a different field set from the
			// three previous arrays.
			int num6 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(95868000 ^ 96097956), PublisherConsumer.CollectWrapper(185934115 ^ 186211665) + i, PublisherConsumer.CollectWrapper(1495819650 ^ 1495592342), PublisherConsumer.CollectWrapper(692693301 ^ 692686527)));
			if (num6 > 0)
			{
				flag = true;
			}
			// A negative count throws here exactly as for the earlier arrays, since every array
			// count goes through Array.Resize.
			Array.Resize(ref item.m_BridgeIdentifier.m_ExpressionIdentifier, num6);
			for (int n = 0; n < num6; n++)
			{
				// Expression elements are read in this order: string, int, two doubles, int,
				// converted identifier, two timestamps, two ints, bool.
				item.m_BridgeIdentifier.m_ExpressionIdentifier[n]._SchemaIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596210882), PublisherConsumer.CollectWrapper(-796822391 ^ -796063493) + i, PublisherConsumer.CollectWrapper(1778028235 ^ 1777731327) + n, "");
				item.m_BridgeIdentifier.m_ExpressionIdentifier[n].specificationIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(236375648 ^ 236604580), PublisherConsumer.CollectWrapper(282535672 ^ 282811018) + i, PublisherConsumer.CollectWrapper(~-888753555 ^ 888522228) + n, ""));
				item.m_BridgeIdentifier.m_ExpressionIdentifier[n].m_StrategyIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1538621723 ^ 1538851807), PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48744483) + i, PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181893754) + n, ""));
				item.m_BridgeIdentifier.m_ExpressionIdentifier[n]._ServerIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1093534897 ^ 1092781685), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443015303) + i, PublisherConsumer.CollectWrapper(-1680602337 ^ -1680309331) + n, ""));
				item.m_BridgeIdentifier.m_ExpressionIdentifier[n]._RequestIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264955964), PublisherConsumer.CollectWrapper(1845708199 ^ 1846491605) + i, PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479850674) + n, ""));
				// The integer passes through ProcessParser.StartIdentifier, and this read also
				// supplies a CollectWrapper string as the fourth argument.
				item.m_BridgeIdentifier.m_ExpressionIdentifier[n]._ParamsIdentifier = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~1068303928 ^ -1067549949), PublisherConsumer.CollectWrapper(466093610 ^ 465861208) + i, PublisherConsumer.CollectWrapper(-631920422 ^ -631693276) + n, PublisherConsumer.CollectWrapper(-218733230 ^ -218742056))));
				item.m_BridgeIdentifier.m_ExpressionIdentifier[n].testsIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(651230404 ^ 651984384), PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639686370) + i, PublisherConsumer.CollectWrapper(~217886587 ^ -217065042) + n, "")));
				item.m_BridgeIdentifier.m_ExpressionIdentifier[n]._AuthenticationIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476739016), PublisherConsumer.CollectWrapper(1825464351 ^ 1824660589) + i, PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842336676) + n, "")));
				item.m_BridgeIdentifier.m_ExpressionIdentifier[n]._BaseIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(466093610 ^ 465863918), PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955473742) + i, PublisherConsumer.CollectWrapper(65890311 ^ 65134985) + n, ""));
				item.m_BridgeIdentifier.m_ExpressionIdentifier[n]._ExceptionIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1402013900 ^ 1402833416), PublisherConsumer.CollectWrapper(355292865 ^ 354495155) + i, PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083072716) + n, ""));
				// Only an exact ordinal match sets statusIdentifier to true.
				item.m_BridgeIdentifier.m_ExpressionIdentifier[n].statusIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173412396), PublisherConsumer.CollectWrapper(2058502531 ^ 2059288049) + i, PublisherConsumer.CollectWrapper(-163098292 ^ -162801498) + n, PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685925334)) == PublisherConsumer.CollectWrapper(1845708199 ^ 1845700667);
			}
			// Count for the descriptor array, the third one with the eleven-field layout.
			int num7 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-815998929 ^ -816817429), PublisherConsumer.CollectWrapper(654081944 ^ 653263850) + i, PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063954480), PublisherConsumer.CollectWrapper(1271835339 - 2091848708 ^ -820006579)));
			if (num7 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier.m_DescriptorIdentifier, num7);
			for (int num8 = 0; num8 < num7; num8++)
			{
				// Filled exactly like the property and mapper elements, so the same parse and
				// range rules apply to each field.
				item.m_BridgeIdentifier.m_DescriptorIdentifier[num8]._PredicateIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(-1747715642 ^ -1746961662), PublisherConsumer.CollectWrapper(-1747715642 ^ -1746958924) + i, PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147013849) + num8, "");
				item.m_BridgeIdentifier.m_DescriptorIdentifier[num8].m_ItemIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-931686993 ^ -931457173), PublisherConsumer.CollectWrapper(466093610 ^ 465861208) + i, PublisherConsumer.CollectWrapper(508907435 ^ 509199857) + num8, ""));
				item.m_BridgeIdentifier.m_DescriptorIdentifier[num8]._ThreadIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(12509618 ^ 11690870), PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169512812) + i, PublisherConsumer.CollectWrapper(651230404 ^ 651982404) + num8, ""));
				item.m_BridgeIdentifier.m_DescriptorIdentifier[num8].m_StructIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1663216723 ^ -1663970967), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443015303) + i, PublisherConsumer.CollectWrapper(439760775 ^ 440057125) + num8, ""));
				item.m_BridgeIdentifier.m_DescriptorIdentifier[num8].utilsIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48710637), PublisherConsumer.CollectWrapper(255643143 ^ 254849653) + i, PublisherConsumer.CollectWrapper(-67209517 ^ -67961833) + num8, ""));
				item.m_BridgeIdentifier.m_DescriptorIdentifier[num8].m_CreatorIdentifier = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(478703976 + 158313102 ^ 636786994), PublisherConsumer.CollectWrapper(-1663216723 ^ -1664012321) + i, PublisherConsumer.CollectWrapper(-193735 ^ -949805) + num8, PublisherConsumer.CollectWrapper(~217886587 ^ -217876722))));
				item.m_BridgeIdentifier.m_DescriptorIdentifier[num8].m_WatcherIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723107673), PublisherConsumer.CollectWrapper(-218733230 ^ -218490592) + i, PublisherConsumer.CollectWrapper(466093610 ^ 465866046) + num8, "")));
				item.m_BridgeIdentifier.m_DescriptorIdentifier[num8].configIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179434705), PublisherConsumer.CollectWrapper(-931686993 ^ -931403299) + i, PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596213058) + num8, "")));
				item.m_BridgeIdentifier.m_DescriptorIdentifier[num8]._RoleIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1049983191 - -621076882 ^ 1670830253), PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468500090) + i, PublisherConsumer.CollectWrapper(-751595732 ^ -750844840) + num8, ""));
				item.m_BridgeIdentifier.m_DescriptorIdentifier[num8]._ValIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(712880184 ^ 712061692), PublisherConsumer.CollectWrapper(-662181988 ^ -661939218) + i, PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955492508) + num8, ""));
				item.m_BridgeIdentifier.m_DescriptorIdentifier[num8].iteratorIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(833909565 ^ 834204153), PublisherConsumer.CollectWrapper(2089830559 ^ 2090611949) + i, PublisherConsumer.CollectWrapper(910192922 ^ 911014614) + num8, PublisherConsumer.CollectWrapper(1778028235 ^ 1778035009)) == PublisherConsumer.CollectWrapper(~1443813108 ^ -1443806057);
			}
			// Count for the stub array, whose elements carry more numeric and timestamp fields
			// than the earlier ones.
			int num9 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~-888753555 ^ 888524630), PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950925633) + i, PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401489869), PublisherConsumer.CollectWrapper(1514014283 ^ 1514021313)));
			if (num9 > 0)
			{
				flag = true;
			}
			// Zero still allocates an empty stub array on the wrapper.
			Array.Resize(ref item.m_BridgeIdentifier.stubIdentifier, num9);
			for (int num10 = 0; num10 < num9; num10++)
			{
				// Stub elements hold a string, an int, three doubles, an int, a converted
				// identifier, three tick timestamps, three ints and a bool. Any single bad value
				// among them aborts the load.
				item.m_BridgeIdentifier.stubIdentifier[num10]._RegIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777067588), PublisherConsumer.CollectWrapper(-193735 ^ -952501) + i, PublisherConsumer.CollectWrapper(185934115 ^ 186232113) + num10, "");
				item.m_BridgeIdentifier.stubIdentifier[num10].comparatorIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26641306), PublisherConsumer.CollectWrapper(-751595732 ^ -750783650) + i, PublisherConsumer.CollectWrapper(1845708199 ^ 1846528493) + num10, ""));
				item.m_BridgeIdentifier.stubIdentifier[num10].m_MessageIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63485716), PublisherConsumer.CollectWrapper(~578237711 ^ -578505086) + i, PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476735348) + num10, ""));
				item.m_BridgeIdentifier.stubIdentifier[num10].helperIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63485716), PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117501801) + i, PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179431095) + num10, ""));
				item.m_BridgeIdentifier.stubIdentifier[num10].workerIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1308288761 ^ -1307993149), PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685157422) + i, PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169533394) + num10, ""));
				item.m_BridgeIdentifier.stubIdentifier[num10].fieldIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-929956908 ^ -929203952), PublisherConsumer.CollectWrapper(910192922 ^ 910953832) + i, PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178695390) + num10, ""));
				// Converted through ProcessParser.StartIdentifier like the other identifier-style
				// fields.
				item.m_BridgeIdentifier.stubIdentifier[num10].m_GetterIdentifier = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1670719953 ^ 1671015189), PublisherConsumer.CollectWrapper(1945809164 ^ 1945554302) + i, PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182743754) + num10, PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265178482))));
				// Three separate tick values are read for each stub element; each must lie within
				// the DateTime tick range or the constructor throws.
				item.m_BridgeIdentifier.stubIdentifier[num10].processIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~-308220313 ^ 307467100), PublisherConsumer.CollectWrapper(12509618 ^ 11705792) + i, PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63486086) + num10, "")));
				item.m_BridgeIdentifier.stubIdentifier[num10]._PageIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(680025811 ^ 679795735), PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856151649) + i, PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48708063) + num10, "")));
				item.m_BridgeIdentifier.stubIdentifier[num10].m_RegistryIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(355292865 ^ 354538501), PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510150435) + i, PublisherConsumer.CollectWrapper(-383933750 ^ -384749812) + num10, "")));
				item.m_BridgeIdentifier.stubIdentifier[num10].m_MockIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1670719953 ^ 1671015189), PublisherConsumer.CollectWrapper(508907435 ^ 509162457) + i, PublisherConsumer.CollectWrapper(-631920422 ^ -631691996) + num10, ""));
				item.m_BridgeIdentifier.stubIdentifier[num10].callbackIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-875163803 ^ -874869343), PublisherConsumer.CollectWrapper(-267676675 ^ -267915377) + i, PublisherConsumer.CollectWrapper(~-58467288 ^ 57716197) + num10, ""));
				item.m_BridgeIdentifier.stubIdentifier[num10].broadcasterIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777067588), PublisherConsumer.CollectWrapper(~-239782342 ^ 239515063) + i, PublisherConsumer.CollectWrapper(-830152709 + 1674631353 ^ 844707538) + num10, ""));
				// As with the other bool fields, this is true only on an exact ordinal string
				// match.
				item.m_BridgeIdentifier.stubIdentifier[num10].queueIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490808), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264929930) + i, PublisherConsumer.CollectWrapper(1424833727 ^ 1424077349) + num10, PublisherConsumer.CollectWrapper(-383933750 ^ -383941312)) == PublisherConsumer.CollectWrapper(~-239782342 ^ 239772761);
			}
			// Count for the composer array.
			int num11 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-28374064 ^ -29128428), PublisherConsumer.CollectWrapper(~578237711 ^ -578505086) + i, PublisherConsumer.CollectWrapper(680025811 ^ 679792657), PublisherConsumer.CollectWrapper(604242820 ^ 604251150)));
			if (num11 > 0)
			{
				flag = true;
			}
			// Resized through ref on the wrapper field; elements beyond the count are never
			// created.
			Array.Resize(ref item.m_BridgeIdentifier.composerIdentifier, num11);
			for (int num12 = 0; num12 < num11; num12++)
			{
				// Composer elements hold a string, an int, three doubles, an int, a converted
				// value, three timestamps, three ints and a bool, in that order.
				item.m_BridgeIdentifier.composerIdentifier[num12].singletonIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(-1011626519 ^ -1010872531), PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468500090) + i, PublisherConsumer.CollectWrapper(-1057435676 ^ -1057734394) + num12, "");
				item.m_BridgeIdentifier.composerIdentifier[num12]._DescriptorDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26641306), PublisherConsumer.CollectWrapper(12509618 ^ 11705792) + i, PublisherConsumer.CollectWrapper(-631920422 ^ -631691314) + num12, ""));
				item.m_BridgeIdentifier.composerIdentifier[num12]._ListenerDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1057435676 ^ -1057731296), PublisherConsumer.CollectWrapper(-1655371632 ^ -1655081758) + i, PublisherConsumer.CollectWrapper(-631920422 ^ -631691290) + num12, ""));
				item.m_BridgeIdentifier.composerIdentifier[num12].contextDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(12509618 ^ 11690870), PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63457698) + i, PublisherConsumer.CollectWrapper(~-308220313 ^ 307470072) + num12, ""));
				item.m_BridgeIdentifier.composerIdentifier[num12].m_PropertyDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968688452), PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16575256) + i, PublisherConsumer.CollectWrapper(-1308288761 ^ -1307994493) + num12, ""));
				item.m_BridgeIdentifier.composerIdentifier[num12]._StubDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772599532), PublisherConsumer.CollectWrapper(-1663216723 ^ -1664012321) + i, PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856106427) + num12, ""));
				// The integer read is converted by ProcessParser.StartIdentifier before being
				// stored, and it is read with a non-empty fourth argument.
				item.m_BridgeIdentifier.composerIdentifier[num12].m_SerializerDic = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688951513), PublisherConsumer.CollectWrapper(282535672 ^ 282811018) + i, PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281023184) + num12, PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63181402))));
				item.m_BridgeIdentifier.composerIdentifier[num12]._ProcIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685162140), PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100316994) + i, PublisherConsumer.CollectWrapper(~-58467288 ^ 57715755) + num12, "")));
				item.m_BridgeIdentifier.composerIdentifier[num12]._InterpreterDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878180981), PublisherConsumer.CollectWrapper(282535672 ^ 282811018) + i, PublisherConsumer.CollectWrapper(-751595732 ^ -750838014) + num12, "")));
				item.m_BridgeIdentifier.composerIdentifier[num12]._BridgeDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~217886587 ^ -217066944), PublisherConsumer.CollectWrapper(185934115 ^ 186211665) + i, PublisherConsumer.CollectWrapper(~1688721436 ^ -1688946813) + num12, "")));
				item.m_BridgeIdentifier.composerIdentifier[num12].m_ResolverDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26641306), PublisherConsumer.CollectWrapper(~-216759383 ^ 216465444) + i, PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28743442) + num12, ""));
				item.m_BridgeIdentifier.composerIdentifier[num12].issuerDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2058502531 ^ 2059322183), PublisherConsumer.CollectWrapper(~-216759383 ^ 216465444) + i, PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256104720) + num12, ""));
				item.m_BridgeIdentifier.composerIdentifier[num12].mappingDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~471614233 ^ -470860254), PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651745) + i, PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65357498) + num12, ""));
				// The element's bool comes from exact string equality with a CollectWrapper value.
				item.m_BridgeIdentifier.composerIdentifier[num12]._ObserverDic = CountAlgo(PublisherConsumer.CollectWrapper(910192922 ^ 911012830), PublisherConsumer.CollectWrapper(604242820 ^ 604536822) + i, PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48702797) + num12, PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251746018)) == PublisherConsumer.CollectWrapper(-1335212145 ^ -1335219693);
			}
			// Count for the serializer array.
			int num13 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955490808), PublisherConsumer.CollectWrapper(-1360532851 ^ -1360292097) + i, PublisherConsumer.CollectWrapper(282535672 ^ 282834886), PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607985404)));
			if (num13 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier.serializerIdentifier, num13);
			for (int num14 = 0; num14 < num13; num14++)
			{
				// Serializer elements hold a string, an int, two doubles, an int, a converted
				// value, two timestamps, two ints and a bool.
				item.m_BridgeIdentifier.serializerIdentifier[num14].m_ParamDic = CountAlgo(PublisherConsumer.CollectWrapper(654081944 ^ 653327708), PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401524819) + i, PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777064408) + num14, "");
				item.m_BridgeIdentifier.serializerIdentifier[num14]._ExpressionDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819143937), PublisherConsumer.CollectWrapper(-1327211176 ^ -1326964438) + i, PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014208060) + num14, ""));
				item.m_BridgeIdentifier.serializerIdentifier[num14]._DatabaseDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1057435676 ^ -1057731296), PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639686370) + i, PublisherConsumer.CollectWrapper(~1068303928 ^ -1067554719) + num14, ""));
				item.m_BridgeIdentifier.serializerIdentifier[num14].clientDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-929956908 ^ -929203952), PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476772222) + i, PublisherConsumer.CollectWrapper(-1747715642 ^ -1746966526) + num14, ""));
				item.m_BridgeIdentifier.serializerIdentifier[num14]._TagDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250985388), PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173365918) + i, PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772603338) + num14, ""));
				item.m_BridgeIdentifier.serializerIdentifier[num14].classDic = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1424833727 ^ 1424080507), PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772542554) + i, PublisherConsumer.CollectWrapper(1845708199 ^ 1846532003) + num14, PublisherConsumer.CollectWrapper(-1308288761 ^ -1308279155))));
				item.m_BridgeIdentifier.serializerIdentifier[num14]._InfoDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2089830559 ^ 2090650203), PublisherConsumer.CollectWrapper(-1663216723 ^ -1664012321) + i, PublisherConsumer.CollectWrapper(-875163803 ^ -874865329) + num14, "")));
				item.m_BridgeIdentifier.serializerIdentifier[num14]._RepositoryDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1111744931 ^ 1112499047), PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955473742) + i, PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401483383) + num14, "")));
				item.m_BridgeIdentifier.serializerIdentifier[num14].reponseDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-193735 ^ -947715), PublisherConsumer.CollectWrapper(2058502531 ^ 2059288049) + i, PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968692482) + num14, ""));
				item.m_BridgeIdentifier.serializerIdentifier[num14].m_MerchantDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1282978579 ^ 1282683351), PublisherConsumer.CollectWrapper(654081944 ^ 653263850) + i, PublisherConsumer.CollectWrapper(-362224918 ^ -362516416) + num14, ""));
				// A returned value differing only in case or whitespace from the comparison string
				// yields false.
				item.m_BridgeIdentifier.serializerIdentifier[num14]._ProcessorDic = CountAlgo(PublisherConsumer.CollectWrapper(-1932599474 ^ -1933419126), PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65382950) + i, PublisherConsumer.CollectWrapper(466093610 ^ 465868024) + num14, PublisherConsumer.CollectWrapper(1049983191 - -621076882 ^ 1671069155)) == PublisherConsumer.CollectWrapper(-1360532851 ^ -1360558319);
			}
			// Count for the observer array.
			int num15 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2093312584 ^ 2093607052), PublisherConsumer.CollectWrapper(-1663216723 ^ -1664012321) + i, PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842338838), PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645503672)));
			if (num15 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier._ObserverIdentifier, num15);
			for (int num16 = 0; num16 < num15; num16++)
			{
				// Observer elements hold a string, an int, a double, an int, a converted value, a
				// timestamp, an int and a bool.
				item.m_BridgeIdentifier._ObserverIdentifier[num16].m_ContainerDic = CountAlgo(PublisherConsumer.CollectWrapper(833909565 ^ 834204153), PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510150435) + i, PublisherConsumer.CollectWrapper(12509618 ^ 11694754) + num16, "");
				item.m_BridgeIdentifier._ObserverIdentifier[num16].m_TemplateDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(236375648 ^ 236604580), PublisherConsumer.CollectWrapper(1845708199 ^ 1846491605) + i, PublisherConsumer.CollectWrapper(-662181988 ^ -661949224) + num16, ""));
				item.m_BridgeIdentifier._ObserverIdentifier[num16].parserDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1094925427 ^ -1095745207), PublisherConsumer.CollectWrapper(12509618 ^ 11705792) + i, PublisherConsumer.CollectWrapper(692693301 ^ 692402779) + num16, ""));
				item.m_BridgeIdentifier._ObserverIdentifier[num16].m_AttributeDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819143937), PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468500090) + i, PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645793456) + num16, ""));
				item.m_BridgeIdentifier._ObserverIdentifier[num16].m_IdentifierDic = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224547631), PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651745) + i, PublisherConsumer.CollectWrapper(~217886587 ^ -217070792) + num16, PublisherConsumer.CollectWrapper(-631920422 ^ -631926960))));
				// Unlike the other tick reads, this timestamp passes a non-empty fourth argument.
				// Whatever text comes back still has to be a valid long within the DateTime tick
				// range.
				item.m_BridgeIdentifier._ObserverIdentifier[num16].errorDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1360532851 ^ -1360304055), PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147043969) + i, PublisherConsumer.CollectWrapper(-218733230 ^ -218433864) + num16, PublisherConsumer.CollectWrapper(1778028235 ^ 1778035009))));
				item.m_BridgeIdentifier._ObserverIdentifier[num16]._PrototypeDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513260175), PublisherConsumer.CollectWrapper(~471614233 ^ -470826860) + i, PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224543223) + num16, ""));
				// The bool is derived the same way as in the other arrays, against its own
				// comparison string.
				item.m_BridgeIdentifier._ObserverIdentifier[num16]._DicDic = CountAlgo(PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63485716), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443015303) + i, PublisherConsumer.CollectWrapper(-1663216723 ^ -1663973401) + num16, PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826531124)) == PublisherConsumer.CollectWrapper(-1011626519 ^ -1011638155);
			}
			// Count for the param array.
			int num17 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1282978579 ^ 1282683351), PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639686370) + i, PublisherConsumer.CollectWrapper(-193735 ^ -942249), PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950117049)));
			if (num17 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier._ParamIdentifier, num17);
			for (int num18 = 0; num18 < num17; num18++)
			{
				// Param elements mix types in a different order: string, double, timestamp, two
				// ints, converted value, double, timestamp, two ints, bool.
				item.m_BridgeIdentifier._ParamIdentifier[num18].m_CreatorDic = CountAlgo(PublisherConsumer.CollectWrapper(508907435 ^ 509201775), PublisherConsumer.CollectWrapper(2058502531 ^ 2059288049) + i, PublisherConsumer.CollectWrapper(~-888753555 ^ 888527128) + num18, "");
				item.m_BridgeIdentifier._ParamIdentifier[num18]._InitializerDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(692693301 ^ 692399089), PublisherConsumer.CollectWrapper(-193735 ^ -952501) + i, PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48715153) + num18, ""));
				// The tick conversion rules apply here: the value must parse as a long and fall
				// inside the DateTime range.
				item.m_BridgeIdentifier._ParamIdentifier[num18]._TokenDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020380), PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181898886) + i, PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63480114) + num18, "")));
				item.m_BridgeIdentifier._ParamIdentifier[num18]._EventDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65361044), PublisherConsumer.CollectWrapper(-362224918 ^ -362504552) + i, PublisherConsumer.CollectWrapper(-696088460 ^ -695329426) + num18, ""));
				item.m_BridgeIdentifier._ParamIdentifier[num18].indexerDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-790105775 ^ -789875819), PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182748064) + i, PublisherConsumer.CollectWrapper(654081944 ^ 653322918) + num18, ""));
				// ProcessParser.StartIdentifier converts this integer before it is stored.
				item.m_BridgeIdentifier._ParamIdentifier[num18].tokenizerDic = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476739016), PublisherConsumer.CollectWrapper(-1335212145 ^ -1335477251) + i, PublisherConsumer.CollectWrapper(236375648 ^ 236608258) + num18, PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65663454))));
				item.m_BridgeIdentifier._ParamIdentifier[num18]._DefinitionDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1049983191 - -621076882 ^ 1670830253), PublisherConsumer.CollectWrapper(185934115 ^ 186211665) + i, PublisherConsumer.CollectWrapper(1845708199 ^ 1846530093) + num18, ""));
				item.m_BridgeIdentifier._ParamIdentifier[num18].m_FactoryDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~33683919 ^ -34437900), PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401524819) + i, PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608211138) + num18, "")));
				item.m_BridgeIdentifier._ParamIdentifier[num18].decoratorDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~-308220313 ^ 307467100), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296236870) + i, PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117495543) + num18, ""));
				item.m_BridgeIdentifier._ParamIdentifier[num18].m_RecordDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~-308220313 ^ 307467100), PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401524819) + i, PublisherConsumer.CollectWrapper(19681376 ^ 18925174) + num18, ""));
				item.m_BridgeIdentifier._ParamIdentifier[num18].globalDic = CountAlgo(PublisherConsumer.CollectWrapper(2009429965 ^ 2009724169), PublisherConsumer.CollectWrapper(-662181988 ^ -661939218) + i, PublisherConsumer.CollectWrapper(-830152709 + 1674631353 ^ 844705524) + num18, PublisherConsumer.CollectWrapper(-929956908 ^ -929964962)) == PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169770626);
			}
			// Count for the rule array.
			int num19 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1514014283 ^ 1513260175), PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950925633) + i, PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100384937), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297046206)));
			if (num19 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier.ruleIdentifier, num19);
			for (int num20 = 0; num20 < num19; num20++)
			{
				// Rule elements hold a string, an int, two doubles, an int, a converted value, two
				// timestamps, two ints and a bool.
				item.m_BridgeIdentifier.ruleIdentifier[num20].m_ObjectDic = CountAlgo(PublisherConsumer.CollectWrapper(-815998929 ^ -816817429), PublisherConsumer.CollectWrapper(-1867027060 ^ -1866788354) + i, PublisherConsumer.CollectWrapper(~1552958181 ^ -1553781916) + num20, "");
				item.m_BridgeIdentifier.ruleIdentifier[num20].m_FacadeDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-815998929 ^ -816817429), PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639686370) + i, PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182741342) + num20, ""));
				item.m_BridgeIdentifier.ruleIdentifier[num20].baseDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(651230404 ^ 651984384), PublisherConsumer.CollectWrapper(1514014283 ^ 1513257529) + i, PublisherConsumer.CollectWrapper(-267676675 ^ -267975387) + num20, ""));
				item.m_BridgeIdentifier.ruleIdentifier[num20].m_ExceptionDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2058502531 ^ 2059322183), PublisherConsumer.CollectWrapper(-796822391 ^ -796063493) + i, PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468490488) + num20, ""));
				item.m_BridgeIdentifier.ruleIdentifier[num20]._SpecificationDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639641684), PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651745) + i, PublisherConsumer.CollectWrapper(-1094925427 ^ -1095740243) + num20, ""));
				item.m_BridgeIdentifier.ruleIdentifier[num20]._RequestDic = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(236375648 ^ 236604580), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443015303) + i, PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987748851) + num20, PublisherConsumer.CollectWrapper(12509618 ^ 12502584))));
				item.m_BridgeIdentifier.ruleIdentifier[num20].m_PolicyDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468495568), PublisherConsumer.CollectWrapper(12509618 ^ 11705792) + i, PublisherConsumer.CollectWrapper(-662181988 ^ -661950232) + num20, "")));
				item.m_BridgeIdentifier.ruleIdentifier[num20].connectionDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 291320944), PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1600993381) + i, PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950866581) + num20, "")));
				item.m_BridgeIdentifier.ruleIdentifier[num20].m_TestsDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48707221), PublisherConsumer.CollectWrapper(439760775 ^ 440028149) + i, PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117494979) + num20, ""));
				item.m_BridgeIdentifier.ruleIdentifier[num20].authenticationDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2058502531 ^ 2059322183), PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723075567) + i, PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955497274) + num20, ""));
				// Only an exact, case-sensitive match makes _ParamsDic true.
				item.m_BridgeIdentifier.ruleIdentifier[num20]._ParamsDic = CountAlgo(PublisherConsumer.CollectWrapper(-1622950589 ^ -1622196345), PublisherConsumer.CollectWrapper(-67209517 ^ -68023647) + i, PublisherConsumer.CollectWrapper(-631920422 ^ -631688978) + num20, PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 290558270)) == PublisherConsumer.CollectWrapper(1424833727 ^ 1424838947);
			}
			// Count for the info array, whose elements also build a Font.
			int num21 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100389939), PublisherConsumer.CollectWrapper(-929956908 ^ -929200218) + i, PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987748077), PublisherConsumer.CollectWrapper(651230404 ^ 651221838)));
			if (num21 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier.infoIdentifier, num21);
			for (int num22 = 0; num22 < num21; num22++)
			{
				// The string field is stored unchanged; it is read before the Font values below.
				item.m_BridgeIdentifier.infoIdentifier[num22].statusDic = CountAlgo(PublisherConsumer.CollectWrapper(833909565 ^ 834204153), PublisherConsumer.CollectWrapper(-931686993 ^ -931403299) + i, PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897708095) + num22, "");
				item.m_BridgeIdentifier.infoIdentifier[num22]._ProducerDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856107223), PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842398858) + i, PublisherConsumer.CollectWrapper(1910314862 - 310104919 ^ 1601035395) + num22, ""));
				// This bool sits in the middle of the element rather than last, and it is read
				// with a non-empty fourth argument.
				item.m_BridgeIdentifier.infoIdentifier[num22].customerDic = CountAlgo(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968688452), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100346501) + i, PublisherConsumer.CollectWrapper(~-58467288 ^ 57719653) + num22, PublisherConsumer.CollectWrapper(~-193735 ^ 185164)) == PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -182165356);
				// This int read is one of the few field reads with a non-empty fourth argument;
				// the text must still parse as an integer.
				item.m_BridgeIdentifier.infoIdentifier[num22].m_ExporterDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1663216723 ^ -1663970967), PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28736498) + i, PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510208909) + num22, PublisherConsumer.CollectWrapper(466093610 ^ 466100640)));
				// Text that decides how the Font is built: an empty result selects the substitute
				// branch below.
				string text = CountAlgo(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688951513), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145731) + i, PublisherConsumer.CollectWrapper(2093312584 ^ 2093609802) + num22, "");
				// Size value for the Font. It is parsed with the current culture like the other
				// floats and may be rescaled below.
				float emSize = float.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17406261), PublisherConsumer.CollectWrapper(-662181988 ^ -661939218) + i, PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955496994) + num22, PublisherConsumer.CollectWrapper(65890311 ^ 65123427)));
				// byte.Parse throws OverflowException for values outside 0 to 255, including
				// negatives. The byte is parsed even when the empty-text branch later ignores it,
				// so an out-of-range value still aborts the load.
				byte b = byte.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~-888753555 ^ 888524630), PublisherConsumer.CollectWrapper(2089830559 ^ 2090611949) + i, PublisherConsumer.CollectWrapper(-662181988 ^ -661946714) + num22, PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986933553)));
				// The check is exact: a string of spaces is not empty and goes to the else branch
				// as a family name.
				if (text == "")
				{
					// The empty text is replaced by a CollectWrapper string used as the family
					// name.
					text = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663216671);
					// In this branch the read size is rescaled as size times 4 plus 6. A stored
					// 1.5 becomes 12 and a stored 0 becomes 6, so a zero size is still accepted
					// here.
					emSize = emSize * 4f + 6f;
					// Font(string, float) uses the regular style, so the style byte read above has
					// no effect in this branch. The Font constructor throws ArgumentException for
					// a size of 0 or less, so a stored -2 becomes -2 and aborts the load.
					item.m_BridgeIdentifier.infoIdentifier[num22]._CollectionDic = new Font(text, emSize);
				}
				else
				{
					// The byte is cast to FontStyle, whose flags are Bold 1, Italic 2, Underline 4
					// and Strikeout 8. A stored 3 gives Bold and Italic, and 5 gives Bold and
					// Underline. The size is used unscaled, so it must already be above 0.
					item.m_BridgeIdentifier.infoIdentifier[num22]._CollectionDic = new Font(text, emSize, (FontStyle)b);
				}
				// The remaining info fields are read only after the Font is built, so a Font
				// failure stops the load before them.
				item.m_BridgeIdentifier.infoIdentifier[num22].interceptorDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-163098292 ^ -162802808), PublisherConsumer.CollectWrapper(-1360532851 ^ -1360292097) + i, PublisherConsumer.CollectWrapper(-218733230 ^ -218432502) + num22, ""));
				item.m_BridgeIdentifier.infoIdentifier[num22].adapterDic = CountAlgo(PublisherConsumer.CollectWrapper(~-67209518 ^ 67963881), PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264929930) + i, PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662513438) + num22, "");
				item.m_BridgeIdentifier.infoIdentifier[num22]._WriterDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(236375648 ^ 236604580), PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968649202) + i, PublisherConsumer.CollectWrapper(-1680602337 ^ -1680305523) + num22, "")));
				item.m_BridgeIdentifier.infoIdentifier[num22]._OrderDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100389939), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443015303) + i, PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173406040) + num22, ""));
				// The last field of the info element is another exact ordinal string comparison.
				item.m_BridgeIdentifier.infoIdentifier[num22]._InvocationDic = CountAlgo(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117500383), PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1179402343) + i, PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28745306) + num22, PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147844473)) == PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064225728);
			}
			// Count for the reponse array.
			int num23 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-267676675 ^ -267972295), PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48741723) + i, PublisherConsumer.CollectWrapper(~-875163804 ^ 874867049), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443819903)));
			if (num23 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier._ReponseIdentifier, num23);
			for (int num24 = 0; num24 < num23; num24++)
			{
				// Reponse elements hold a string, an int, two doubles, an int, a converted value,
				// two timestamps, two ints and a bool.
				item.m_BridgeIdentifier._ReponseIdentifier[num24]._ReaderDic = CountAlgo(PublisherConsumer.CollectWrapper(95868000 ^ 96097956), PublisherConsumer.CollectWrapper(-790105775 ^ -789869277) + i, PublisherConsumer.CollectWrapper(-362224918 ^ -362514182) + num24, "");
				item.m_BridgeIdentifier._ReponseIdentifier[num24].m_MockDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645789690), PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856151649) + i, PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479846948) + num24, ""));
				item.m_BridgeIdentifier._ReponseIdentifier[num24].m_AccountDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1670719953 ^ 1671015189), PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827295436) + i, PublisherConsumer.CollectWrapper(~1552958181 ^ -1553782916) + num24, ""));
				item.m_BridgeIdentifier._ReponseIdentifier[num24].m_AttrDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~1068303928 ^ -1067549949), PublisherConsumer.CollectWrapper(1111744931 ^ 1112514001) + i, PublisherConsumer.CollectWrapper(12509618 ^ 11696954) + num24, ""));
				item.m_BridgeIdentifier._ReponseIdentifier[num24].m_MessageDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(680025811 ^ 679795735), PublisherConsumer.CollectWrapper(355292865 ^ 354495155) + i, PublisherConsumer.CollectWrapper(255643143 ^ 254825645) + num24, ""));
				// Read with a non-empty fourth argument and passed through
				// ProcessParser.StartIdentifier, as in the other arrays.
				item.m_BridgeIdentifier._ReponseIdentifier[num24].m_ImporterDic = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1945809164 ^ 1945514952), PublisherConsumer.CollectWrapper(910192922 ^ 910953832) + i, PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206729795) + num24, PublisherConsumer.CollectWrapper(-1663216723 ^ -1663208409))));
				item.m_BridgeIdentifier._ReponseIdentifier[num24].methodDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1538621723 ^ 1538851807), PublisherConsumer.CollectWrapper(95868000 ^ 96118802) + i, PublisherConsumer.CollectWrapper(651230404 ^ 651978302) + num24, "")));
				item.m_BridgeIdentifier._ReponseIdentifier[num24].serviceDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476739016), PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26639664) + i, PublisherConsumer.CollectWrapper(~1443813108 ^ -1442991583) + num24, "")));
				item.m_BridgeIdentifier._ReponseIdentifier[num24]._AdvisorDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1335212145 ^ -1335442101), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145731) + i, PublisherConsumer.CollectWrapper(~1552958181 ^ -1553783232) + num24, ""));
				item.m_BridgeIdentifier._ReponseIdentifier[num24].m_RegDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181891124), PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878145731) + i, PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662514152) + num24, ""));
				item.m_BridgeIdentifier._ReponseIdentifier[num24]._PageDic = CountAlgo(PublisherConsumer.CollectWrapper(2009429965 ^ 2009724169), PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1173365918) + i, PublisherConsumer.CollectWrapper(-1932599474 ^ -1933425412) + num24, PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256863814)) == PublisherConsumer.CollectWrapper(~-58467288 ^ 58478155);
			}
			// Count for the database array, whose elements each carry an extra list of floats.
			int num25 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(712880184 ^ 712061692), PublisherConsumer.CollectWrapper(-218733230 ^ -218490592) + i, PublisherConsumer.CollectWrapper(~217886587 ^ -217068714), PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28975114)));
			if (num25 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier._DatabaseIdentifier, num25);
			for (int num26 = 0; num26 < num25; num26++)
			{
				// Database elements start with a string, an int, two doubles, an int, a converted
				// value, two timestamps and two ints before the float list.
				item.m_BridgeIdentifier._DatabaseIdentifier[num26]._HelperDic = CountAlgo(PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158348568), PublisherConsumer.CollectWrapper(2089830559 ^ 2090611949) + i, PublisherConsumer.CollectWrapper(355292865 ^ 354536759) + num26, "");
				item.m_BridgeIdentifier._DatabaseIdentifier[num26].m_PoolDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-662181988 ^ -661953192), PublisherConsumer.CollectWrapper(680025811 ^ 679748257) + i, PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100387547) + num26, ""));
				item.m_BridgeIdentifier._DatabaseIdentifier[num26].workerDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17406261), PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372610322) + i, PublisherConsumer.CollectWrapper(2089830559 ^ 2090652871) + num26, ""));
				item.m_BridgeIdentifier._DatabaseIdentifier[num26].m_GetterDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-163098292 ^ -162802808), PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987706057) + i, PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950868403) + num26, ""));
				item.m_BridgeIdentifier._DatabaseIdentifier[num26].m_SingletonDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1663216723 ^ -1663970967), PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256062910) + i, PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16518094) + num26, ""));
				item.m_BridgeIdentifier._DatabaseIdentifier[num26].annotationDic = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968688452), PublisherConsumer.CollectWrapper(~578237711 ^ -578505086) + i, PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510207877) + num26, PublisherConsumer.CollectWrapper(~-888753555 ^ 888760856))));
				item.m_BridgeIdentifier._DatabaseIdentifier[num26].m_RegistryDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16520610), PublisherConsumer.CollectWrapper(-931686993 ^ -931403299) + i, PublisherConsumer.CollectWrapper(~217886587 ^ -217068160) + num26, "")));
				item.m_BridgeIdentifier._DatabaseIdentifier[num26].comparatorDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968688452), PublisherConsumer.CollectWrapper(692693301 ^ 692442439) + i, PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476730934) + num26, "")));
				item.m_BridgeIdentifier._DatabaseIdentifier[num26]._BroadcasterDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~-239782342 ^ 239487745), PublisherConsumer.CollectWrapper(2058502531 ^ 2059288049) + i, PublisherConsumer.CollectWrapper(712880184 ^ 712060232) + num26, ""));
				item.m_BridgeIdentifier._DatabaseIdentifier[num26].m_FieldDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(604242820 ^ 604537152), PublisherConsumer.CollectWrapper(1282978579 ^ 1282723681) + i, PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372602050) + num26, ""));
				// A new list per element means an element with a zero or negative inner count ends
				// up with an empty list rather than null.
				item.m_BridgeIdentifier._DatabaseIdentifier[num26]._ProcDic = new List<float>();
				// Inner count for the float list. A negative value skips the loop without throwing
				// because no Array.Resize is involved. Like the nested list in the first array, it
				// never affects flag.
				int num27 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-790105775 ^ -789875819), PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772542554) + i, PublisherConsumer.CollectWrapper(1778028235 ^ 1777734431) + num26, PublisherConsumer.CollectWrapper(293226007 ^ 293233053)));
				// Values are appended in index order, so list position equals the inner index.
				for (int num28 = 0; num28 < num27; num28++)
				{
					// The third argument nests both indexes as text, element index, separator,
					// then inner index, so element 2 value 10 uses "2", the separator and "10".
					string text2 = CountAlgo(PublisherConsumer.CollectWrapper(604242820 ^ 604537152), PublisherConsumer.CollectWrapper(-1360532851 ^ -1360292097) + i, PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206730897) + num26 + PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -49006039) + num28, PublisherConsumer.CollectWrapper(-929956908 ^ -929964962));
					// One specific returned string is swapped for another before conversion. Only
					// an exact ordinal match is replaced, and any other text goes to float.Parse
					// unchanged.
					if (text2 == PublisherConsumer.CollectWrapper(2088798262 ^ 2089571418))
					{
						text2 = PublisherConsumer.CollectWrapper(2093312584 ^ 2093305282);
					}
					// float.Parse applies the current culture here too and throws on text it
					// cannot read, aborting the load.
					item.m_BridgeIdentifier._DatabaseIdentifier[num26]._ProcDic.Add(float.Parse(text2));
				}
				// The element's bool is read after the float list, by exact comparison with a
				// CollectWrapper value.
				item.m_BridgeIdentifier._DatabaseIdentifier[num26]._ResolverValue = CountAlgo(PublisherConsumer.CollectWrapper(2058502531 ^ 2059322183), PublisherConsumer.CollectWrapper(~-216759383 ^ 216465444) + i, PublisherConsumer.CollectWrapper(-1308288761 ^ -1307998431) + num26, PublisherConsumer.CollectWrapper(-1011626519 ^ -1011619229)) == PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856409999);
			}
			// Count for the repository array.
			int num29 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842334780), PublisherConsumer.CollectWrapper(-784628502 + -35335343 ^ -819190711) + i, PublisherConsumer.CollectWrapper(-1589588732 - -78628267 ^ -1510208285), PublisherConsumer.CollectWrapper(692693301 ^ 692686527)));
			if (num29 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier.repositoryIdentifier, num29);
			for (int num30 = 0; num30 < num29; num30++)
			{
				// Repository elements hold a string, an int, two doubles, an int, a converted
				// value, two timestamps, two ints and a bool.
				item.m_BridgeIdentifier.repositoryIdentifier[num30]._PrototypeIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645789690), PublisherConsumer.CollectWrapper(~-58467288 ^ 57696165) + i, PublisherConsumer.CollectWrapper(-1011626519 ^ -1010871417) + num30, "");
				item.m_BridgeIdentifier.repositoryIdentifier[num30]._ConsumerIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(2089830559 ^ 2090650203), PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827295436) + i, PublisherConsumer.CollectWrapper(-662181988 ^ -661948098) + num30, ""));
				item.m_BridgeIdentifier.repositoryIdentifier[num30].m_AttributeIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(712880184 ^ 712061692), PublisherConsumer.CollectWrapper(1825464351 ^ 1824660589) + i, PublisherConsumer.CollectWrapper(1945809164 ^ 1945513920) + num30, ""));
				item.m_BridgeIdentifier.repositoryIdentifier[num30].wrapperIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-815998929 ^ -816817429), PublisherConsumer.CollectWrapper(185934115 ^ 186211665) + i, PublisherConsumer.CollectWrapper(1514014283 ^ 1513265337) + num30, ""));
				item.m_BridgeIdentifier.repositoryIdentifier[num30].rulesIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(651230404 ^ 651984384), PublisherConsumer.CollectWrapper(1514014283 ^ 1513257529) + i, PublisherConsumer.CollectWrapper(~578237711 ^ -578529816) + num30, ""));
				item.m_BridgeIdentifier.repositoryIdentifier[num30]._CandidateIdentifier = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1867027060 ^ -1866731704), PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28736498) + i, PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26648096) + num30, PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63181402))));
				item.m_BridgeIdentifier.repositoryIdentifier[num30].algoIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(282535672 ^ 282829884), PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488159633) + i, PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723100397) + num30, "")));
				item.m_BridgeIdentifier.repositoryIdentifier[num30].m_DicIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-631920422 ^ -631690722), PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014219726) + i, PublisherConsumer.CollectWrapper(-1747715642 ^ -1746966942) + num30, "")));
				item.m_BridgeIdentifier.repositoryIdentifier[num30].templateIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206727767), PublisherConsumer.CollectWrapper(19681376 ^ 18885650) + i, PublisherConsumer.CollectWrapper(-193735 ^ -944927) + num30, ""));
				item.m_BridgeIdentifier.repositoryIdentifier[num30].m_ValueIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 291320944), PublisherConsumer.CollectWrapper(355292865 ^ 354495155) + i, PublisherConsumer.CollectWrapper(-67209517 ^ -67971365) + num30, ""));
				// true only on an exact ordinal match of the returned text.
				item.m_BridgeIdentifier.repositoryIdentifier[num30].m_SetterIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897706647), PublisherConsumer.CollectWrapper(~1552958181 ^ -1553743512) + i, PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723099045) + num30, PublisherConsumer.CollectWrapper(~-888753555 ^ 888760856)) == PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -182165356);
			}
			// Count for the merchant array.
			int num31 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(604242820 ^ 604537152), PublisherConsumer.CollectWrapper(-631920422 ^ -631647064) + i, PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685170692), PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777894154)));
			if (num31 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier.m_MerchantIdentifier, num31);
			for (int num32 = 0; num32 < num31; num32++)
			{
				// The merchant and client arrays share the same seven fields in the same order:
				// string, int, double, int, timestamp, int and bool. Each is read under its own
				// keys.
				item.m_BridgeIdentifier.m_MerchantIdentifier[num32].valueDic = CountAlgo(PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 291320944), PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777118450) + i, PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182738834) + num32, "");
				item.m_BridgeIdentifier.m_MerchantIdentifier[num32]._CandidateDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(282535672 ^ 282829884), PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662456860) + i, PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479844554) + num32, ""));
				item.m_BridgeIdentifier.m_MerchantIdentifier[num32].consumerDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1747715642 ^ -1746961662), PublisherConsumer.CollectWrapper(-193735 ^ -952501) + i, PublisherConsumer.CollectWrapper(~1068303928 ^ -1067558639) + num32, ""));
				item.m_BridgeIdentifier.m_MerchantIdentifier[num32]._SetterDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100289012), PublisherConsumer.CollectWrapper(~-239782342 ^ 239515063) + i, PublisherConsumer.CollectWrapper(-1308288761 ^ -1307985409) + num32, ""));
				item.m_BridgeIdentifier.m_MerchantIdentifier[num32].taskDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968688452), PublisherConsumer.CollectWrapper(-751595732 ^ -750783650) + i, PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987754395) + num32, "")));
				item.m_BridgeIdentifier.m_MerchantIdentifier[num32].m_ListDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608207794), PublisherConsumer.CollectWrapper(-1622950589 ^ -1622163151) + i, PublisherConsumer.CollectWrapper(355292865 ^ 354547601) + num32, ""));
				// The bool is compared against its own CollectWrapper value, separate from the
				// client array's comparison value.
				item.m_BridgeIdentifier.m_MerchantIdentifier[num32]._PredicateDic = CountAlgo(PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479853216), PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897651745) + i, PublisherConsumer.CollectWrapper(-1360532851 ^ -1360311311) + num32, PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178915234)) == PublisherConsumer.CollectWrapper(-1663216723 ^ -1663222223);
			}
			// Count for the client array.
			int num33 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~33683919 ^ -34437900), PublisherConsumer.CollectWrapper(95868000 ^ 96118802) + i, PublisherConsumer.CollectWrapper(2093312584 ^ 2093599702), PublisherConsumer.CollectWrapper(2009429965 ^ 2009419847)));
			if (num33 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier.m_ClientIdentifier, num33);
			for (int num34 = 0; num34 < num33; num34++)
			{
				// Filled like the merchant elements, so both share the same parse failures:
				// non-numeric ints or doubles and out-of-range ticks throw.
				item.m_BridgeIdentifier.m_ClientIdentifier[num34].valueDic = CountAlgo(PublisherConsumer.CollectWrapper(1538621723 ^ 1538851807), PublisherConsumer.CollectWrapper(2058502531 ^ 2059288049) + i, PublisherConsumer.CollectWrapper(1670719953 ^ 1671006315) + num34, "");
				item.m_BridgeIdentifier.m_ClientIdentifier[num34]._CandidateDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645789690), PublisherConsumer.CollectWrapper(-751595732 ^ -750783650) + i, PublisherConsumer.CollectWrapper(-267676675 ^ -267963883) + num34, ""));
				item.m_BridgeIdentifier.m_ClientIdentifier[num34].consumerDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827291770), PublisherConsumer.CollectWrapper(-362224918 ^ -362504552) + i, PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897698399) + num34, ""));
				item.m_BridgeIdentifier.m_ClientIdentifier[num34]._SetterDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(604242820 ^ 604537152), PublisherConsumer.CollectWrapper(95868000 ^ 96118802) + i, PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014204822) + num34, ""));
				item.m_BridgeIdentifier.m_ClientIdentifier[num34].taskDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-67209517 ^ -67963881), PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1083086082) + i, PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256109442) + num34, "")));
				item.m_BridgeIdentifier.m_ClientIdentifier[num34].m_ListDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1538621723 ^ 1538851807), PublisherConsumer.CollectWrapper(~33683919 ^ -34440638) + i, PublisherConsumer.CollectWrapper(~-216759383 ^ 216522284) + num34, ""));
				item.m_BridgeIdentifier.m_ClientIdentifier[num34]._PredicateDic = CountAlgo(PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178692844), PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100346501) + i, PublisherConsumer.CollectWrapper(-1757729043 - -1936650555 ^ 178684554) + num34, PublisherConsumer.CollectWrapper(2009429965 ^ 2009419847)) == PublisherConsumer.CollectWrapper(-790105775 ^ -790127411);
			}
			// Count for the state array.
			int num35 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987745407), PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608233732) + i, PublisherConsumer.CollectWrapper(2088798262 ^ 2089560822), PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826531124)));
			if (num35 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier.m_StateIdentifier, num35);
			for (int num36 = 0; num36 < num35; num36++)
			{
				// State elements hold a string, an int, a double, an int, a converted value, a
				// timestamp, an int and a bool.
				item.m_BridgeIdentifier.m_StateIdentifier[num36]._SystemDic = CountAlgo(PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878180981), PublisherConsumer.CollectWrapper(692693301 ^ 692442439) + i, PublisherConsumer.CollectWrapper(-1094925427 ^ -1095736989) + num36, "");
				item.m_BridgeIdentifier.m_StateIdentifier[num36].valDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-902941156 + 1003001108 ^ 100289012), PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -48744483) + i, PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -158340350) + num36, ""));
				item.m_BridgeIdentifier.m_StateIdentifier[num36]._PublisherDic = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(185934115 ^ 186229735), PublisherConsumer.CollectWrapper(1402013900 ^ 1402827966) + i, PublisherConsumer.CollectWrapper(~-1265185017 ^ 1264948124) + num36, ""));
				item.m_BridgeIdentifier.m_StateIdentifier[num36]._StructDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281020380), PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1296236870) + i, PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182738042) + num36, ""));
				item.m_BridgeIdentifier.m_StateIdentifier[num36]._RefDic = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1093534897 ^ 1092781685), PublisherConsumer.CollectWrapper(1845708199 ^ 1846491605) + i, PublisherConsumer.CollectWrapper(12509618 ^ 11683258) + num36, PublisherConsumer.CollectWrapper(1495819650 ^ 1495810568))));
				item.m_BridgeIdentifier.m_StateIdentifier[num36].m_RoleDic = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(604242820 ^ 604537152), PublisherConsumer.CollectWrapper(~-308220313 ^ 307457514) + i, PublisherConsumer.CollectWrapper(-1932599474 ^ -1933411196) + num36, "")));
				item.m_BridgeIdentifier.m_StateIdentifier[num36].threadDic = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(185934115 ^ 186229735), PublisherConsumer.CollectWrapper(2089830559 ^ 2090611949) + i, PublisherConsumer.CollectWrapper(~-1093534898 ^ 1092788363) + num36, ""));
				// Exact, case-sensitive string equality decides _ItemDic.
				item.m_BridgeIdentifier.m_StateIdentifier[num36]._ItemDic = CountAlgo(PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1608207794), PublisherConsumer.CollectWrapper(-362224918 ^ -362504552) + i, PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256109902) + num36, PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487907945)) == PublisherConsumer.CollectWrapper(1495819650 ^ 1495795742);
			}
			// Count for the tag array, the last of the nineteen.
			int num37 = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-1867027060 ^ -1866731704), PublisherConsumer.CollectWrapper(1670719953 ^ 1670993315) + i, PublisherConsumer.CollectWrapper(1495819650 ^ 1495580976), PublisherConsumer.CollectWrapper(-384376539 ^ -384383313)));
			if (num37 > 0)
			{
				flag = true;
			}
			Array.Resize(ref item.m_BridgeIdentifier._TagIdentifier, num37);
			for (int num38 = 0; num38 < num37; num38++)
			{
				// Tag elements hold a string, an int, a double, an int, a converted value, a
				// timestamp, an int, another timestamp, an int and a bool.
				item.m_BridgeIdentifier._TagIdentifier[num38].tokenIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723107673), PublisherConsumer.CollectWrapper(-1209614737 - -1027427993 ^ -181898886) + i, PublisherConsumer.CollectWrapper(-1440083660 + 1730651520 ^ 291312214) + num38, "");
				item.m_BridgeIdentifier._TagIdentifier[num38]._EventIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(651230404 ^ 651984384), PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1250982682) + i, PublisherConsumer.CollectWrapper(1111744931 ^ 1112491143) + num38, ""));
				item.m_BridgeIdentifier._TagIdentifier[num38].factoryIdentifier = double.Parse(CountAlgo(PublisherConsumer.CollectWrapper(~578237711 ^ -578533324), PublisherConsumer.CollectWrapper(~217886587 ^ -217109258) + i, PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619442520) + num38, ""));
				item.m_BridgeIdentifier._TagIdentifier[num38].indexerIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(185934115 ^ 186229735), PublisherConsumer.CollectWrapper(-696088460 ^ -695274490) + i, PublisherConsumer.CollectWrapper(2009429965 ^ 2009715267) + num38, ""));
				// The integer is converted by ProcessParser.StartIdentifier and read with a
				// non-empty fourth argument.
				item.m_BridgeIdentifier._TagIdentifier[num38].m_TokenizerIdentifier = ProcessParser.StartIdentifier(int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(1111744931 ^ 1112499047), PublisherConsumer.CollectWrapper(692693301 ^ 692442439) + i, PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16528036) + num38, PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479551470))));
				item.m_BridgeIdentifier._TagIdentifier[num38].initializerIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-28374064 ^ -29128428), PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639686370) + i, PublisherConsumer.CollectWrapper(-696088460 ^ -695325066) + num38, "")));
				item.m_BridgeIdentifier._TagIdentifier[num38].printerIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(-751595732 ^ -750842392), PublisherConsumer.CollectWrapper(1845708199 ^ 1846491605) + i, PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842344124) + num38, ""));
				item.m_BridgeIdentifier._TagIdentifier[num38].m_DefinitionIdentifier = new DateTime(long.Parse(CountAlgo(PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662511786), PublisherConsumer.CollectWrapper(-875163803 ^ -874876137) + i, PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 827284540) + num38, "")));
				item.m_BridgeIdentifier._TagIdentifier[num38].m_ParameterIdentifier = int.Parse(CountAlgo(PublisherConsumer.CollectWrapper(12509618 ^ 11690870), PublisherConsumer.CollectWrapper(2058502531 ^ 2059288049) + i, PublisherConsumer.CollectWrapper(2093312584 ^ 2093599884) + num38, ""));
				// The final field read for the entry; after it only the keep check remains.
				item.m_BridgeIdentifier._TagIdentifier[num38].globalIdentifier = CountAlgo(PublisherConsumer.CollectWrapper(439760775 ^ 440055107), PublisherConsumer.CollectWrapper(~1443813108 ^ -1443015303) + i, PublisherConsumer.CollectWrapper(1424833727 ^ 1424071613) + num38, PublisherConsumer.CollectWrapper(1111744931 ^ 1111737897)) == PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28994076);
			}
			// An entry whose nineteen arrays all came back empty is dropped, even though its
			// scalar fields were read. The index is still consumed, so list positions stop
			// matching i: with three entries where entry 1 is empty, the list holds entries 0 and
			// 2 at positions 0 and 1.
			if (flag)
			{
				// The entry is appended only after all of its arrays are filled, so the list never
				// holds a half-read entry.
				ProcessParser.testsAlgo.Add(item);
			}
		}
	}
}
