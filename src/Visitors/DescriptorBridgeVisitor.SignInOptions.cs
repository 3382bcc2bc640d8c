/*
 * Fills a settings structure with one of three fixed layouts, and sets static fields across
 * several classes from strings returned by CountAlgo, parsed as flags, integers, bytes and a day
 * offset. One of those strings goes through PushTemplate, which DES-decrypts text of the kind
 * VerifyTemplate produces by encrypting with the same key and IV. DestroyTemplate fills
 * CollectionListenerConfig.serializerError from CountAlgo, and QueryTemplate passes the same
 * entries back to DisableAlgo under the same numbered keys. ConcatTemplate then copies each
 * entry's converted value into the matching field of CollectionListenerConfig.mapperError, which
 * ExcludeTemplate also indexes, so that table must be filled before either runs.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using mentor.Managers;
using mentor.Mappers;
using mentor.Workers;
using mentor.Consumers;
using mentor.Configurations;
using mentor.Serialization;

namespace mentor.Visitors
{
	internal sealed partial class DescriptorBridgeVisitor
	{
		/// <summary>
		/// Replaces the contents of spec with a fixed layout chosen by
		/// AdapterContainer.m_WriterContainer: value 3 gives two workers with two and one
		/// consumers, value 4 gives only the first worker, and any other value gives two workers
		/// with two consumers each. roleAttribute is 10 and setterAttribute is 100 in every branch.
		/// Because spec is passed by ref, the caller's variable is overwritten, and any earlier
		/// _TaskAttribute array is replaced, not merged.
		/// </summary>
		internal static void ExcludeTemplate(ref ExpressionAttribute spec)
		{
			// Layout for value 3: the second worker (ruleAttribute 100) carries only the consumer
			// built from CollectWrapper(7500).
			if (AdapterContainer.m_WriterContainer == 3)
			{
				spec.roleAttribute = 10f;
				spec.setterAttribute = 100f;
				// Fields of the new elements that are not set below keep their default values from
				// the fresh array.
				spec._TaskAttribute = new StrategyContextWorker[2];
				spec._TaskAttribute[0].ruleAttribute = 380;
				spec._TaskAttribute[0].infoAttribute = 800;
				spec._TaskAttribute[0].m_ClientAttribute = false;
				spec._TaskAttribute[0]._StateAttribute = false;
				spec._TaskAttribute[0].reponseAttribute = new ContextListenerConsumer[2];
				spec._TaskAttribute[0].reponseAttribute[0]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(1308);
				spec._TaskAttribute[0].reponseAttribute[0]._IdentifierValue = true;
				spec._TaskAttribute[0].reponseAttribute[0]._DicValue = true;
				// wrapperValue is built from the mapperError entry at the index SetupDic returns
				// for this consumer's _ValueValue, so _ValueValue must be assigned first, and
				// SetupDic must yield a valid index into CollectionListenerConfig.mapperError or
				// the indexer throws.
				spec._TaskAttribute[0].reponseAttribute[0].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._TaskAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
				spec._TaskAttribute[0].reponseAttribute[0].m_TaskValue = 1000f;
				spec._TaskAttribute[0].reponseAttribute[0].m_ListValue = true;
				spec._TaskAttribute[0].reponseAttribute[1]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(843146);
				spec._TaskAttribute[0].reponseAttribute[1]._IdentifierValue = true;
				spec._TaskAttribute[0].reponseAttribute[1]._DicValue = true;
				spec._TaskAttribute[0].reponseAttribute[1].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._TaskAttribute[0].reponseAttribute[1]._ValueValue)].m_AuthenticationValue);
				spec._TaskAttribute[0].reponseAttribute[1].m_TaskValue = 1000f;
				spec._TaskAttribute[0].reponseAttribute[1].m_ListValue = true;
				spec._TaskAttribute[1].ruleAttribute = 100;
				spec._TaskAttribute[1].infoAttribute = 800;
				spec._TaskAttribute[1].m_ClientAttribute = false;
				spec._TaskAttribute[1]._StateAttribute = false;
				spec._TaskAttribute[1].reponseAttribute = new ContextListenerConsumer[1];
				spec._TaskAttribute[1].reponseAttribute[0]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(7500);
				spec._TaskAttribute[1].reponseAttribute[0]._IdentifierValue = true;
				spec._TaskAttribute[1].reponseAttribute[0]._DicValue = true;
				spec._TaskAttribute[1].reponseAttribute[0].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._TaskAttribute[1].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
				spec._TaskAttribute[1].reponseAttribute[0].m_TaskValue = 1000f;
				spec._TaskAttribute[1].reponseAttribute[0].m_ListValue = true;
			}
			else if (AdapterContainer.m_WriterContainer == 4)
			{
				// Layout for value 4: a one-element worker array holding only the first worker,
				// with the same two consumers as the other branches.
				spec.roleAttribute = 10f;
				spec.setterAttribute = 100f;
				spec._TaskAttribute = new StrategyContextWorker[1];
				spec._TaskAttribute[0].ruleAttribute = 380;
				spec._TaskAttribute[0].infoAttribute = 800;
				spec._TaskAttribute[0].m_ClientAttribute = false;
				spec._TaskAttribute[0]._StateAttribute = false;
				spec._TaskAttribute[0].reponseAttribute = new ContextListenerConsumer[2];
				spec._TaskAttribute[0].reponseAttribute[0]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(1308);
				spec._TaskAttribute[0].reponseAttribute[0]._IdentifierValue = true;
				spec._TaskAttribute[0].reponseAttribute[0]._DicValue = true;
				spec._TaskAttribute[0].reponseAttribute[0].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._TaskAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
				spec._TaskAttribute[0].reponseAttribute[0].m_TaskValue = 1000f;
				spec._TaskAttribute[0].reponseAttribute[0].m_ListValue = true;
				spec._TaskAttribute[0].reponseAttribute[1]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(843146);
				spec._TaskAttribute[0].reponseAttribute[1]._IdentifierValue = true;
				spec._TaskAttribute[0].reponseAttribute[1]._DicValue = true;
				spec._TaskAttribute[0].reponseAttribute[1].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._TaskAttribute[0].reponseAttribute[1]._ValueValue)].m_AuthenticationValue);
				spec._TaskAttribute[0].reponseAttribute[1].m_TaskValue = 1000f;
				spec._TaskAttribute[0].reponseAttribute[1].m_ListValue = true;
			}
			else
			{
				// Default layout for every other value: the same first worker as above, plus a
				// second worker with two consumers.
				spec.roleAttribute = 10f;
				spec.setterAttribute = 100f;
				spec._TaskAttribute = new StrategyContextWorker[2];
				spec._TaskAttribute[0].ruleAttribute = 380;
				spec._TaskAttribute[0].infoAttribute = 800;
				spec._TaskAttribute[0].m_ClientAttribute = false;
				spec._TaskAttribute[0]._StateAttribute = false;
				spec._TaskAttribute[0].reponseAttribute = new ContextListenerConsumer[2];
				spec._TaskAttribute[0].reponseAttribute[0]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(1308);
				spec._TaskAttribute[0].reponseAttribute[0]._IdentifierValue = true;
				spec._TaskAttribute[0].reponseAttribute[0]._DicValue = true;
				spec._TaskAttribute[0].reponseAttribute[0].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._TaskAttribute[0].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
				spec._TaskAttribute[0].reponseAttribute[0].m_TaskValue = 1000f;
				spec._TaskAttribute[0].reponseAttribute[0].m_ListValue = true;
				spec._TaskAttribute[0].reponseAttribute[1]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(843146);
				spec._TaskAttribute[0].reponseAttribute[1]._IdentifierValue = true;
				spec._TaskAttribute[0].reponseAttribute[1]._DicValue = true;
				spec._TaskAttribute[0].reponseAttribute[1].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._TaskAttribute[0].reponseAttribute[1]._ValueValue)].m_AuthenticationValue);
				spec._TaskAttribute[0].reponseAttribute[1].m_TaskValue = 1000f;
				spec._TaskAttribute[0].reponseAttribute[1].m_ListValue = true;
				spec._TaskAttribute[1].ruleAttribute = 100;
				spec._TaskAttribute[1].infoAttribute = 800;
				spec._TaskAttribute[1].m_ClientAttribute = false;
				spec._TaskAttribute[1]._StateAttribute = false;
				spec._TaskAttribute[1].reponseAttribute = new ContextListenerConsumer[2];
				spec._TaskAttribute[1].reponseAttribute[0]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(7500);
				spec._TaskAttribute[1].reponseAttribute[0]._IdentifierValue = true;
				spec._TaskAttribute[1].reponseAttribute[0]._DicValue = true;
				spec._TaskAttribute[1].reponseAttribute[0].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._TaskAttribute[1].reponseAttribute[0]._ValueValue)].m_AuthenticationValue);
				spec._TaskAttribute[1].reponseAttribute[0].m_TaskValue = 1000f;
				spec._TaskAttribute[1].reponseAttribute[0].m_ListValue = true;
				// The extra consumer in the default layout is the only one with _IdentifierValue
				// and _DicValue false; it still gets its wrapperValue from mapperError like the
				// others.
				spec._TaskAttribute[1].reponseAttribute[1]._ValueValue = mentor.Definitions.PublisherConsumer.CollectWrapper(7490);
				spec._TaskAttribute[1].reponseAttribute[1]._IdentifierValue = false;
				spec._TaskAttribute[1].reponseAttribute[1]._DicValue = false;
				spec._TaskAttribute[1].reponseAttribute[1].wrapperValue = mentor.Mappers.RequestMappingMapper.CustomizeDic(CollectionListenerConfig.mapperError[mentor.Mappers.RequestMappingMapper.SetupDic(spec._TaskAttribute[1].reponseAttribute[1]._ValueValue)].m_AuthenticationValue);
				spec._TaskAttribute[1].reponseAttribute[1].m_TaskValue = 1000f;
				spec._TaskAttribute[1].reponseAttribute[1].m_ListValue = true;
			}
		}

		/// <summary>
		/// Sets static fields from CountAlgo results, each call taking four strings and returning a
		/// string. Boolean fields are true only when the returned string equals
		/// CollectWrapper(28060) exactly, using ordinal, case-sensitive string equality. Numeric
		/// fields go through int.Parse or byte.Parse, which throw if the returned text is not a
		/// number in range. Nothing is caught here, so one failing parse stops the remaining
		/// assignments.
		/// </summary>
		internal static void CompareTemplate()
		{
			ObserverError.containerError = ((CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(838360), mentor.Definitions.PublisherConsumer.CollectWrapper(10122)) == mentor.Definitions.PublisherConsumer.CollectWrapper(28060)) ? 1 : 0) != 0;
			// _ExpressionError keeps the raw returned string, while tagError on the next line
			// stores the same kind of lookup after decryption by PushTemplate.
			ObserverError._ExpressionError = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(830110), "");
			// If the stored text is blank or cannot be decrypted, PushTemplate yields an empty
			// string, so tagError becomes "" rather than throwing.
			ObserverError.tagError = PushTemplate(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(830130), ""));
			AdapterContainer.m_PoolContainer = ((CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(830038), mentor.Definitions.PublisherConsumer.CollectWrapper(10122)) == mentor.Definitions.PublisherConsumer.CollectWrapper(28060)) ? 1 : 0) != 0;
			AdapterContainer.singletonContainer = ((CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(830074), mentor.Definitions.PublisherConsumer.CollectWrapper(10122)) == mentor.Definitions.PublisherConsumer.CollectWrapper(28060)) ? 1 : 0) != 0;
			AdapterContainer._AttributeCode = ((CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(838386), mentor.Definitions.PublisherConsumer.CollectWrapper(28060)) == mentor.Definitions.PublisherConsumer.CollectWrapper(28060)) ? 1 : 0) != 0;
			// The four _TagRepository integers are parsed separately, and any non-integer string,
			// including an empty one, makes int.Parse throw a FormatException.
			ManagerDatabase._TagRepository.m_ManagerAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(818062), mentor.Definitions.PublisherConsumer.CollectWrapper(69888), mentor.Definitions.PublisherConsumer.CollectWrapper(818084), mentor.Definitions.PublisherConsumer.CollectWrapper(10122)));
			ManagerDatabase._TagRepository.m_BridgeAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(818062), mentor.Definitions.PublisherConsumer.CollectWrapper(69888), mentor.Definitions.PublisherConsumer.CollectWrapper(818094), mentor.Definitions.PublisherConsumer.CollectWrapper(10122)));
			ManagerDatabase._TagRepository.m_MappingAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(818062), mentor.Definitions.PublisherConsumer.CollectWrapper(69888), mentor.Definitions.PublisherConsumer.CollectWrapper(818106), mentor.Definitions.PublisherConsumer.CollectWrapper(10122)));
			ManagerDatabase._TagRepository.m_PropertyAttribute = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(818062), mentor.Definitions.PublisherConsumer.CollectWrapper(69888), mentor.Definitions.PublisherConsumer.CollectWrapper(818122), mentor.Definitions.PublisherConsumer.CollectWrapper(10122)));
			ManagerDatabase.m_CodeRepository = ((CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(818062), mentor.Definitions.PublisherConsumer.CollectWrapper(69888), mentor.Definitions.PublisherConsumer.CollectWrapper(818162), mentor.Definitions.PublisherConsumer.CollectWrapper(28060)) == mentor.Definitions.PublisherConsumer.CollectWrapper(28060)) ? 1 : 0) != 0;
			// A stored m_PropertyAttribute of 0 replaces both m_MappingAttribute and
			// m_PropertyAttribute with the pair 720 and 1280, discarding whatever
			// m_MappingAttribute was parsed a line earlier. For example, a stored pair of 600 and
			// 0 ends as 720 and 1280.
			if (ManagerDatabase._TagRepository.m_PropertyAttribute == 0)
			{
				ManagerDatabase._TagRepository.m_MappingAttribute = 720;
				ManagerDatabase._TagRepository.m_PropertyAttribute = 1280;
			}
			ManagerDatabase.m_ClassRepository = ((CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(818062), mentor.Definitions.PublisherConsumer.CollectWrapper(69888), mentor.Definitions.PublisherConsumer.CollectWrapper(818136), mentor.Definitions.PublisherConsumer.CollectWrapper(28060)) == mentor.Definitions.PublisherConsumer.CollectWrapper(28060)) ? 1 : 0) != 0;
			// byte.Parse accepts only 0 to 255, so a stored value such as 300 throws an
			// OverflowException.
			ServerMappingMapper.configurationCode = byte.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817996), mentor.Definitions.PublisherConsumer.CollectWrapper(10122)));
			ServerMappingMapper._QueueCode = byte.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(818018), mentor.Definitions.PublisherConsumer.CollectWrapper(10122)));
			// poolCode is the parsed number of days added to mdlRunFormula2.SYBeginDate. A
			// negative value gives an earlier date, and a value that moves the date outside
			// DateTime's range throws.
			ServerMappingMapper.poolCode = mdlRunFormula2.SYBeginDate.AddDays((double)int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(818040), mentor.Definitions.PublisherConsumer.CollectWrapper(842892))));
		}

		/// <summary>
		/// Decrypts text of the kind VerifyTemplate produces, returning an empty string instead of
		/// throwing when the input is blank, converts to no bytes, or fails to decrypt.
		/// </summary>
		private static string PushTemplate(string info)
		{
			// Whitespace-only input counts as empty here, because the check runs on the trimmed
			// string.
			if (string.IsNullOrEmpty(info.Trim()))
			{
				return "";
			}
			// RestartTemplate turns the text back into the ciphertext bytes, and an empty result
			// is treated the same as blank input.
			byte[] cipherBytes = RestartTemplate(info);
			if (cipherBytes.Length == 0)
			{
				return "";
			}
			// Key and IV are the same eight bytes used in VerifyTemplate; the two must stay
			// identical or earlier encrypted text no longer decrypts. Mode and padding are left at
			// the DES defaults, CBC with PKCS7.
			DES des = DES.Create();
			byte[] key = new byte[8]
			{
				0x11,
				0x22,
				0x33,
				0x44,
				0x55,
				0x66,
				0x77,
				0x88
			};
			des.Key = key;
			des.IV = key;
			ICryptoTransform cryptoTransform = des.CreateDecryptor();
			byte[] plainBytes;
			// TransformFinalBlock throws on a length that is not a multiple of eight or on bad
			// padding, for example when the text came from a different key, and that case returns
			// "".
			try
			{
				plainBytes = cryptoTransform.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);
			}
			catch (Exception)
			{
				return "";
			}
			// Plaintext is decoded as UTF-16 little-endian, matching Encoding.Unicode in
			// VerifyTemplate.
			string text = Encoding.Unicode.GetString(plainBytes);
			des.Clear();
			return text;
		}

		/// <summary>
		/// Encrypts ident with the same DES key and IV as PushTemplate and returns the ciphertext
		/// formatted by InsertTemplate. PushTemplate reverses it, provided RestartTemplate reverses
		/// InsertTemplate's formatting.
		/// </summary>
		internal static string VerifyTemplate(string ident)
		{
			DES des = DES.Create();
			byte[] key = new byte[8]
			{
				0x11,
				0x22,
				0x33,
				0x44,
				0x55,
				0x66,
				0x77,
				0x88
			};
			des.Key = key;
			des.IV = key;
			ICryptoTransform cryptoTransform = des.CreateEncryptor();
			// Encoding.Unicode uses two bytes per character, so a three-character ident becomes
			// six bytes.
			byte[] bytes = Encoding.Unicode.GetBytes(ident);
			// With PKCS7 padding the output is always the next multiple of eight bytes: six input
			// bytes give 8 bytes of ciphertext, and eight input bytes give 16 because a full
			// padding block is added.
			byte[] cipherBytes = cryptoTransform.TransformFinalBlock(bytes, 0, bytes.Length);
			string result = InsertTemplate(cipherBytes);
			des.Clear();
			return result;
		}

		/// <summary>
		/// Rebuilds CollectionListenerConfig.serializerError from CountAlgo: first a count, then
		/// three strings per entry under keys that end in the entry's index.
		/// </summary>
		private static void DestroyTemplate()
		{
			// int.Parse throws on non-numeric text. A negative count makes the array allocation
			// throw, and zero leaves an empty array with no further reads.
			int count = int.Parse(CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(843188), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(843216), mentor.Definitions.PublisherConsumer.CollectWrapper(10122)));
			// The previous array is replaced entirely, so entries loaded earlier are dropped even
			// when the new count is smaller.
			CollectionListenerConfig.serializerError = new PropertyIssuerDeSerializer[count];
			for (int i = 0; i < count; i++)
			{
				// Entry i is addressed by CollectWrapper(843188) with i appended, for example the
				// base text followed by 0, 1, 2. QueryTemplate writes under exactly the same keys,
				// so the two methods must change together.
				CollectionListenerConfig.serializerError[i].comparatorValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(843188), mentor.Definitions.PublisherConsumer.CollectWrapper(843188) + i.ToString(), mentor.Definitions.PublisherConsumer.CollectWrapper(841142), "");
				CollectionListenerConfig.serializerError[i].fieldValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(843188), mentor.Definitions.PublisherConsumer.CollectWrapper(843188) + i.ToString(), mentor.Definitions.PublisherConsumer.CollectWrapper(819374), "");
				CollectionListenerConfig.serializerError[i].getterValue = CountAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(843188), mentor.Definitions.PublisherConsumer.CollectWrapper(843188) + i.ToString(), mentor.Definitions.PublisherConsumer.CollectWrapper(843254), "");
			}
		}

		/// <summary>
		/// Mirror of DestroyTemplate: passes the current count and each entry's three strings to
		/// DisableAlgo under the same keys that DestroyTemplate reads.
		/// </summary>
		private static void QueryTemplate()
		{
			int count = CollectionListenerConfig.serializerError.Length;
			// The count is passed first, so a later DestroyTemplate allocates an array of the
			// current length before reading the numbered entries.
			DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(843188), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(843216), count.ToString());
			for (int i = 0; i < count; i++)
			{
				// comparatorValue, fieldValue and getterValue are passed in the same order and
				// under the same key names that DestroyTemplate uses to read them.
				DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(843188), mentor.Definitions.PublisherConsumer.CollectWrapper(843188) + i.ToString(), mentor.Definitions.PublisherConsumer.CollectWrapper(841142), CollectionListenerConfig.serializerError[i].comparatorValue);
				DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(843188), mentor.Definitions.PublisherConsumer.CollectWrapper(843188) + i.ToString(), mentor.Definitions.PublisherConsumer.CollectWrapper(819374), CollectionListenerConfig.serializerError[i].fieldValue);
				DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(843188), mentor.Definitions.PublisherConsumer.CollectWrapper(843188) + i.ToString(), mentor.Definitions.PublisherConsumer.CollectWrapper(843254), CollectionListenerConfig.serializerError[i].getterValue);
			}
		}

		/// <summary>
		/// For each serializerError entry, finds the first mapperError whose _DefinitionValue
		/// equals the entry's comparatorValue and which has a field whose _CollectionValue equals
		/// the entry's fieldValue. It then sets that field's m_ReaderValue from the entry's
		/// getterValue through CollectionListenerConfig.GetAttribute. Entries with no match change
		/// nothing, and both tables must be non-null.
		/// </summary>
		internal static void ConcatTemplate()
		{
			for (int entryIndex = 0; entryIndex < CollectionListenerConfig.serializerError.Length; entryIndex++)
			{
				for (int mapperIndex = 0; mapperIndex < CollectionListenerConfig.mapperError.Length; mapperIndex++)
				{
					// A mapper that matches by definition but has no matching field does not end
					// the search, so a later mapper with the same definition can still receive the
					// value.
					if (CollectionListenerConfig.serializerError[entryIndex].comparatorValue == CollectionListenerConfig.mapperError[mapperIndex]._DefinitionValue)
					{
						int fieldCount = CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue.Length;
						int fieldIndex = 0;
						for (; fieldIndex < fieldCount; fieldIndex++)
						{
							if (CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue[fieldIndex]._CollectionValue == CollectionListenerConfig.serializerError[entryIndex].fieldValue)
							{
								// Fields whose dispatcherValue equals CollectWrapper(28042) are
								// only updated when AdapterContainer.PostCode accepts the
								// getterValue; a rejected value leaves the old m_ReaderValue in
								// place, yet still counts as a match and ends the search.
								if (CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue[fieldIndex].dispatcherValue == mentor.Definitions.PublisherConsumer.CollectWrapper(28042))
								{
									if (AdapterContainer.PostCode(CollectionListenerConfig.serializerError[entryIndex].getterValue))
									{
										CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue[fieldIndex].m_ReaderValue = CollectionListenerConfig.GetAttribute(CollectionListenerConfig.serializerError[entryIndex].getterValue);
									}
								}
								else
								{
									CollectionListenerConfig.mapperError[mapperIndex].m_AuthenticationValue[fieldIndex].m_ReaderValue = CollectionListenerConfig.GetAttribute(CollectionListenerConfig.serializerError[entryIndex].getterValue);
								}
								// Only the first field with a matching name is considered, even if
								// several share the same _CollectionValue.
								break;
							}
						}
						// fieldIndex stops below fieldCount only when the break above ran, so this
						// ends the mapper search after the first mapper that had a matching field.
						if (fieldIndex < fieldCount)
						{
							break;
						}
					}
				}
			}
		}
	}
}
