/*
 * Reduces an array of text tokens to a single text with a tag, or to an error, by folding
 * bracketed groups and then operator elements in a fixed series of passes. Groups are handled
 * first. A group that directly follows a token is appended to that token, and a standalone group
 * is reduced by calling FlushTemplate recursively. Each remaining element then gets a tag from
 * RevertTemplate, AdapterContainer.PostCode, a prefix and suffix test, or FindTemplate. Each later
 * pass merges an operator element with its neighbours into the right-hand slot and blanks the
 * consumed slots, and the next pass begins by compacting blanks away, so earlier passes bind their
 * operators first. Errors found here set status 20, while a non-zero status from a recursive call
 * or FindTemplate is passed back unchanged.
 */
using System;

namespace mentor.Configurations
{
	partial class CollectionListenerConfig
	{
		/// <summary>
		/// Recursive reducer for one token sequence. The first pass writes blanks and merged text
		/// into the caller's tokens array itself, so the caller must not rely on that array
		/// afterwards. The cont argument is only checked against the final tag, and it is passed on
		/// unchanged when a standalone group is reduced; other recursive calls use a fixed cont
		/// instead.
		/// </summary>
		private static mentor.Consumers.ManagerListenerConsumer FlushTemplate(string[] tokens, string cont)
		{
			// Result carrier. _TokenValue holds the status, with 0 on the success path.
			// m_InitializerValue holds a status text, m_PrinterValue the reduced text and
			// _FactoryValue its tag. Recursive calls replace this whole object with the callee's
			// result.
			mentor.Consumers.ManagerListenerConsumer apis = new mentor.Consumers.ManagerListenerConsumer();
			apis._TokenValue = (int)31;
			// Starts with the same fixed text that the empty-result error at the end uses.
			apis.m_InitializerValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48691687);
			apis.m_DecoratorValue = 0;
			apis.m_PrinterValue = "";
			apis._FactoryValue = "";
			apis._RecordValue = null;
			// Holds the previous array while a compaction copies its non-blank entries into a
			// fresh one.
			string[] loopVar1 = new string[] { };

			// Working element list: _RegistryValue is an element's text and _BroadcasterValue its
			// tag, and a blank text marks a slot to drop at the next compaction.
			mentor.Adapter.ConfigurationValue[] s0ParsInternal2 = new mentor.Adapter.ConfigurationValue[] {};

			// Accumulates the text inside the group currently being scanned; it is reset at the
			// start of every group.
			string s0Inter4 = "";


			// Previous element list during each compaction, which mirrors what loopVar1 does for
			// plain tokens.
			mentor.Adapter.ConfigurationValue[] s0LocalBlockInternal5 = new mentor.Adapter.ConfigurationValue[] {};

