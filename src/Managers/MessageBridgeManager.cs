/*
 * Copies, packs into bytes and builds the records of a ReaderPrototype. A ReaderPrototype can be
 * copied so that list edits stay local, or encoded into a tagged byte array with a fixed field
 * order. That array is sized first and written second. Its ProcessIssuerComp items can be built
 * from WorkerMapperResolver entries, and a separate routine sends a one-byte code through
 * ObserverError.InsertAttribute. The class has no fields, so every method works only on its
 * arguments.
 */
using System;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;
using System.Collections.Generic;
using mentor.Resolver;
using mentor.Shared;
using mentor.Composer;
using mentor.Visitors;
using mentor.Definitions;


namespace mentor.Managers
{
	internal class MessageBridgeManager
	{
		/// <summary>
		/// Returns a copy of param; the four lists it rebuilds below are new instances, so adding to
		/// or removing from them leaves param's lists unchanged.
		/// </summary>
		internal static ReaderPrototype NewIdentifier(ReaderPrototype param)
		{
			// Result starts from default, so any field not assigned below keeps its default value
			// in the copy.
			ReaderPrototype Result;

			Result = default(ReaderPrototype);

			Result.m_InstancePrototype = param.m_InstancePrototype;
			Result.m_MethodPrototype = param.m_MethodPrototype;
			Result.advisorPrototype = param.advisorPrototype;
			Result._ModelPrototype = param._ModelPrototype;
			Result.servicePrototype = param.servicePrototype;

			Result._AccountPrototype = new List<ProxyPrototype>(param._AccountPrototype);

			Result._RegPrototype = new List<ProcessIssuerComp>();

			// Each entry is rebuilt from only its m_BroadcasterPrototype and workerPrototype, so
			// any other field of ProcessIssuerComp comes out at its default.
			for (int i = 0; i < param._RegPrototype.Count; i++)
			{
				ProcessIssuerComp Temp;

				Temp = default(ProcessIssuerComp);

				Temp.m_BroadcasterPrototype = param._RegPrototype[i].m_BroadcasterPrototype;
				Temp.workerPrototype = param._RegPrototype[i].workerPrototype;

				Result._RegPrototype.Add(Temp);
			}

			// ProcessIssuerComp must be a struct, since a default local has its fields set
			// directly, so the list constructor copies each item by value.
			Result.m_AttrPrototype = new List<ProcessIssuerComp>(param.m_AttrPrototype);

			Result.m_ProcessPrototype = new List<mentor.Serialization.ImporterPrototype>();

			// Like _RegPrototype, each entry is rebuilt field by field, here carrying five fields
			// over.
			for (int i = 0; i < param.m_ProcessPrototype.Count; i++)
			{
				mentor.Serialization.ImporterPrototype Temp;

				Temp = default(mentor.Serialization.ImporterPrototype);

				Temp._CallbackPrototype = param.m_ProcessPrototype[i]._CallbackPrototype;
				Temp.m_HelperPrototype = param.m_ProcessPrototype[i].m_HelperPrototype;
				Temp.pagePrototype = param.m_ProcessPrototype[i].pagePrototype;
				Temp.configurationPrototype = param.m_ProcessPrototype[i].configurationPrototype;
				Temp.registryPrototype = param.m_ProcessPrototype[i].registryPrototype;

				Result.m_ProcessPrototype.Add(Temp);
			}

			Result._MockPrototype = param._MockPrototype;
			Result.messagePrototype = param.messagePrototype;

			return Result;
		}

