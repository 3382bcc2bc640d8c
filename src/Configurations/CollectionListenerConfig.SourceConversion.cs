/*
 * Converts one block of source text into generated text by rewriting it statement by statement.
 * ConnectAttribute first cuts out delimited blocks, then splits the rest into statements. It joins
 * any statement that lacks a terminator with the pieces that follow it. Each statement is
 * tokenized with GetAttribute, its trailing options are read with InterruptAttribute, and it is
 * classified by its leading tokens before text is appended to a single result. Three name lists
 * and a rotating index into eight preset ids carry state from one statement to the next, so a name
 * must be declared before a later statement can find it.
 */
using System;
using System.Collections.Generic;
using mentor.Definitions;
using mentor.Visitors;

namespace mentor.Configurations
{
	internal partial class CollectionListenerConfig
	{
		/// <summary>
		/// Builds the output as one growing string in input order. A declared name that repeats one
		/// already in either declaration list throws, as does a statement left unterminated, a
		/// statement with no tokens, or an option that matches no known form.
		/// </summary>
		private static string ConnectAttribute(string last)
		{
			// These are eight default ids, each fetched from PublisherConsumer.CollectWrapper. Any
			// statement that needs an id but sets none takes the next one in turn.
			string[] threadIds = new string[8];
			// threadIndex indexes threadIds and is shared by every statement. After reaching 8 it
			// is reset to 0, so the ninth default assignment reuses threadIds[0].
			short threadIndex = 0;
			threadIds[0] = PublisherConsumer.CollectWrapper(1424833727 ^ 1423995919);
			threadIds[1] = PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63536388);
			threadIds[2] = PublisherConsumer.CollectWrapper(1778028235 ^ 1777845823);
			threadIds[3] = PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -255983836);
			threadIds[4] = PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -182826718);
			threadIds[5] = PublisherConsumer.CollectWrapper(-384376539 ^ -384063375);
			threadIds[6] = PublisherConsumer.CollectWrapper(910192922 ^ 911030382);
			threadIds[7] = PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777049876);
			// Holds uppercased names from the first declaration keyword pair and from group
			// statements. Lookups compare uppercased text, so matching is case-insensitive.
			List<string> primaryNames = new List<string>();
			// Holds uppercased names from the second declaration keyword pair. A name may appear
			// in only one of primaryNames and secondaryNames.
			List<string> secondaryNames = new List<string>();
			// Holds only the group names, each also kept in primaryNames, so suffixed references
			// to a group can be recognised.
			List<string> groupNames = new List<string>();
			// Repeatedly cuts a block from its start marker through its end marker, which is
			// treated as two characters long (commentEnd + 2). The loop ends once no start marker
			// remains. A start marker with no end marker after it throws.
			while (true)
			{
				// The search restarts at index 0 on every pass because each cut shortens the
				// string and shifts all later positions.
				int commentStart = last.IndexOf(PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987629327));
				if (commentStart == -1)
				{
					break;
				}
				int commentEnd = last.IndexOf(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968571964), commentStart);
				if (commentEnd == -1)
				{
					throw new Exception(PublisherConsumer.CollectWrapper(236375648 ^ 236685220));
				}
				// For example, a start marker at index 2 and an end marker at index 7 keep
				// characters 0 to 1 and everything from index 9 on. The second length argument,
				// last.Length - commentEnd - 2, is exactly the count of characters after the end
				// marker.
				last = last.Substring(0, commentStart) + last.Substring(commentEnd + 2, last.Length - commentEnd - 2);
			}
			// This one replacement runs over the whole remaining text before it is split, so it
			// also reaches later statements.
			last = last.Replace(PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898480801), PublisherConsumer.CollectWrapper(833909565 ^ 833903063));
			string continuation = "";
			string[] tokens = null;
			string result = "";
			// Each pass removes one statement from the front of last. The loop stops once nothing
			// is left.
			while (last != "")
			{
				string statement = "";
				// Adding 1 to IndexOf turns "not found" into 0. With the separator at index 3 of a
				// 7-character text, separatorPos is 4, statement becomes characters 0 to 2, and
				// last keeps characters 4 to 6. The separator itself is treated as one character
				// and is dropped.
				int separatorPos = last.IndexOf(PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986934311)) + 1;
				if (separatorPos == 0)
				{
					statement = last;
					last = "";
				}
				else
				{
					statement = last.Substring(0, separatorPos - 1);
					last = last.Substring(separatorPos + 1 - 1, last.Length - separatorPos);
				}
				// Statements that begin with this fixed text are dropped whole and produce no
				// output.
				if (statement.StartsWith(PublisherConsumer.CollectWrapper(~-992330104 ^ 992285583)))
				{
					continue;
				}
				// When the statement contains this text, everything from the index of the marker
				// searched for on the next line onward is discarded.
				if (statement.Contains(PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013406024)))
				{
					statement = statement.Substring(0, statement.IndexOf(PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15746462)));
				}
				// Each statement passes through ManageAttribute before it is checked. A null or
				// empty result skips the statement.
				statement = ManageAttribute(statement);
				if (string.IsNullOrEmpty(statement))
				{
					continue;
				}
				// An unterminated statement takes in following pieces, each run through
				// ManageAttribute and joined with a fixed connector. This continues until the text
				// ends with the terminator or the input runs out. If input runs out first, the
				// statement throws.
				if (!statement.EndsWith(PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844662320)))
				{
					while (last != "")
					{
						continuation = "";
						// This uses the same one-character cut as the outer split, and it consumes
						// the pieces from last so they are not processed again.
						separatorPos = last.IndexOf(PublisherConsumer.CollectWrapper(-383933750 ^ -383942570)) + 1;
						if (separatorPos == 0)
						{
							continuation = last;
							last = "";
						}
						else
						{
							continuation = last.Substring(0, separatorPos - 1);
							last = last.Substring(separatorPos + 1 - 1, last.Length - separatorPos);
						}
						statement = statement + PublisherConsumer.CollectWrapper(-1360532851 ^ -1360532989) + ManageAttribute(continuation);
						if (statement.EndsWith(PublisherConsumer.CollectWrapper(-696088460 ^ -695224592)))
						{
							break;
						}
					}
					if (!statement.EndsWith(PublisherConsumer.CollectWrapper(-218733230 ^ -218407978)))
					{
						throw new Exception(PublisherConsumer.CollectWrapper(1282978579 ^ 1282800371));
					}
				}
				// Drops the final character, which is the terminator the checks above guarantee,
				// so it does not reach GetAttribute.
				statement = statement.Substring(0, statement.Length - 1);
				// GetAttribute splits the statement into tokens. An empty token array throws on
				// the next check.
				tokens = GetAttribute(statement);
				// This token count drives every arity check below, such as requiring exactly two
				// tokens for a declaration.
				int namespaceIndexMapping = tokens.Length;
				if (!(namespaceIndexMapping > 0))
				{
					throw new Exception(PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178743764));
				}
				// InterruptAttribute(tokens, i) is used throughout as the index of the last token
				// of the run starting at i. Here it marks where the statement head ends and
				// options begin.
				int optionStart = InterruptAttribute(tokens, 0);
				int optionEnd = optionStart;
				string modeValue = "";
				string initialValue = "";
				string startValue = "";
				string threadId = "";
				string directionValue = "";
				string accessValue = "";
				string accessMode = "";
				string formatValue = "";
				string formatArgument = "";
				string rangeValue = "";
				// Set by one exact option. It suppresses only the mode-specific output in the
				// branch that builds arguments.
				bool configuationString = false;
				// Each option starts two tokens past the end of the previous run, leaving one
				// token between them. The option's tokens are concatenated, uppercased for
				// matching, and kept raw for the error message. For example, if the head ends at
				// index 0, the first option starts at index 2.
				while (true)
				{
					optionStart = optionEnd;
					// The loop ends when fewer than two tokens follow the last run.
					if (!(optionStart + 1 < tokens.Length))
					{
						break;
					}
					optionEnd = InterruptAttribute(tokens, optionStart + 2);
					string option = "";
					for (int j = optionStart + 2; j <= optionEnd; j++)
					{
						option += tokens[j];
					}
					string rawOption = option;
					option = option.ToUpper();
					// Exact matches in this chain set modeValue, directionValue or accessValue. A
					// later option overwrites an earlier one of the same kind, so the last one
					// wins.
					if (option == PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63537090))
					{
						modeValue = PublisherConsumer.CollectWrapper(-815998929 ^ -816737731);
					}
					else if (option == PublisherConsumer.CollectWrapper(-1622950589 ^ -1622214807))
					{
						modeValue = PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476720422);
					}
					else if (option == PublisherConsumer.CollectWrapper(293226007 ^ 293014569))
					{
						modeValue = PublisherConsumer.CollectWrapper(~1552958181 ^ -1553795292);
					}
					else if (option == PublisherConsumer.CollectWrapper(-163098292 ^ -162915584))
					{
						modeValue = PublisherConsumer.CollectWrapper(654081944 ^ 653342164);
					}
					else if (option == PublisherConsumer.CollectWrapper(1514014283 ^ 1513311273))
					{
						modeValue = PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866848274);
					}
					else if (option == PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856088677))
					{
						modeValue = PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856088689);
					}
					else if (option == PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495609090))
					{
						directionValue = PublisherConsumer.CollectWrapper(-1747715642 ^ -1747012794);
					}
					else if (option == PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955410860))
					{
						directionValue = PublisherConsumer.CollectWrapper(680025811 ^ 679810115);
					}
					else if (option == PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773190755))
					{
						directionValue = PublisherConsumer.CollectWrapper(-875163803 ^ -874822203);
					}
					else if (option == PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645808014))
					{
						accessValue = PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844689924);
					}
					else if (option == PublisherConsumer.CollectWrapper(~-216759383 ^ 216413844))
					{
						accessValue = PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224529193);
					}
					else if (option == PublisherConsumer.CollectWrapper(~-888753555 ^ 888407878))
					{
						accessValue = PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955410920);
					}
					else if (option.StartsWith(PublisherConsumer.CollectWrapper(-790105775 ^ -790413315)) && (option.Length == 2 || option.Substring(2, 1) == PublisherConsumer.CollectWrapper(~1443813108 ^ -1443812247)))
					{
						formatValue = PublisherConsumer.CollectWrapper(680025811 ^ 680300671);
						if (option.Length > 4 && option.Substring(2, 1) == PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207547889))
						{
							formatArgument = option.Substring(3, option.Length - 4);
						}
					}
					else if (option.StartsWith(PublisherConsumer.CollectWrapper(~-888753555 ^ 889029460)) && (option.Length == 2 || option.Substring(2, 1) == PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297053782)))
					{
						formatValue = PublisherConsumer.CollectWrapper(293226007 ^ 293505233);
						if (option.Length > 4 && option.Substring(2, 1) == PublisherConsumer.CollectWrapper(-67209517 ^ -67210319))
						{
							formatArgument = option.Substring(3, option.Length - 4);
						}
					}
					else if (option.StartsWith(PublisherConsumer.CollectWrapper(692693301 ^ 692938625)) && (option.Length == 2 || option.Substring(2, 1) == PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147836817)))
					{
						formatValue = PublisherConsumer.CollectWrapper(~-58467288 ^ 58256739);
						if (option.Length > 4 && option.Substring(2, 1) == PublisherConsumer.CollectWrapper(~-239782342 ^ 239783079))
						{
							formatArgument = option.Substring(3, option.Length - 4);
						}
					}
					else if (option.StartsWith(PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773615629)) && (option.Length == 2 || option.Substring(2, 1) == PublisherConsumer.CollectWrapper(1945809164 ^ 1945810030)))
					{
						formatValue = PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147522621);
						if (option.Length > 4 && option.Substring(2, 1) == PublisherConsumer.CollectWrapper(-1094925427 ^ -1094924561))
						{
							formatArgument = option.Substring(3, option.Length - 4);
						}
					}
					else if (option.StartsWith(PublisherConsumer.CollectWrapper(355292865 ^ 355047549)) && (option.Length == 3 || option.Substring(3, 1) == PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631919176)))
					{
						formatValue = PublisherConsumer.CollectWrapper(~-992330104 ^ 992022475);
						if (option.Length > 5 && option.Substring(3, 1) == PublisherConsumer.CollectWrapper(~578237711 ^ -578236526))
						{
							formatArgument = option.Substring(4, option.Length - 5);
						}
					}
					else if (option.StartsWith(PublisherConsumer.CollectWrapper(95868000 ^ 95558326)) && (option.Length == 3 || option.Substring(3, 1) == PublisherConsumer.CollectWrapper(651230404 ^ 651229606)))
					{
						formatValue = PublisherConsumer.CollectWrapper(604242820 ^ 604032338);
						if (option.Length > 5 && option.Substring(3, 1) == PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932600788))
						{
							formatArgument = option.Substring(4, option.Length - 5);
						}
					}
					else if (option.StartsWith(PublisherConsumer.CollectWrapper(1670719953 ^ 1670931255)))
					{
						rangeValue = option.Substring(6, option.Length - 7);
					}
					else if (option.StartsWith(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856088805)) && AdapterContainer.PostCode(option.Substring(9)))
					{
						initialValue = option.Substring(9);
					}
					else if (option.StartsWith(PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 897590111)) && AdapterContainer.PostCode(option.Substring(8)))
					{
						startValue = option.Substring(8);
					}
					else if (option == PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1224529099))
					{
						configuationString = true;
					}
					else if (ResetAttribute(option) != "")
					{
						threadId = ResetAttribute(option);
					}
					else
					{
						// Anything left unrecognised throws, with the option's original casing
						// appended to the message.
						throw new Exception(PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636837242) + rawOption);
					}
				}
				// Combines directionValue and accessValue into accessMode. The branches are
				// checked in order and the first match wins. In several of them an empty value
				// acts as a wildcard. If none match, accessMode stays empty and later defaults may
				// fill it.
				if (directionValue == PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596163718) && accessValue == PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26692590))
				{
					accessMode = PublisherConsumer.CollectWrapper(-1663216723 ^ -1663222223);
				}
				else if (directionValue == PublisherConsumer.CollectWrapper(604242820 ^ 604588292) && (accessValue == PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65020613) || accessValue == ""))
				{
					accessMode = PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65918217);
				}
				else if (directionValue == PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796115447) && accessValue == PublisherConsumer.CollectWrapper(-1094925427 ^ -1095661223))
				{
					accessMode = PublisherConsumer.CollectWrapper(-362224918 ^ -362258930);
				}
				else if ((directionValue == PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844689956) || directionValue == "") && accessValue == PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655160288))
				{
					accessMode = PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640423832);
				}
				else if ((directionValue == PublisherConsumer.CollectWrapper(1282978579 ^ 1282800003) || directionValue == "") && (accessValue == PublisherConsumer.CollectWrapper(-67209517 ^ -67945455) || accessValue == ""))
				{
					accessMode = PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256870750);
				}
				else if ((directionValue == PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1179481733) || directionValue == "") && accessValue == PublisherConsumer.CollectWrapper(-929956908 ^ -929255168))
				{
					accessMode = PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207508871);
				}
				else if (directionValue == PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63537008) && accessValue == PublisherConsumer.CollectWrapper(2058502531 ^ 2059340595))
				{
					accessMode = PublisherConsumer.CollectWrapper(439760775 ^ 439769511);
				}
				else if (directionValue == PublisherConsumer.CollectWrapper(-1360532851 ^ -1360355283) && (accessValue == PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772613866) || accessValue == ""))
				{
					accessMode = PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878981547);
				}
				else if (directionValue == PublisherConsumer.CollectWrapper(355292865 ^ 354425953) && accessValue == PublisherConsumer.CollectWrapper(604242820 ^ 604588368))
				{
					accessMode = PublisherConsumer.CollectWrapper(-1057435676 ^ -1057428322);
				}
				// Dispatch on the uppercased first token starts here. Two keywords declare a
				// primary name and must be followed by exactly one name token.
				if (namespaceIndexMapping >= 2 && (tokens[0].ToUpper() == PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401604369) || tokens[0].ToUpper() == PublisherConsumer.CollectWrapper(1778028235 ^ 1777845745)))
				{
					// Any extra tokens are concatenated without separators into the error message.
					if (namespaceIndexMapping != 2)
					{
						string rest = "";
						for (int j = 2; j < tokens.Length; j++)
						{
							rest += tokens[j];
						}
						throw new Exception(PublisherConsumer.CollectWrapper(-1057435676 ^ -1057650328) + rest);
					}
					string name = tokens[1];
					// Because both lists store uppercase and name is uppercased before comparing,
					// declaring a name in one case and again in another case throws.
					for (int j = 0; j < primaryNames.Count; j++)
					{
						if (primaryNames[j] == name.ToUpper())
						{
							throw new Exception(PublisherConsumer.CollectWrapper(651230404 ^ 652064654) + name);
						}
					}
					for (int j = 0; j < secondaryNames.Count; j++)
					{
						if (secondaryNames[j] == name.ToUpper())
						{
							throw new Exception(PublisherConsumer.CollectWrapper(~1552958181 ^ -1553795504) + name);
						}
					}
					primaryNames.Add(name.ToUpper());
					// The emitted prefix depends on which of the two keywords was used. The name
					// keeps its original casing in the output.
					if (tokens[0].ToUpper() == PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014296720))
					{
						result = result + PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968571612) + name;
					}
					else
					{
						result = result + PublisherConsumer.CollectWrapper(651230404 ^ 652064694) + name;
					}
				}
				else if (namespaceIndexMapping >= 2 && (tokens[0].ToUpper() == PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685078482) || tokens[0].ToUpper() == PublisherConsumer.CollectWrapper(255643143 ^ 254903711)))
				{
					if (namespaceIndexMapping != 2)
					{
						string rest = "";
						for (int j = 2; j < tokens.Length; j++)
						{
							rest += tokens[j];
						}
						throw new Exception(PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117581207) + rest);
					}
					string name = tokens[1];
					for (int j = 0; j < primaryNames.Count; j++)
					{
						if (primaryNames[j] == name.ToUpper())
						{
							throw new Exception(PublisherConsumer.CollectWrapper(95868000 ^ 96182058) + name);
						}
					}
					for (int j = 0; j < secondaryNames.Count; j++)
					{
						if (secondaryNames[j] == name.ToUpper())
						{
							throw new Exception(PublisherConsumer.CollectWrapper(-875163803 ^ -874822609) + name);
						}
					}
					secondaryNames.Add(name.ToUpper());
					if (tokens[0].ToUpper() == PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092833087))
					{
						result = result + PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65314304) + name;
					}
					else
					{
						result = result + PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495608894) + name;
					}
				}
				else if (tokens[0].ToUpper() == PublisherConsumer.CollectWrapper(~33683919 ^ -34390434))
				{
					if (namespaceIndexMapping < 2)
					{
						throw new Exception(PublisherConsumer.CollectWrapper(466093610 ^ 465915388));
					}
					string name = tokens[1];
					for (int j = 0; j < primaryNames.Count; j++)
					{
						if (primaryNames[j] == name.ToUpper())
						{
							throw new Exception(PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65020749) + name);
						}
					}
					for (int j = 0; j < secondaryNames.Count; j++)
					{
						if (secondaryNames[j] == name.ToUpper())
						{
							throw new Exception(PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206808025) + name);
						}
					}
					// The group name is recorded in both lists, so it also blocks later
					// declarations of the same name and acts as a primary name in lookups.
					primaryNames.Add(name.ToUpper());
					groupNames.Add(name.ToUpper());
					result = result + PublisherConsumer.CollectWrapper(~-308220313 ^ 308228868) + statement;
				}
				else
				{
					// If the first token contains this separator, the text before and after it is
					// compared as a possible group reference.
					if (tokens[0].Contains(PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898449945)))
					{
						string prefix = tokens[0].Substring(0, tokens[0].IndexOf(PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856391769))).ToUpper();
						string suffix = tokens[0].Substring(tokens[0].IndexOf(PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671065635)) + 1).ToUpper();
						// A reference whose suffix equals the fixed text and whose prefix is an
						// already declared group is copied through whole. The loop then moves on
						// to the next statement.
						if (suffix == PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16625434))
						{
							int index = 0;
							for (; index < groupNames.Count; index++)
							{
								if (groupNames[index] == prefix)
								{
									break;
								}
							}
							if (index < groupNames.Count)
							{
								result = result + PublisherConsumer.CollectWrapper(~1443813108 ^ -1443820649) + statement;
								continue;
							}
						}
					}
					// This is a four-token-or-more pattern with fixed second and third tokens. The
					// name is looked up in primaryNames, then secondaryNames, then treated as
					// unknown, and each outcome uses its own prefix and suffix.
					if (namespaceIndexMapping >= 4 && tokens[1] == PublisherConsumer.CollectWrapper(293226007 ^ 293225301) && tokens[2] == PublisherConsumer.CollectWrapper(508907435 ^ 508906195))
					{
						optionStart = InterruptAttribute(tokens, 3);
						string name = tokens[0];
						int index = 0;
						for (; index < primaryNames.Count; index++)
						{
							if (primaryNames[index] == name.ToUpper())
							{
								break;
							}
						}
						if (index < primaryNames.Count)
						{
							result = result + PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655363060) + name + PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088799566);
						}
						else
						{
							index = 0;
							for (; index < secondaryNames.Count; index++)
							{
								if (secondaryNames[index] == name.ToUpper())
								{
									break;
								}
							}
							if (index < secondaryNames.Count)
							{
								result = result + PublisherConsumer.CollectWrapper(-28374064 ^ -28366516) + name + PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607977486);
							}
							else
							{
								result = result + PublisherConsumer.CollectWrapper(-696088460 ^ -695221464) + name + PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950108235);
							}
						}
						// Tokens from index 3 through the end of that run are appended, each
						// followed by the same fixed text.
						for (int k = 3; k <= optionStart; k++)
						{
							result = result + tokens[k] + PublisherConsumer.CollectWrapper(236375648 ^ 236375790);
						}
					}
					else if (namespaceIndexMapping >= 3 && tokens[1] == PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178614103) && tokens[2] != PublisherConsumer.CollectWrapper(833909565 ^ 833910341))
					{
						// This is the shared rotation. For example, with threadIndex at 7 the
						// statement takes threadIds[7], the index becomes 8, and it is reset to 0.
						if (threadId == "")
						{
							threadId = threadIds[threadIndex];
							threadIndex++;
							if (threadIndex > 7)
							{
								threadIndex = 0;
							}
						}
						if (startValue == "")
						{
							startValue = PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722853081);
						}
						if (initialValue == "")
						{
							initialValue = PublisherConsumer.CollectWrapper(-1011626519 ^ -1011638155);
						}
						if (accessMode == "")
						{
							accessMode = PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178970810);
						}
						optionStart = InterruptAttribute(tokens, 2);
						string name = tokens[0];
						string arguments = "";
						// The tokens from index 2 to the end of their run form the arguments. A
						// separator is inserted only between tokens, not before the first one.
						for (int k = 2; k <= optionStart; k++)
						{
							arguments = arguments + (arguments == "" ? "" : PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771779750)) + tokens[k];
						}
						// Three pieces are always emitted here, carrying the name, the id,
						// initialValue and the arguments.
						result = result + PublisherConsumer.CollectWrapper(1424833727 ^ 1423996749) + name + PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1670846073) + name + PublisherConsumer.CollectWrapper(1538621723 ^ 1538629857) + threadId;
						result = result + PublisherConsumer.CollectWrapper(~-216759383 ^ 216412278) + name + PublisherConsumer.CollectWrapper(-1663216723 ^ -1664081937) + name + PublisherConsumer.CollectWrapper(~-888753555 ^ 888761448) + initialValue;
						result = result + PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206808259) + name + PublisherConsumer.CollectWrapper(439760775 ^ 439759615) + arguments + PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089831875) + name + PublisherConsumer.CollectWrapper(-790105775 ^ -790127373);
						// When the flag was not set, one of six pieces is appended according to
						// modeValue. The final else covers every mode not matched before it,
						// including an empty mode.
						if (!configuationString)
						{
							string mode = modeValue;
							if (mode == PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 639754370))
							{
								result = result + PublisherConsumer.CollectWrapper(94195047 << 5 ^ -1281040234) + name + PublisherConsumer.CollectWrapper(255643143 ^ 254902971) + name + PublisherConsumer.CollectWrapper(-1327211176 ^ -1326902894) + name + PublisherConsumer.CollectWrapper(-28374064 ^ -29210922);
							}
							else if (mode == PublisherConsumer.CollectWrapper(~-992330104 ^ 992512861))
							{
								result = result + PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955412008) + name + PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 723022067) + name + PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495607428);
							}
							else if (mode == PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1476720434))
							{
								result = result + PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819129267) + name + PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950108271) + name + PublisherConsumer.CollectWrapper(~1552958181 ^ -1553796926) + name + PublisherConsumer.CollectWrapper(-1663216723 ^ -1664082261);
							}
							else if (mode == PublisherConsumer.CollectWrapper(-1663216723 ^ -1664083487))
							{
								result = result + PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100277023) + name + PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479737468) + name + PublisherConsumer.CollectWrapper(-751595732 ^ -751596944) + name + PublisherConsumer.CollectWrapper(unchecked(-(-1093534897)) ^ 1092831593) + name + PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17323767);
							}
							else if (mode == PublisherConsumer.CollectWrapper(-696088460 ^ -695221738))
							{
								result = result + PublisherConsumer.CollectWrapper(-1094925427 ^ -1095660107) + name + PublisherConsumer.CollectWrapper(-815998929 ^ -815997581) + threadId + PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655370292) + name + PublisherConsumer.CollectWrapper(95868000 ^ 96180582);
							}
							else
							{
								result = result + PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63536024) + name + PublisherConsumer.CollectWrapper(unchecked(-(-2088798262)) ^ 2088799594) + name + PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777048920) + name + PublisherConsumer.CollectWrapper(206256826 ^ 205944764);
							}
						}
					}
					else
					{
						// The fallback searches the mapperError entries for one whose globalValue
						// starts with a fixed prefix and whose _DefinitionValue equals the first
						// token, ignoring case.
						int mapperCount = mapperError.Length;
						int mapperIndex = 0;
						for (; mapperIndex < mapperCount; mapperIndex++)
						{
							if (mapperError[mapperIndex].globalValue.StartsWith(PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595973500)) && mapperError[mapperIndex]._DefinitionValue.ToUpper() == tokens[0].ToUpper())
							{
								// A matching entry is used only under this further test. If it
								// fails, the scan goes on to later entries, so mapperIndex <
								// mapperCount afterwards means an entry was actually used.
								if (!mapperError[mapperIndex]._EventValue.StartsWith(PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968906780)) || string.IsNullOrEmpty(mapperError[mapperIndex]._ExceptionValue))
								{
									optionStart = InterruptAttribute(tokens, 0);
									// Copies tokens 0 through the end of the first run. If that
									// run ends at index 2, selected holds three tokens.
									string[] selected = new string[optionStart + 1];
									Array.Copy(tokens, 0, selected, 0, selected.Length);
									// ValidateAttribute returns one wrapper per output slot. Only
									// wrappers whose _ThreadWrapper is still empty are filled from
									// this statement's options.
									SystemWrapper[] wrappers = ValidateAttribute(selected, mapperIndex);
									for (int j = 0; j < wrappers.Length; j++)
									{
										if (wrappers[j]._ThreadWrapper == "")
										{
											// These checks are independent, so when several match,
											// the later one overwrites the earlier one.
											if (threadId != "" && wrappers[j].m_RoleWrapper == PublisherConsumer.CollectWrapper(~33683919 ^ -33657966))
											{
												wrappers[j]._ThreadWrapper = threadId;
											}
											if (initialValue != "" && (wrappers[j]._WatcherWrapper == PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479737404) || wrappers[j]._WatcherWrapper == PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655174460)))
											{
												wrappers[j]._ThreadWrapper = initialValue;
											}
											if (accessMode != "" && wrappers[j]._WatcherWrapper == PublisherConsumer.CollectWrapper(-1011626519 ^ -1010907129))
											{
												wrappers[j]._ThreadWrapper = accessMode;
											}
											if (startValue != "" && wrappers[j]._WatcherWrapper == PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820866191))
											{
												wrappers[j]._ThreadWrapper = startValue;
											}
											// A wrapper with nothing assigned falls back to its
											// own _PublisherWrapper text.
											if (wrappers[j]._ThreadWrapper == "")
											{
												wrappers[j]._ThreadWrapper = wrappers[j]._PublisherWrapper;
											}
											// This override comes last, so for this mode and
											// watcher kind it replaces any value set above.
											if (modeValue == PublisherConsumer.CollectWrapper(~33683919 ^ -34386862) && wrappers[j]._WatcherWrapper == PublisherConsumer.CollectWrapper(1424833727 ^ 1423995603))
											{
												wrappers[j]._ThreadWrapper = PublisherConsumer.CollectWrapper(2093312584 ^ 2093287380);
											}
										}
									}
									// The output is the first token, then every wrapper value
									// separated by a fixed text, and a closing text after the last
									// one. With three wrappers it reads w0, separator, w1,
									// separator, w2, closing. With no wrappers only the name is
									// written.
									result = result + PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619148952) + tokens[0];
									if (wrappers.Length != 0)
									{
										result += PublisherConsumer.CollectWrapper(1804737188 ^ 865839016 ^ 1477032046);
										for (int j = 0; j < wrappers.Length - 1; j++)
										{
											result = result + wrappers[j]._ThreadWrapper + PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17112749);
										}
										result = result + wrappers[wrappers.Length - 1]._ThreadWrapper + PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655370248);
									}
									// Stops at the first usable entry, so later matching entries
									// are never applied.
									break;
								}
							}
						}
						if (mapperIndex < mapperCount)
						{
							continue;
						}
						// This is the plain declaration path. fullName joins the first run of
						// tokens with a separator between them.
						optionStart = InterruptAttribute(tokens, 0);
						string fullName = "";
						for (int k = 0; k <= optionStart; k++)
						{
							fullName = fullName + (fullName == "" ? "" : PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820013495)) + tokens[k];
						}
						// Defaults are filled only when a mode was given, because the mode output
						// below uses threadId and initialValue.
						if (modeValue != "")
						{
							if (threadId == "")
							{
								threadId = threadIds[threadIndex];
								threadIndex++;
								if (threadIndex > 7)
								{
									threadIndex = 0;
								}
							}
							if (startValue == "")
							{
								startValue = PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100120499);
							}
							if (initialValue == "")
							{
								initialValue = PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631913146);
							}
							if (accessMode == "")
							{
								accessMode = PublisherConsumer.CollectWrapper(-1335212145 ^ -1335195875);
							}
						}
						// Each recognised mode appends a piece built from fullName and some of
						// threadId and initialValue. A mode matching none of these adds nothing
						// here.
						string mode = modeValue;
						if (mode == PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987628713))
						{
							result = result + PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63535526) + fullName + PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596163258) + fullName + PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772612322) + initialValue + PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297053792);
						}
						else if (mode == PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 291306654))
						{
							result = result + PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2014297260) + fullName + PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987628501) + initialValue + PublisherConsumer.CollectWrapper(-383933750 ^ -383932510);
						}
						else if (mode == PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65313898))
						{
							result = result + PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878198983) + fullName + PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510959117) + threadId + PublisherConsumer.CollectWrapper(-1327211176 ^ -1327212540) + initialValue + PublisherConsumer.CollectWrapper(651230404 ^ 651229612);
						}
						else if (mode == PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495609294))
						{
							result = result + PublisherConsumer.CollectWrapper(~-239782342 ^ 239567917) + fullName + PublisherConsumer.CollectWrapper(-1335212145 ^ -1335424617) + fullName + PublisherConsumer.CollectWrapper(-1327211176 ^ -1327212540) + threadId + PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100094891) + initialValue + PublisherConsumer.CollectWrapper(~-888753555 ^ 888752378);
						}
						else if (mode == PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655160078))
						{
							result = result + PublisherConsumer.CollectWrapper(1402013900 ^ 1402750708) + fullName + PublisherConsumer.CollectWrapper(unchecked(1910314862 - 310104919) ^ 1600209227) + threadId + PublisherConsumer.CollectWrapper(-362224918 ^ -362223690) + initialValue + PublisherConsumer.CollectWrapper(-751595732 ^ -751596988);
						}
						// The format piece includes formatArgument, after its own separator, only
						// when an argument was parsed.
						string format = formatValue;
						if (format == PublisherConsumer.CollectWrapper(-751595732 ^ -751353472))
						{
							result = result + PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63536044) + fullName + (formatArgument == "" ? "" : PublisherConsumer.CollectWrapper(185934115 ^ 185934975) + formatArgument) + PublisherConsumer.CollectWrapper(-751595732 ^ -751596988);
						}
						else if (format == PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256608010))
						{
							result = result + PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100276351) + fullName + (formatArgument == "" ? "" : PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722811073) + formatArgument) + PublisherConsumer.CollectWrapper(206256826 ^ 206258130);
						}
						else if (format == PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65870052))
						{
							result = result + PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856089735) + fullName + (formatArgument == "" ? "" : PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290567144) + formatArgument) + PublisherConsumer.CollectWrapper(236375648 ^ 236374792);
						}
						else if (format == PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1663018656))
						{
							result = result + PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100276311) + fullName + (formatArgument == "" ? "" : PublisherConsumer.CollectWrapper(-1680602337 ^ -1680601533) + formatArgument) + PublisherConsumer.CollectWrapper(1424833727 ^ 1424832983);
						}
						else if (format == PublisherConsumer.CollectWrapper(-267676675 ^ -267428543))
						{
							result = result + PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495608110) + fullName + (formatArgument == "" ? "" : PublisherConsumer.CollectWrapper(255643143 ^ 255642459) + formatArgument) + PublisherConsumer.CollectWrapper(-929956908 ^ -929956164);
						}
						else if (format == PublisherConsumer.CollectWrapper(-875163803 ^ -875380301))
						{
							result = result + PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063906458) + fullName + (formatArgument == "" ? "" : PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819962521) + formatArgument) + PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297053792);
						}
						// A range option adds one more piece. It is independent of mode and
						// format, so a single statement can emit all three.
						if (rangeValue != "")
						{
							result = result + PublisherConsumer.CollectWrapper(-696088460 ^ -695220548) + fullName + PublisherConsumer.CollectWrapper(255643143 ^ 255642459) + rangeValue + PublisherConsumer.CollectWrapper(206256826 ^ 206258130);
						}
						// Only a statement with no mode, format or range gets the defaults and the
						// default piece. Which form it gets depends on whether fullName,
						// uppercased, starts with a fixed prefix.
						if (modeValue == "" && formatValue == "" && rangeValue == "")
						{
							if (threadId == "")
							{
								threadId = threadIds[threadIndex];
								threadIndex++;
								if (threadIndex > 7)
								{
									threadIndex = 0;
								}
							}
							if (startValue == "")
							{
								startValue = PublisherConsumer.CollectWrapper(692693301 ^ 692668529);
							}
							if (initialValue == "")
							{
								initialValue = PublisherConsumer.CollectWrapper(-193735 ^ -170331);
							}
							if (accessMode == "")
							{
								accessMode = PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26919376);
							}
							if (!fullName.ToUpper().StartsWith(PublisherConsumer.CollectWrapper(~-888753555 ^ 888436160)))
							{
								result = result + PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63536024) + fullName + PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100094891) + threadId + PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619139416) + initialValue + PublisherConsumer.CollectWrapper(-384376539 ^ -384375731);
							}
							else
							{
								result = result + PublisherConsumer.CollectWrapper(293226007 ^ 293233803) + fullName;
							}
						}
					}
				}
			}
			// The result is every emitted piece concatenated in statement order. A statement that
			// was skipped contributes nothing.
			return result;
		}
	}
}