			{
				var tokenArray = tokens;
				// First group pass over the caller's own array. Every write below this point is
				// visible to the caller until tokens is reassigned after the loop.
				for (int tokenIndex = 0; tokenIndex < tokenArray.Length; tokenIndex++)
				{
					var token = tokenArray[tokenIndex];
					if (token == mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722845247))
					{
						// innerScopeBracket0 counts nested openings not yet closed, and
						// innerScopeBracket1 is the offset of the token under inspection from the
						// opening marker.
						int innerScopeBracket0 = (int)0;
						s0Inter4 = "";
						int innerScopeBracket1 = (int)0;
						while (true)
						{
							innerScopeBracket1++;
							// Reaching the end of the array before the matching closing marker is
							// an error.
							if (!(tokenIndex + innerScopeBracket1 < tokens.Length))
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 57744185);
								return apis;
							}
							// A nested opening marker raises the depth, so its partner closing
							// marker will not end this group.
							if (tokens[tokenIndex + innerScopeBracket1] == mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216793076))
							{
								innerScopeBracket0++;
							}
							if (tokens[tokenIndex + innerScopeBracket1] == mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538599037))
							{
								// Only a closing marker at depth 0 ends the group. A deeper
								// closing marker lowers the depth and is then added to the group
								// text like any other token.
								if (innerScopeBracket0 == 0)
								{
									// A group with no token before it, or one where RevertTemplate
									// holds for the previous token, is rejected. The tokenIndex ==
									// 0 test also keeps tokens[tokenIndex - 1] below in range.
									if ((tokenIndex == 0) || RevertTemplate(tokens[tokenIndex - 1]))
									{
										apis._TokenValue = (int)20;
										apis.m_InitializerValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28786328);
										return apis;
									}
									// The group content is split by GetAttribute and reduced
									// recursively only to check it; apart from the status, the
									// callee's result is ignored, but apis now refers to that
									// result object.
									apis = FlushTemplate(GetAttribute(s0Inter4), mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011638173));
									if (apis._TokenValue != (int)0)
									{
										return apis;
									}
									// Blanks the closing and opening markers. The inner tokens
									// were already blanked as they were read, so the whole group
									// collapses into the previous token, wrapped in fixed text.
									tokens[tokenIndex + innerScopeBracket1] = "";
									tokens[tokenIndex] = "";
									tokens[tokenIndex - 1] += mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796788949) + s0Inter4 + mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28335434);
									break;
								}
								innerScopeBracket0--;
							}
							// The first token of the group is taken as it is; each later token is
							// joined with a fixed separator unless SetupAttribute holds for the
							// last character already collected. For example, with "a" collected
							// and "b" next, the text becomes "a" + separator + "b" when
							// SetupAttribute("a") is false.
							if (string.IsNullOrEmpty(s0Inter4))
							{
								s0Inter4 = tokens[tokenIndex + innerScopeBracket1];
							}
							else
							{
								s0Inter4 += (SetupAttribute(s0Inter4.Substring(s0Inter4.Length - 1, 1)) ? "" : mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680025693)) + tokens[tokenIndex + innerScopeBracket1];
							}
							// Consumed group tokens are blanked so that compaction removes them.
							tokens[tokenIndex + innerScopeBracket1] = "";
						}
						// Jumps to the closing marker; the for-loop increment then moves past it.
						tokenIndex += innerScopeBracket1;
					}
				}
				// First compaction: non-blank tokens are copied into a new array, so later writes
				// no longer reach the caller's array.
				loopVar1 = tokens;
				tokens = new string[] { };
				{
					var remaining = loopVar1;
					for (int remainingIndex = 0; remainingIndex < remaining.Length; remainingIndex++)
					{
						var remainingToken = remaining[remainingIndex];
						if (remainingToken != "")
						{
							int s0Size0 = tokens.Length;
							Array.Resize<string>(ref tokens, s0Size0 + 1);
							tokens[s0Size0] = remainingToken;
						}
					}
				}
				{
					// Second group pass, with a different opening marker. The end index is fixed
					// once because the array length does not change within the pass.
					int s0StartIndex26 = (int)0;
					int s0EndIndex27 = tokens.Length;
					while (s0StartIndex26 < s0EndIndex27)
					{
						// The group is attached only when a previous slot exists and that slot
						// either starts with one fixed prefix, or does not start with another
						// fixed prefix and is not a SetupAttribute token, one of three fixed words
						// in any case, or blank. A blank previous slot occurs when a group merged
						// earlier in this pass ends just before this marker, so such a marker is
						// left for the standalone-group pass.
						if (tokens[s0StartIndex26] == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631919176) && (s0StartIndex26 > 0 && (!((SetupAttribute(tokens[s0StartIndex26 - 1]) || (tokens[s0StartIndex26 - 1].ToUpper() == mentor.Definitions.PublisherConsumer.CollectWrapper(~1443813108 ^ -1442984913)) || (tokens[s0StartIndex26 - 1].ToUpper() == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636813016)) || (tokens[s0StartIndex26 - 1].ToUpper() == mentor.Definitions.PublisherConsumer.CollectWrapper(-1622950589 ^ -1622189963)) || (tokens[s0StartIndex26 - 1].ToUpper() == "")) && !tokens[s0StartIndex26 - 1].StartsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360565969))) || tokens[s0StartIndex26 - 1].StartsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -16625244)))))
						{
							int chStack53 = (int)0;
							s0Inter4 = "";
							int s0EndLoop54 = (int)0;
							while (true)
							{
								s0EndLoop54++;
								// An unclosed group is an error here too.
								if (!(s0StartIndex26 + s0EndLoop54 < tokens.Length))
								{
									apis._TokenValue = (int)20;
									{
										apis.m_InitializerValue = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819109505);
										return apis;

									}
								}
								// Depth tracking works as in the first pass, using this pass's
								// opening and closing markers.
								if (tokens[s0StartIndex26 + s0EndLoop54] == mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722811135))
								{
									chStack53++;
								}
								if (tokens[s0StartIndex26 + s0EndLoop54] == mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578236520))
								{
									if (chStack53 == 0)
									{
										// The condition above already guarantees s0StartIndex26 >
										// 0, so only the RevertTemplate test can fire here.
										if (s0StartIndex26 == 0 || RevertTemplate(tokens[s0StartIndex26 - 1]))
										{
											apis._TokenValue = (int)20;
											apis.m_InitializerValue = mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777037818);
											return apis;
										}
										tokens[s0StartIndex26 + s0EndLoop54] = "";
										tokens[s0StartIndex26] = "";
										// Unlike the first pass, the group text is appended to the
										// previous token without first being reduced recursively.
										tokens[s0StartIndex26 - 1] += mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595981156) + s0Inter4 + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773372843);
										break;
											
									}
									chStack53--;
								}
								if (string.IsNullOrEmpty(s0Inter4))
								{
									s0Inter4 = tokens[s0StartIndex26 + s0EndLoop54];
								}
								else
								{
									// The join rule is the same as in the first pass: no separator
									// is added after a character for which SetupAttribute holds.
									s0Inter4 += (SetupAttribute(s0Inter4.Substring(s0Inter4.Length - 1, 1)) ? "" : mentor.Definitions.PublisherConsumer.CollectWrapper(-1327211176 ^ -1327211050)) + tokens[s0StartIndex26 + s0EndLoop54];
								}
								tokens[s0StartIndex26 + s0EndLoop54] = "";
							}
							// Moves to the closing marker, and the unconditional step below then
							// moves past it; a non-matching token is advanced by that step alone.
							s0StartIndex26 += s0EndLoop54;
						}
						{
							s0StartIndex26 += (unchecked(21 - 20));
						}
				}
				}
				loopVar1 = tokens;
				// Second compaction, which turns each non-blank token into an element whose text
				// is set and whose tag is left empty for the tagging loop.
				s0ParsInternal2 = new mentor.Adapter.ConfigurationValue[] {};
				{
					var filtered = loopVar1;
					for (int filteredIndex = 0; filteredIndex < filtered.Length; filteredIndex++)
					{
						var filteredToken = filtered[filteredIndex];
						if (filteredToken != "")
						{
							int s0Size1 = s0ParsInternal2.Length;
							Array.Resize<mentor.Adapter.ConfigurationValue>(ref s0ParsInternal2, s0Size1 + 1);
							s0ParsInternal2[s0Size1]._RegistryValue = filteredToken;
						}
					}
				}
				{
					// Standalone-group pass: any remaining opening marker, regardless of what
					// precedes it, starts a group that is reduced as a whole.
					int s0StartIndex28 = (int)0;
					int s0EndIndex29 = s0ParsInternal2.Length;
					while (s0StartIndex28 < s0EndIndex29)
					{
						if (s0ParsInternal2[s0StartIndex28]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722811135))
						{
							int s0IntegerEnd31 = (int)0;
							int innerScopeBracket2 = (int)0;
							s0Inter4 = "";
							while (true)
							{
								innerScopeBracket2++;
								// Running past the last element without a depth-0 closing marker
								// is an error.
								if (!(s0StartIndex28 + innerScopeBracket2 < s0ParsInternal2.Length))
								{
									apis._TokenValue = (int)20;
									apis.m_InitializerValue = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495620806);
									return apis;
								}
								if (s0ParsInternal2[s0StartIndex28 + innerScopeBracket2]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174166926))
								{
									s0IntegerEnd31++;
								}
								if (s0ParsInternal2[s0StartIndex28 + innerScopeBracket2]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282979451))
								{
									if (s0IntegerEnd31 == 0)
									{
										// Reduces the group content recursively with the caller's
										// cont, so the final tag check applies to nested groups
										// too.
										apis = FlushTemplate(GetAttribute(s0Inter4), cont);
										if (apis._TokenValue != (int)0)
										{
											return apis;
										}
										// The opening element becomes a single operand holding the
										// wrapped reduced text and the callee's tag. Because its
										// tag is already set, the tagging loop leaves it alone.
										s0ParsInternal2[s0StartIndex28]._RegistryValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223793289) + apis.m_PrinterValue + mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402015140);
										s0ParsInternal2[s0StartIndex28]._BroadcasterValue = apis._FactoryValue;
										s0ParsInternal2[s0StartIndex28 + innerScopeBracket2]._RegistryValue = "";
										break;
									}
									s0IntegerEnd31--;
								}
								// Unlike the earlier join rule, the fixed separator is always
								// inserted here, including before the first token.
								s0Inter4 += mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471614360) + s0ParsInternal2[s0StartIndex28 + innerScopeBracket2]._RegistryValue;
								s0ParsInternal2[s0StartIndex28 + innerScopeBracket2]._RegistryValue = "";
							}
							// Skips to the closing element; the step below then moves past it.
							s0StartIndex28 += innerScopeBracket2;
						}
						{
							s0StartIndex28 += (unchecked(21 - 20));
						}
					}
				}
			}
			// Compacts away the group interiors and closing elements blanked above.
			s0LocalBlockInternal5 = s0ParsInternal2;
			s0ParsInternal2 = new mentor.Adapter.ConfigurationValue[] {};
			{
				var previousCount = s0LocalBlockInternal5.Length;
				for (int previousIndex = 0; previousIndex < previousCount; previousIndex++)
				{
					if (s0LocalBlockInternal5[previousIndex]._RegistryValue != "")
					{
						int s0Size2 = s0ParsInternal2.Length;
						Array.Resize<mentor.Adapter.ConfigurationValue>(ref s0ParsInternal2, s0Size2 + 1);
						s0ParsInternal2[s0Size2] = s0LocalBlockInternal5[previousIndex];
					}
				}
				// Tags each untagged element. The checks run in order and the first match wins, so
				// an element for which RevertTemplate holds is never looked up through
				// FindTemplate.
				int i = 0;
				while (i < s0ParsInternal2.Length)
				{
					if (string.IsNullOrEmpty(s0ParsInternal2[i]._BroadcasterValue))
					{
						if (RevertTemplate(s0ParsInternal2[i]._RegistryValue))
						{
							s0ParsInternal2[i]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1664062969);
						}
						else if (mentor.Visitors.AdapterContainer.PostCode(s0ParsInternal2[i]._RegistryValue))
						{
							s0ParsInternal2[i]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696064514);
						}
						else if (s0ParsInternal2[i]._RegistryValue.StartsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206245968)) && s0ParsInternal2[i]._RegistryValue.EndsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1407482505 + -1279505921) ^ 1607984540)))
						{
							s0ParsInternal2[i]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-1770866582 ^ -561830015 ^ 1223794247);
						}
						else
						{
							// Every other element is resolved through FindTemplate, which replaces
							// both its text and its tag; any non-zero status stops the whole
							// reduction.
							apis = FindTemplate(GetAttribute(s0ParsInternal2[i]._RegistryValue), mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1010895785));
							if (apis._TokenValue != (int)0)
							{
								return apis;
							}
							s0ParsInternal2[i]._BroadcasterValue = apis._FactoryValue;
							s0ParsInternal2[i]._RegistryValue = apis.m_PrinterValue;
						}
					}
					i++;
				}

				// Prefix-word pass, compared case-insensitively through ToUpper. The word needs an
				// element after it, and that element must not carry the rejected tag.
				for (int s0IntegerEnd32 = 0; s0IntegerEnd32 < s0ParsInternal2.Length; s0IntegerEnd32++)
				{
					if (s0ParsInternal2[s0IntegerEnd32]._RegistryValue.ToUpper() == mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 401494295))
					{
						if (s0IntegerEnd32 == s0ParsInternal2.Length - 1)
						{
							apis._TokenValue = (int)20;
							apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd32]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824741837);
							return apis;
						}
						if (s0ParsInternal2[s0IntegerEnd32 + 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471614134))
						{
							apis._TokenValue = (int)20;
							apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd32]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372560018);
							return apis;
						}
						{
							// The following element gets a fixed prefix and a new tag, and the
							// word's own slot is blanked.
							s0ParsInternal2[s0IntegerEnd32 + 1]._RegistryValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117584137) + s0ParsInternal2[s0IntegerEnd32 + 1]._RegistryValue;
							s0ParsInternal2[s0IntegerEnd32 + 1]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206264112);
							s0ParsInternal2[s0IntegerEnd32]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd32]._BroadcasterValue = "";
						}
						// The extra increment skips the element just rewritten, so the next
						// candidate examined is two slots further on.
						s0IntegerEnd32++;
					}
				}
			}
			{
				// Compacts before the first binary pass, so each operator's neighbours are
				// adjacent non-blank elements.
				s0LocalBlockInternal5 = s0ParsInternal2;
				s0ParsInternal2 = new mentor.Adapter.ConfigurationValue[] {};
				var valueCount = s0LocalBlockInternal5.Length;
				{
					for (int valueIndex = 0; valueIndex < valueCount; valueIndex++)
					{
						if (s0LocalBlockInternal5[valueIndex]._RegistryValue != "")
						{
							int s0Size3 = s0ParsInternal2.Length;
							{
								Array.Resize<mentor.Adapter.ConfigurationValue>(ref s0ParsInternal2, s0Size3 + 1);
								s0ParsInternal2[s0Size3] = s0LocalBlockInternal5[valueIndex];
							}
						}
					}
					// Binary pass for two operator texts. The result is folded left to right: [a,
					// op, b, op, c] becomes ["", "", a op b, op, c] after index 1, the scan jumps
					// to index 3, and the result ends as a op b op c in the last slot.
					for (int s0IntegerEnd33 = 0; s0IntegerEnd33 < s0ParsInternal2.Length; s0IntegerEnd33++)
					{
						if (s0ParsInternal2[s0IntegerEnd33]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(1111744931 ^ 1111737259) || s0ParsInternal2[s0IntegerEnd33]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(~-308220313 ^ 308226762))
						{
							// An operator in the first or last slot lacks an operand, so it is an
							// error.
							if (s0IntegerEnd33 == 0 || s0IntegerEnd33 == s0ParsInternal2.Length - 1)
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd33]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685073986);
								return apis;
							}
							// Rejected when the left neighbour's tag equals one fixed string or
							// the right neighbour's tag equals another.
							if (s0ParsInternal2[s0IntegerEnd33 - 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(~1068303928 ^ -1068304277) || s0ParsInternal2[s0IntegerEnd33 + 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-696088460 ^ -696088104))
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd33]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636821936);
								return apis;
							}
							// The merged text goes into the right-hand slot so that a following
							// operator in this pass finds it as its left operand.
							s0ParsInternal2[s0IntegerEnd33 + 1]._RegistryValue = s0ParsInternal2[s0IntegerEnd33 - 1]._RegistryValue + s0ParsInternal2[s0IntegerEnd33]._RegistryValue + s0ParsInternal2[s0IntegerEnd33 + 1]._RegistryValue;
							s0ParsInternal2[s0IntegerEnd33 + 1]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856410009);
							s0ParsInternal2[s0IntegerEnd33]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd33]._BroadcasterValue = "";
							s0ParsInternal2[s0IntegerEnd33 - 1]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd33 - 1]._BroadcasterValue = "";
							// Skips the merged operand, which cannot itself be an operator of this
							// pass.
							s0IntegerEnd33++;
						}
					}
					s0LocalBlockInternal5 = s0ParsInternal2;
					s0ParsInternal2 = new mentor.Adapter.ConfigurationValue[] {};
					for (int keptIndex = 0; keptIndex < s0LocalBlockInternal5.Length; keptIndex++)
					{
						if (s0LocalBlockInternal5[keptIndex]._RegistryValue != "")
						{
							int s0Size4 = s0ParsInternal2.Length;
							{
								Array.Resize<mentor.Adapter.ConfigurationValue>(ref s0ParsInternal2, s0Size4 + 1);
								s0ParsInternal2[s0Size4] = s0LocalBlockInternal5[keptIndex];
							}
						}
					}
					// Next binary pass, with one operator text and the same checks and merge rules
					// as the pass before.
					for (int s0IntegerEnd34 = 0; s0IntegerEnd34 < s0ParsInternal2.Length; s0IntegerEnd34++)
					{
						if (s0ParsInternal2[s0IntegerEnd34]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898460703))
						{
							if (s0IntegerEnd34 == 0 || s0IntegerEnd34 == s0ParsInternal2.Length - 1)
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd34]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169432320);
								return apis;
							}
							if (s0ParsInternal2[s0IntegerEnd34 - 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372893904) || s0ParsInternal2[s0IntegerEnd34 + 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256854116))
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd34]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293043281);
								return apis;
							}
							s0ParsInternal2[s0IntegerEnd34 + 1]._RegistryValue = s0ParsInternal2[s0IntegerEnd34 - 1]._RegistryValue + s0ParsInternal2[s0IntegerEnd34]._RegistryValue + s0ParsInternal2[s0IntegerEnd34 + 1]._RegistryValue;
							s0ParsInternal2[s0IntegerEnd34 + 1]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645489848);
							s0ParsInternal2[s0IntegerEnd34]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd34]._BroadcasterValue = "";
							s0ParsInternal2[s0IntegerEnd34 - 1]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd34 - 1]._BroadcasterValue = "";
							s0IntegerEnd34++;
						}
					}
					s0LocalBlockInternal5 = s0ParsInternal2;
					s0ParsInternal2 = new mentor.Adapter.ConfigurationValue[] {};
					for (int s0IntegerEnd35 = 0; s0IntegerEnd35 < s0LocalBlockInternal5.Length; s0IntegerEnd35++)
					{
						if (s0LocalBlockInternal5[s0IntegerEnd35]._RegistryValue != "")
						{
							int s0Size5 = s0ParsInternal2.Length;
							{
								Array.Resize<mentor.Adapter.ConfigurationValue>(ref s0ParsInternal2, s0Size5 + 1);
								s0ParsInternal2[s0Size5] = s0LocalBlockInternal5[s0IntegerEnd35];
							}
						}
					}
					int s0IntegerEnd36 = 0;
					// Pass for an operator that can be either prefix or infix. Unlike the other
					// binary passes, index 0 is not an error here.
					while (s0IntegerEnd36 < s0ParsInternal2.Length)
					{
						if (s0ParsInternal2[s0IntegerEnd36]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-28374064 ^ -28373202))
						{
							// Whichever form applies, an operand must follow.
							if (s0IntegerEnd36 == s0ParsInternal2.Length - 1)
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd36]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34390046);
								return apis;
							}
							// The prefix form applies at the start or after an element for which
							// RevertTemplate holds; the following element is then wrapped in fixed
							// text and given a new tag.
							if (s0IntegerEnd36 == 0 || RevertTemplate(s0ParsInternal2[s0IntegerEnd36 - 1]._RegistryValue))
							{
								if (s0ParsInternal2[s0IntegerEnd36 + 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057436088))
								{
									apis._TokenValue = (int)20;
									apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd36]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 440077941);
									return apis;
								}
								s0ParsInternal2[s0IntegerEnd36 + 1]._RegistryValue = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353 ^ 844661466)) + s0ParsInternal2[s0IntegerEnd36 + 1]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(-(-1495819650) ^ 1495818474);
								s0ParsInternal2[s0IntegerEnd36 + 1]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845700653);
								s0ParsInternal2[s0IntegerEnd36]._RegistryValue = "";
								s0ParsInternal2[s0IntegerEnd36]._BroadcasterValue = "";
							}
							else
							{
								// In infix form, the neighbour tags are checked and the operands
								// merged as in the other binary passes.
								if (s0ParsInternal2[s0IntegerEnd36 - 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-31534796 >> 1 ^ -15767242) || s0ParsInternal2[s0IntegerEnd36 + 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820013205))
								{
									apis._TokenValue = (int)20;
									apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd36]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777036998);
									return apis;
								}
								s0ParsInternal2[s0IntegerEnd36 + 1]._RegistryValue = s0ParsInternal2[s0IntegerEnd36 - 1]._RegistryValue + s0ParsInternal2[s0IntegerEnd36]._RegistryValue + s0ParsInternal2[s0IntegerEnd36 + 1]._RegistryValue;
								s0ParsInternal2[s0IntegerEnd36 + 1]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-218733230 ^ -218756904);
								s0ParsInternal2[s0IntegerEnd36]._RegistryValue = "";
								s0ParsInternal2[s0IntegerEnd36]._BroadcasterValue = "";
								s0ParsInternal2[s0IntegerEnd36 - 1]._RegistryValue = "";
								s0ParsInternal2[s0IntegerEnd36 - 1]._BroadcasterValue = "";
							}
							// After a match the scan advances two slots, past the rewritten
							// element; otherwise it advances one.
							s0IntegerEnd36++;
						}
						s0IntegerEnd36++;
					}
					s0LocalBlockInternal5 = s0ParsInternal2;
					s0ParsInternal2 = new mentor.Adapter.ConfigurationValue[] {};
					for (int retainedIndex = 0; retainedIndex < s0LocalBlockInternal5.Length; retainedIndex++)
					{
						if (s0LocalBlockInternal5[retainedIndex]._RegistryValue != "")
						{
							int s0Size6 = s0ParsInternal2.Length;
							{
								// chStack53 evaluates to 1, so this resize grows the list by one
								// element like every other compaction.
								var chStack53 = ((21 - 20) + 0);
								Array.Resize<mentor.Adapter.ConfigurationValue>(ref s0ParsInternal2, s0Size6 + chStack53);
								s0ParsInternal2[s0Size6] = s0LocalBlockInternal5[retainedIndex];
							}
						}
					}
					// Binary pass that requires each neighbour's tag to equal its fixed string,
					// whereas the other passes only reject certain tags.
					for (int s0IntegerEnd37 = 0; s0IntegerEnd37 < s0ParsInternal2.Length; s0IntegerEnd37++)
					{
						if (s0ParsInternal2[s0IntegerEnd37]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335153857))
						{
							if (s0IntegerEnd37 == 0 || s0IntegerEnd37 == s0ParsInternal2.Length - 1)
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd37]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -661987966);
								return apis;
							}
							if (s0ParsInternal2[s0IntegerEnd37 - 1]._BroadcasterValue != mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064251280) || s0ParsInternal2[s0IntegerEnd37 + 1]._BroadcasterValue != mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845707787))
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd37]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796111119);
								return apis;
							}
							s0ParsInternal2[s0IntegerEnd37 + 1]._RegistryValue = s0ParsInternal2[s0IntegerEnd37 - 1]._RegistryValue + s0ParsInternal2[s0IntegerEnd37]._RegistryValue + s0ParsInternal2[s0IntegerEnd37 + 1]._RegistryValue;
							s0ParsInternal2[s0IntegerEnd37 + 1]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663217151);
							s0ParsInternal2[s0IntegerEnd37]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd37]._BroadcasterValue = "";
							s0ParsInternal2[s0IntegerEnd37 - 1]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd37 - 1]._BroadcasterValue = "";
							s0IntegerEnd37++;
						}
					}
					s0LocalBlockInternal5 = s0ParsInternal2;
					s0ParsInternal2 = new mentor.Adapter.ConfigurationValue[] {};
					for (int s0IntegerEnd38 = 0; s0IntegerEnd38 < s0LocalBlockInternal5.Length; s0IntegerEnd38++)
					{
						if (s0LocalBlockInternal5[s0IntegerEnd38]._RegistryValue != "")
						{
							int s0Size7 = s0ParsInternal2.Length;
							{
								Array.Resize<mentor.Adapter.ConfigurationValue>(ref s0ParsInternal2, s0Size7 + 1);
								s0ParsInternal2[s0Size7] = s0LocalBlockInternal5[s0IntegerEnd38];
							}
						}
					}
					// Binary pass for four operator texts that share the same neighbour checks and
					// result tag.
					for (int s0IntegerEnd39 = 0; s0IntegerEnd39 < s0ParsInternal2.Length; s0IntegerEnd39++)
					{
						if (s0ParsInternal2[s0IntegerEnd39]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335201613) || s0ParsInternal2[s0IntegerEnd39]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100098483) || s0ParsInternal2[s0IntegerEnd39]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100099903) || s0ParsInternal2[s0IntegerEnd39]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372891222))
						{
							if (s0IntegerEnd39 == 0 || s0IntegerEnd39 == s0ParsInternal2.Length - 1)
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd39]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596167704);
								return apis;
							}
							if (s0ParsInternal2[s0IntegerEnd39 - 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773373807) || s0ParsInternal2[s0IntegerEnd39 + 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100095835))
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd39]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987657469);
								return apis;
							}
							s0ParsInternal2[s0IntegerEnd39 + 1]._RegistryValue = s0ParsInternal2[s0IntegerEnd39 - 1]._RegistryValue + s0ParsInternal2[s0IntegerEnd39]._RegistryValue + s0ParsInternal2[s0IntegerEnd39 + 1]._RegistryValue;
							s0ParsInternal2[s0IntegerEnd39 + 1]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552953200);
							s0ParsInternal2[s0IntegerEnd39]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd39]._BroadcasterValue = "";
							s0ParsInternal2[s0IntegerEnd39 - 1]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd39 - 1]._BroadcasterValue = "";
							s0IntegerEnd39++;
						}
					}
					s0LocalBlockInternal5 = s0ParsInternal2;
					s0ParsInternal2 = new mentor.Adapter.ConfigurationValue[] {};
					for (int s0IntegerEnd40 = 0; s0IntegerEnd40 < s0LocalBlockInternal5.Length; s0IntegerEnd40++)
					{
						if (s0LocalBlockInternal5[s0IntegerEnd40]._RegistryValue != "")
						{
							int s0Size8 = s0ParsInternal2.Length;
							{
								Array.Resize<mentor.Adapter.ConfigurationValue>(ref s0ParsInternal2, s0Size8 + 1);
								s0ParsInternal2[s0Size8] = s0LocalBlockInternal5[s0IntegerEnd40];
							}
						}
					}
					// Binary pass for two operator texts. It fails when the left neighbour matches
					// its fixed tag and the right does not, or when the left does not match while
					// the right does.
					for (int s0IntegerEnd41 = 0; s0IntegerEnd41 < s0ParsInternal2.Length; s0IntegerEnd41++)
					{
						if (s0ParsInternal2[s0IntegerEnd41]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009428661) || s0ParsInternal2[s0IntegerEnd41]._RegistryValue == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826447368))
						{
							if (s0IntegerEnd41 == 0 || s0IntegerEnd41 == s0ParsInternal2.Length - 1)
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd41]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(-362224918 ^ -362424076);
								return apis;
							}
							if (s0ParsInternal2[s0IntegerEnd41 - 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(2093312584 ^ 2093312996) && s0ParsInternal2[s0IntegerEnd41 + 1]._BroadcasterValue != mentor.Definitions.PublisherConsumer.CollectWrapper(236375648 ^ 236376012) || s0ParsInternal2[s0IntegerEnd41 - 1]._BroadcasterValue != mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945809056) && s0ParsInternal2[s0IntegerEnd41 + 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950109343))
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd41]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -1035877);
								return apis;
							}
							s0ParsInternal2[s0IntegerEnd41 + 1]._RegistryValue = s0ParsInternal2[s0IntegerEnd41 - 1]._RegistryValue + s0ParsInternal2[s0IntegerEnd41]._RegistryValue + s0ParsInternal2[s0IntegerEnd41 + 1]._RegistryValue;
							s0ParsInternal2[s0IntegerEnd41 + 1]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479532526);
							s0ParsInternal2[s0IntegerEnd41]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd41]._BroadcasterValue = "";
							s0ParsInternal2[s0IntegerEnd41 - 1]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd41 - 1]._BroadcasterValue = "";
							s0IntegerEnd41++;
						}
					}
					s0LocalBlockInternal5 = s0ParsInternal2;
					s0ParsInternal2 = new mentor.Adapter.ConfigurationValue[] {};
					for (int s0IntegerEnd42 = 0; s0IntegerEnd42 < s0LocalBlockInternal5.Length; s0IntegerEnd42++)
					{
						if (s0LocalBlockInternal5[s0IntegerEnd42]._RegistryValue != "")
						{
							int s0Size9 = s0ParsInternal2.Length;
							{
								Array.Resize<mentor.Adapter.ConfigurationValue>(ref s0ParsInternal2, s0Size9 + 1);
								s0ParsInternal2[s0Size9] = s0LocalBlockInternal5[s0IntegerEnd42];
							}
						}
					}
					// Binary pass for two fixed words, compared case-insensitively, whose merged
					// text uses a joiner chosen by the word rather than the word itself.
					for (int s0IntegerEnd43 = 0; s0IntegerEnd43 < s0ParsInternal2.Length; s0IntegerEnd43++)
					{
						if (s0ParsInternal2[s0IntegerEnd43]._RegistryValue.ToUpper() == mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -488120519) || s0ParsInternal2[s0IntegerEnd43]._RegistryValue.ToUpper() == mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878172575))
						{
							if (s0IntegerEnd43 == 0 || s0IntegerEnd43 == s0ParsInternal2.Length - 1)
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd43]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468452374);
								return apis;
							}
							if (s0ParsInternal2[s0IntegerEnd43 - 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49001981) || s0ParsInternal2[s0IntegerEnd43 + 1]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773373807))
							{
								apis._TokenValue = (int)20;
								apis.m_InitializerValue = s0ParsInternal2[s0IntegerEnd43]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282771285);
								return apis;
							}
							// The joiner depends on which word matched. The original word text is
							// dropped, and the result gets one fixed tag.
							if (s0ParsInternal2[s0IntegerEnd43]._RegistryValue.ToUpper() == mentor.Definitions.PublisherConsumer.CollectWrapper(692693301 ^ 692407313))
							{
								s0ParsInternal2[s0IntegerEnd43 + 1]._RegistryValue = s0ParsInternal2[s0IntegerEnd43 - 1]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 206819905) + s0ParsInternal2[s0IntegerEnd43 + 1]._RegistryValue;
							}
							if (s0ParsInternal2[s0IntegerEnd43]._RegistryValue.ToUpper() == mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -34413794))
							{
								s0ParsInternal2[s0IntegerEnd43 + 1]._RegistryValue = s0ParsInternal2[s0IntegerEnd43 - 1]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(508907435 ^ 509113675) + s0ParsInternal2[s0IntegerEnd43 + 1]._RegistryValue;
							}
							s0ParsInternal2[s0IntegerEnd43 + 1]._BroadcasterValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842657138);
							s0ParsInternal2[s0IntegerEnd43]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd43]._BroadcasterValue = "";
							s0ParsInternal2[s0IntegerEnd43 - 1]._RegistryValue = "";
							s0ParsInternal2[s0IntegerEnd43 - 1]._BroadcasterValue = "";
							s0IntegerEnd43++;
						}
					}
					s0LocalBlockInternal5 = s0ParsInternal2;
					s0ParsInternal2 = new mentor.Adapter.ConfigurationValue[] {};
					// Final compaction: only elements that survived every pass remain.
					for (int finalIndex = 0; finalIndex < s0LocalBlockInternal5.Length; finalIndex++)
					{
						if (s0LocalBlockInternal5[finalIndex]._RegistryValue != "")
						{
							int s0Size10 = s0ParsInternal2.Length;
							{
								Array.Resize<mentor.Adapter.ConfigurationValue>(ref s0ParsInternal2, s0Size10 + 1);
								s0ParsInternal2[s0Size10] = s0LocalBlockInternal5[finalIndex];
							}
						}
					}
					// A leftover second element means two operands with no operator between them,
					// and the message names that element. An empty result is a syntax error.
					if (s0ParsInternal2.Length == 0)
					{
						apis._TokenValue = (int)20;
						apis.m_InitializerValue = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48691687);
						return apis;
					}
					if (s0ParsInternal2.Length > 1)
					{
						apis._TokenValue = (int)20;
						apis.m_InitializerValue = s0ParsInternal2[1]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(185934115 ^ 186129359);
						return apis;
					}
					else
					{
						// On success the single element's text and tag become the result. The
						// status text is set to a fixed success string.
						apis._TokenValue = (int)0;
						apis.m_InitializerValue = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65032963);
						apis.m_PrinterValue = s0ParsInternal2[0]._RegistryValue;
						apis._FactoryValue = s0ParsInternal2[0]._BroadcasterValue;
						{
							// A result carrying this particular tag is accepted only when cont
							// equals one fixed value; otherwise the result is turned into an
							// error.
							if (s0ParsInternal2[0]._BroadcasterValue == mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163098400) && cont != mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282535764))
							{
								apis._TokenValue = (int)20;
								{
									apis.m_InitializerValue = s0ParsInternal2[0]._RegistryValue + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510102593);
								}
							}
						}
						return apis;
					}
				}
			}
		}
	}
}