		/// <summary>
		/// Encodes a ReaderPrototype in two passes over the same field order: first it adds up the
		/// byte count, then it fills an array of exactly that size. Any field added to one pass but
		/// not the other breaks the offsets, and a null string makes Encoding.GetBytes throw. With
		/// empty strings and empty lists the result is 36 bytes.
		/// </summary>
		internal static byte[] CustomizeIdentifier(ReaderPrototype last)
		{
			byte[] Result;
			byte[] temp;
			int count;

			//set the lenght... the basic length is the tag
			count = 1;

			//check each string
			temp = System.Text.Encoding.Unicode.GetBytes(last.m_InstancePrototype);
			// Strings are UTF-16, two bytes per char, so "AB" adds 2 + 4 = 6 bytes here.
			count += 2; //+ 2 for lenght
			count += temp.Length;

			temp = System.Text.Encoding.Unicode.GetBytes(last.m_MethodPrototype);
			// Unlike m_InstancePrototype, this string and advisorPrototype get a four-byte length
			// prefix.
			count += 4; //+ 4 for lenght
			count += temp.Length;

			temp = System.Text.Encoding.Unicode.GetBytes(last.advisorPrototype);
			count += 4; //+ 4 for lenght
			count += temp.Length;

			//--
			
			count += 2; //2 bytes for _AccountPrototype count

			// Each account entry adds 6 bytes plus the encoded bytes of both its strings.
			for (int i = 0; i < last._AccountPrototype.Count; i++)
			{
				temp = System.Text.Encoding.Unicode.GetBytes(last._AccountPrototype[i].m_ComparatorPrototype);
				count += 2; //+ 2 for lenght
				count += temp.Length;

				temp = System.Text.Encoding.Unicode.GetBytes(last._AccountPrototype[i]._FieldPrototype);
				count += 4; //+ 4 for lenght
				count += temp.Length;
			}

			//--
			
			count += 4; //4 bytes for ModelPrototype

			count += 2; //2 bytes for _RegPrototype count

			// Each entry in this list and in m_AttrPrototype adds 10 bytes plus its encoded
			// string.
			for (int i = 0; i < last._RegPrototype.Count; i++)
			{
				temp = System.Text.Encoding.Unicode.GetBytes(last._RegPrototype[i].m_BroadcasterPrototype);
				count += 2; //+ 2 for lenght
				count += temp.Length;

				count += 8; //workerPrototype saved as a double
			}

			//--
			
			count += 2; //2 bytes for m_AttrPrototype count

			for (int i = 0; i < last.m_AttrPrototype.Count; i++)
			{
				temp = System.Text.Encoding.Unicode.GetBytes(last.m_AttrPrototype[i].m_BroadcasterPrototype);
				count += 2; //+ 2 for lenght
				count += temp.Length;

				count += 8; //workerPrototype saved as a double
			}

			//--

			count += 2; //2 bytes for m_ProcessPrototype count

			for (int i = 0; i < last.m_ProcessPrototype.Count; i++)
			{
				temp = System.Text.Encoding.Unicode.GetBytes(last.m_ProcessPrototype[i]._CallbackPrototype);
				count += 2; //+ 2 for lenght
				count += temp.Length;

				// Each date is stored as a two-byte day count from mdlRunFormula2.SYBeginDate, so
				// each process entry adds 6 bytes plus its string.
				count += 2; //configurationPrototype date
				count += 2; //registryPrototype date
			}

			//--

			count += 6; //date & time

			//--

			count += 6; //date & time

			//--

			count++; //1 byte for servicePrototype

			//create the byte array
			Result = new byte[count];

			//set the tag
			Result[0] = 102;

			// Writing restarts just after the tag byte, and count then serves as the write offset.
			count = 1;

			//save each string
			temp = System.Text.Encoding.Unicode.GetBytes(last.m_InstancePrototype);
			// Only the first two bytes of the four-byte int are copied, which on a little-endian
			// machine are the low half, so this prefix holds byte lengths up to 65535.
			Array.Copy(BitConverter.GetBytes(temp.Length), 0, Result, count, 2);
			count += 2;
			Array.Copy(temp, 0, Result, count, temp.Length);
			count += temp.Length;

			temp = System.Text.Encoding.Unicode.GetBytes(last.m_MethodPrototype);
			// Here all four bytes of the length are copied, matching the four reserved in the
			// sizing pass.
			Array.Copy(BitConverter.GetBytes(temp.Length), 0, Result, count, 4);
			count += 4;
			Array.Copy(temp, 0, Result, count, temp.Length);
			count += temp.Length;

			temp = System.Text.Encoding.Unicode.GetBytes(last.advisorPrototype);
			Array.Copy(BitConverter.GetBytes(temp.Length), 0, Result, count, 4);
			count += 4;
			Array.Copy(temp, 0, Result, count, temp.Length);
			count += temp.Length;

			//--

			//save _AccountPrototype count
			Array.Copy(BitConverter.GetBytes(last._AccountPrototype.Count), 0, Result, count, 2);
			// List counts are likewise cut to two bytes, so at most 65535 entries are recorded.
			count += 2;

			for (int i = 0; i < last._AccountPrototype.Count; i++)
			{
				//save m_ComparatorPrototype
				temp = System.Text.Encoding.Unicode.GetBytes(last._AccountPrototype[i].m_ComparatorPrototype);
				Array.Copy(BitConverter.GetBytes(temp.Length), 0, Result, count, 2);
				count += 2;
				Array.Copy(temp, 0, Result, count, temp.Length);
				count += temp.Length;

				//save _FieldPrototype
				temp = System.Text.Encoding.Unicode.GetBytes(last._AccountPrototype[i]._FieldPrototype);
				Array.Copy(BitConverter.GetBytes(temp.Length), 0, Result, count, 4);
				count += 4;
				Array.Copy(temp, 0, Result, count, temp.Length);
				count += temp.Length;
			}

			//--

			//save ModelPrototype
			Array.Copy(BitConverter.GetBytes(last._ModelPrototype), 0, Result, count, 4);
			// Four bytes of the BitConverter form of _ModelPrototype are taken, the same four the
			// sizing pass reserved.
			count += 4;

			//save _RegPrototype count
			Array.Copy(BitConverter.GetBytes(last._RegPrototype.Count), 0, Result, count, 2);
			count += 2;

			for (int i = 0; i < last._RegPrototype.Count; i++)
			{
				//save m_BroadcasterPrototype
				temp = System.Text.Encoding.Unicode.GetBytes(last._RegPrototype[i].m_BroadcasterPrototype);
				// Each entry is its string with a two-byte length, then the eight bytes of
				// workerPrototype as a double.
				Array.Copy(BitConverter.GetBytes(temp.Length), 0, Result, count, 2);
				count += 2;
				Array.Copy(temp, 0, Result, count, temp.Length);
				count += temp.Length;

				//save workerPrototype
				Array.Copy(BitConverter.GetBytes(last._RegPrototype[i].workerPrototype), 0, Result, count, 8);
				count += 8;
			}

			//--
			
			//save m_AttrPrototype count
			Array.Copy(BitConverter.GetBytes(last.m_AttrPrototype.Count), 0, Result, count, 2);
			count += 2;

			for (int i = 0; i < last.m_AttrPrototype.Count; i++)
			{
				//save m_BroadcasterPrototype
				temp = System.Text.Encoding.Unicode.GetBytes(last.m_AttrPrototype[i].m_BroadcasterPrototype);
				Array.Copy(BitConverter.GetBytes(temp.Length), 0, Result, count, 2);
				count += 2;
				Array.Copy(temp, 0, Result, count, temp.Length);
				count += temp.Length;

				//save workerPrototype
				Array.Copy(BitConverter.GetBytes(last.m_AttrPrototype[i].workerPrototype), 0, Result, count, 8);
				count += 8;
			}

			//--

			//save m_ProcessPrototype count
			Array.Copy(BitConverter.GetBytes(last.m_ProcessPrototype.Count), 0, Result, count, 2);
			count += 2;

			// Each entry writes only _CallbackPrototype and the two day counts; the other fields
			// copied by NewIdentifier are not encoded.
			for (int i = 0; i < last.m_ProcessPrototype.Count; i++)
			{
				//save _CallbackPrototype
				temp = System.Text.Encoding.Unicode.GetBytes(last.m_ProcessPrototype[i]._CallbackPrototype);
				Array.Copy(BitConverter.GetBytes(temp.Length), 0, Result, count, 2);
				count += 2;
				Array.Copy(temp, 0, Result, count, temp.Length);
				count += temp.Length;

				//configurationPrototype date
				Array.Copy(BitConverter.GetBytes(
					mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, last.m_ProcessPrototype[i].configurationPrototype)),
					0,
					Result,
					count,
					2);
				count += 2;

				//registryPrototype date
				Array.Copy(BitConverter.GetBytes(
					mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, last.m_ProcessPrototype[i].registryPrototype)),
					0,
					Result,
					count,
					2);
				count += 2;
			}

			//--
			//save date & time
			Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, last._MockPrototype)), 0, Result, count, 2);
			count += 2;
			// Time of day is stored as whole seconds since midnight (0 to 86399), so the int cast
			// drops fractions of a second.
			Array.Copy(BitConverter.GetBytes((int)last._MockPrototype.TimeOfDay.TotalSeconds), 0, Result, count, 4);
			count += 4;

			//--
			//save date & time
			Array.Copy(BitConverter.GetBytes(mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, last.messagePrototype)), 0, Result, count, 2);
			count += 2;
			Array.Copy(BitConverter.GetBytes((int)last.messagePrototype.TimeOfDay.TotalSeconds), 0, Result, count, 4);
			count += 4;

			//save servicePrototype
			Result[count] = last.servicePrototype;
			count++;

			// When both passes agree, count now equals Result.Length.
			return Result;
		}

		/// <summary>
		/// Passes the single code byte to ObserverError.InsertAttribute along with true and 109.
		/// Any exception is caught and dropped, so the caller never learns whether the call
		/// succeeded.
		/// </summary>
		internal static void ViewIdentifier()
		{
			byte[] Code;


			//set the code
			Code = new byte[1];
			Code[0] = 108;

			try
			{
				byte[] result;


				result = ObserverError.InsertAttribute(Code, true, 109);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds one ProcessIssuerComp per resolver, in input order, and returns an empty list for
		/// an empty array. Double.Parse uses the current culture and throws on text that is not a
		/// number.
		/// </summary>
		internal static List<ProcessIssuerComp> VisitIdentifier(WorkerMapperResolver[] i)
		{
			List<ProcessIssuerComp> Temporary = new List<ProcessIssuerComp>();

			for (int x = 0; x < i.Length; x++)
			{
				ProcessIssuerComp temp;

				temp = default(ProcessIssuerComp);

				temp.m_BroadcasterPrototype = i[x]._CollectionValue;

				// The first reader value is upper-cased and trimmed before the comparison, so case
				// and surrounding spaces don't matter.
				if (i[x].m_ReaderValue[0].ToUpper().Trim() == PublisherConsumer.CollectWrapper(307484))
				{
					// Values at indexes 2, 4 and 6 are combined as base-256 digits, so
					// m_ReaderValue needs at least seven items; "1", "2", "3" give 65536 + 512 + 3
					// = 66051.
					temp.workerPrototype = 
						Double.Parse(i[x].m_ReaderValue[2]) * 65536
						+ Double.Parse(i[x].m_ReaderValue[4]) * 256
						+ Double.Parse(i[x].m_ReaderValue[6]);
				}
				else
				{
					// Otherwise the first value itself must parse as a number.
					temp.workerPrototype = Double.Parse(i[x].m_ReaderValue[0]);
				}

				Temporary.Add(temp);
			}

			return Temporary;
		}
	}
}
