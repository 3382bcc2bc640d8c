/*
 * Writes a binary export of the entries in ProcessParser.testsAlgo to a file the user picks in a
 * dialog. MapContext is the event handler that does all the work in two passes. The first pass
 * adds up the exact byte length of every field of every entry that CalcContext accepts, and the
 * handler allocates one byte array of that size. The second pass fills the array field by field in
 * the same order, and the whole array goes to the file in a single write. The layout is a 16-byte
 * header, then one record per accepted entry: two length-prefixed UTF-16 strings, two 4-byte
 * values, and nineteen sections, each a 4-byte count followed by the items whose skip flag is
 * false. The running offset `size` is shared by both passes, so any field added to or removed from
 * one pass needs the same byte count in the other.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using mentor.Wrappers;
using mentor.Adapter;

namespace mentor.Definitions
{
	internal partial class GetterInterpreter : Form
	{
		/// <summary>
		/// Event handler that runs the whole export. It returns without writing when the dialog is
		/// not confirmed, when the chosen name is empty, or when the file cannot be opened.
		/// Exceptions raised after the file is opened, such as an ArgumentException from Array.Copy
		/// if the two passes disagree, are not caught here and go to the caller. By that point
		/// FileMode.Create has already created or emptied the file.
		/// </summary>
		private void MapContext(object
		                        asset, EventArgs ivk)
		{
			// Clearing FileName before the dialog opens means a path chosen in an earlier export
			// is not offered again as the default.
			m_AnnotationInterpreter.FileName = "";
			// Only a DialogResult.OK result goes on. Cancel or closing the dialog ends the handler
			// with no file touched.
			if(m_AnnotationInterpreter.ShowDialog() == DialogResult.OK)
			{
				// The path is read once and used only to open the stream below.
				string pathDocument = m_AnnotationInterpreter.FileName;
				// An OK result with an empty name is handled like a cancel.
				if(string.IsNullOrEmpty(pathDocument))
				{
					return;
				}
				// The stream is declared outside the try so the write at the end of the handler
				// can use it once opening has worked.
				FileStream s = null;
				try {
					// FileMode.Create makes a new file or cuts an existing one to zero length. An
					// earlier export at the same path is gone as soon as this line succeeds,
					// before any new bytes are written.
					s = new FileStream(pathDocument,FileMode.Create);
				}
				catch(Exception)
				{
					// Any failure to open, such as a bad path, no access or a locked file, ends
					// the export with no message and nothing written.
					return;
				}
				// Scratch array for the UTF-16 bytes of whichever string is being measured or
				// written. Both passes reuse it, and each use overwrites the previous one.
				byte[] tabx;
				
				
				// Sizing pass: `size` counts bytes here and is reset later to serve as the write
				// offset. The three additions below are the fixed header.
				int size = 0;
				// Header field one: the constant 1 written first in the write pass, 4 bytes.
				size += 4;
				// Header field two: the 8-byte tick value of DateTime.Now taken at write time.
				size += 8;
				// Header field three: the 4-byte number of entries that pass CalcContext.
				size += 4;
				// count is reused. First it holds the number of accepted entries, then, inside
				// each record, the number of kept items in each section in turn.
				int count;
				// Output buffer. It is created only after the sizing pass, so it has exactly the
				// needed length and never grows.
				byte[] canRaiseSub;
				// Sizing loop over the shared entry collection. The same CalcContext test runs
				// again in the counting loop and the writing loop. It must give the same answer
				// for an entry all three times: an entry accepted here but rejected later would
				// leave unused bytes, and the reverse would make Array.Copy run past the end of
				// the buffer.
				foreach(var a in ProcessParser.testsAlgo)
				{
					// Rejected entries add nothing at all, not even a section count.
					if(!
					   CalcContext(a))
					{
						continue;
					}
					// The record starts with m_InterpreterIdentifier. Encoding.Unicode is UTF-16
					// little-endian, so "abc" encodes to 6 bytes and takes 2 + 6 = 8 bytes once
					// its 2-byte length prefix is added.
					tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_InterpreterIdentifier);
					size += 2 + tabx.Length;
					// Space for issuerIdentifier, written as 4 bytes between the two strings.
					size += 4;
					// Second string of the record, contextIdentifier, measured the same way as the
					// first.
					tabx   = System.Text.Encoding.Unicode.GetBytes(a.contextIdentifier);
					size += 2 + tabx.Length;
					// Space for _ManagerIdentifier, 4 bytes.
					size += 4;
					// Count of kept mapping items. Every one of the nineteen sections starts with
					// such a 4-byte count even when it keeps nothing. An entry whose sections are
					// all empty still takes 19 × 4 = 76 bytes after its strings and two 4-byte
					// fields.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.mappingIdentifier.Length; x++)
					{
						// Mapping items with _WriterIdentifier set are left out of the file. The
						// counting and writing loops for this section test the same flag.
						if(a.m_BridgeIdentifier.mappingIdentifier[x]._WriterIdentifier)
						{
							continue;
						}
						// Each kept mapping item takes its string with a 2-byte prefix, then four
						// 4-byte fields: productIdentifier, m_ProducerIdentifier, the
						// ProcessParser.AssetIdentifier result and the interceptor count.
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.mappingIdentifier[x].m_AdapterIdentifier);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 4;
						size += 4;
						size += 4;
						// Each interceptor adds 8 + 8 + 4 = 20 bytes. Interceptors have no skip
						// flag, so all of them count; for example, three interceptors add 60
						// bytes.
						for (int o = 0; o < a.m_BridgeIdentifier.mappingIdentifier[x].interceptorIdentifier.Count; o++)
						{
							size += 8;
							size += 8;
							size += 4;
						}
					}
					// Count for the property section. Its kept items, like those of the mapper,
					// expression, descriptor, serializer, param, rule, reponse, database and
					// repository sections, take the string plus 4 + 8 + 8 + 4 + 4 + 8 + 8 + 4 + 4
					// = 52 fixed bytes.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_PropertyIdentifier.Length; x++)
					{
						// Property items with _SystemIdentifier set are skipped. The mapper and
						// descriptor sections test a flag of the same name.
						if(a.m_BridgeIdentifier.m_PropertyIdentifier[x]._SystemIdentifier)
						{
							continue;
						}
						// The same string field name, _PredicateIdentifier, is used by the
						// property, mapper and descriptor items.
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_PropertyIdentifier[x]._PredicateIdentifier);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
					}
					// Count for the mapper section, sized the same as properties: a string plus 52
					// bytes per kept item.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._MapperIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._MapperIdentifier[x]._SystemIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._MapperIdentifier[x]._PredicateIdentifier);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
					}
					// Count for the expression section. Items with policyIdentifier set are
					// skipped, and each kept item takes its _SchemaIdentifier string plus 52
					// bytes.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_ExpressionIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_ExpressionIdentifier[x].policyIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_ExpressionIdentifier[x]._SchemaIdentifier);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
					}
					// Count for the descriptor section, again a string plus 52 bytes per kept
					// item.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_DescriptorIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_DescriptorIdentifier[x]._SystemIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_DescriptorIdentifier[x]._PredicateIdentifier);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
					}
					// Count for the stub section, whose items are wider. After the _RegIdentifier
					// string come 4 + 8 + 8 + 8 + 4 + 4 + 8 + 8 + 8 + 4 + 4 + 4 = 72 bytes. These
					// match three raw 8-byte fields and three Ticks values in the write pass.
					// Items with _AttrIdentifier set are skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.stubIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.stubIdentifier[x]._AttrIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x]._RegIdentifier);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 4;
					}
					// Count for the composer section. It has the same 72-byte fixed layout as
					// stubs, and items with annotationIdentifier set are skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.composerIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.composerIdentifier[x].annotationIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x].singletonIdentifier);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 4;
					}
					// Count for the serializer section. Each kept item takes an m_ParamDic string
					// plus 52 bytes, and items with _RuleDic set are skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.serializerIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.serializerIdentifier[x]._RuleDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.serializerIdentifier[x].m_ParamDic);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
					}
					// Count for the observer section. Each kept item takes an m_ContainerDic
					// string plus 4 + 8 + 4 + 4 + 8 + 4 = 32 bytes, and items with codeDic set are
					// skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._ObserverIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._ObserverIdentifier[x].codeDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._ObserverIdentifier[x].m_ContainerDic);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 4;
					}
					// Count for the param section. Each kept item takes an m_CreatorDic string
					// plus 52 bytes, and items with _IteratorDic set are skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._ParamIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._ParamIdentifier[x]._IteratorDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._ParamIdentifier[x].m_CreatorDic);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
					}
					// Count for the rule section. Each kept item takes an m_ObjectDic string plus
					// 52 bytes, and items with schemaDic set are skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.ruleIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.ruleIdentifier[x].schemaDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.ruleIdentifier[x].m_ObjectDic);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
					}
					// Count for the info section. Its items are the only ones with three strings
					// (statusDic, adapterDic and _CollectionDic.Name) and two single-byte fields.
					// The fixed part is 4 + 1 + 4 + 8 + 4 + 1 + 8 + 4 = 34 bytes plus 3 × 2 prefix
					// bytes. Items with _FilterDic set are skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.infoIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.infoIdentifier[x]._FilterDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x].statusDic);
						size += 2;
						size += tabx.Length;
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x].adapterDic);
						size += 2;
						size += tabx.Length;
						size += 4;
						// One byte for the customerDic flag, stored as 0 or 1.
						size += 1;
						size += 4;
						size += 8;
						// _CollectionDic.Name is read here and again in the write pass, so
						// _CollectionDic must be non-null for every kept info item.
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x]._CollectionDic.Name);
						size += 2;
						size += tabx.Length;
						size += 4;
						// One byte for _CollectionDic.Style, which the write pass casts to Byte.
						size += 1;
						size += 8;
						size += 4;
					}
					// Count for the reponse section. Each kept item takes a _ReaderDic string plus
					// 52 bytes, and items with m_InstanceDic set are skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._ReponseIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._ReponseIdentifier[x].m_InstanceDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._ReponseIdentifier[x]._ReaderDic);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
					}
					// Count for the database section. Each kept item takes a _HelperDic string
					// plus 52 bytes plus a variable tail. Items with m_ConfigurationDic set are
					// skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._DatabaseIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._DatabaseIdentifier[x].m_ConfigurationDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x]._HelperDic);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						// 4-byte count of _ProcDic, then 4 bytes per element with no filtering.
						// Five elements add 4 + 20 = 24 bytes to that item.
						size += 4;
						for (int o = 0; o < a.m_BridgeIdentifier._DatabaseIdentifier[x]._ProcDic.Count; o++)
						{
							size += 4;
						}
					}
					// Count for the repository section. Each kept item takes a
					// _PrototypeIdentifier string plus 52 bytes, and items with _ParserIdentifier
					// set are skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.repositoryIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.repositoryIdentifier[x]._ParserIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.repositoryIdentifier[x]._PrototypeIdentifier);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 8;
						size += 4;
						size += 4;
					}
					// Count for the merchant section. Each kept item takes a valueDic string plus
					// 4 + 8 + 4 + 8 + 4 = 28 bytes, and items with wrapperDic set are skipped. The
					// client section below has the same field names and layout.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_MerchantIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_MerchantIdentifier[x].wrapperDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_MerchantIdentifier[x].valueDic);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 4;
						size += 8;
						size += 4;
					}
					// Count for the client section, sized exactly like merchants.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_ClientIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_ClientIdentifier[x].wrapperDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_ClientIdentifier[x].valueDic);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 4;
						size += 8;
						size += 4;
					}
					// Count for the state section. Each kept item takes a _SystemDic string plus 4
					// + 8 + 4 + 4 + 8 + 4 = 32 bytes, and items with m_WatcherDic set are skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_StateIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_StateIdentifier[x].m_WatcherDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_StateIdentifier[x]._SystemDic);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 4;
					}
					// Count for the tag section, the last in a record. Each kept item takes a
					// tokenIdentifier string plus 4 + 8 + 4 + 4 + 8 + 4 + 8 + 4 = 44 bytes, and
					// items with decoratorIdentifier set are skipped.
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._TagIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._TagIdentifier[x].decoratorIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._TagIdentifier[x].tokenIdentifier);
						size += 2;
						size += tabx.Length;
						size += 4;
						size += 8;
						size += 4;
						size += 4;
						size += 8;
						size += 4;
						size += 8;
						size += 4;
					}
				}
				// The buffer gets exactly the counted length. `size` then goes back to zero and
				// from here on is the write offset; when both passes agree, it ends equal to
				// canRaiseSub.Length.
				canRaiseSub =  new byte[size];
				size        =  0;
				// BitConverter writes in the machine's byte order, which is little-endian on the
				// usual Windows platforms. Every multi-byte field in the file follows that order,
				// starting with this constant 1.
				System.Array.Copy(BitConverter.GetBytes(1),0,canRaiseSub,size,4);
				size += 4;
				// Export time as DateTime.Now.Ticks: local time in 100-nanosecond units, 8 bytes.
				System.Array.Copy(BitConverter.GetBytes(DateTime.Now.Ticks),0,canRaiseSub,size,8);
				size += 8;
				// A separate counting loop lets the entry count go into the header before any
				// record. It applies CalcContext exactly as the sizing loop did.
				count = 0;
				foreach(var a in ProcessParser.testsAlgo)
				{
					if(!
					   CalcContext(a))
					{
						continue;
					}
					count ++;
				}
				// Last header field. The first record starts at byte 16.
				System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
				size += 4;
				// Writing loop. Every copy takes a fixed number of bytes from BitConverter output
				// and moves `size` forward by the same number, so field order and widths must
				// match the sizing loop one for one.
				foreach(var a in ProcessParser.testsAlgo)
				{
					if(!
					   CalcContext(a))
					{
						continue;
					}
					// Each string is written as a 2-byte length followed by its raw UTF-16 bytes,
					// with no terminator.
					tabx = System.Text.Encoding.Unicode.GetBytes(a.m_InterpreterIdentifier);
					// Only the first two bytes of the int's BitConverter output are copied, which
					// on a little-endian machine are its low 16 bits. A string of up to 32767
					// characters (65534 bytes) fits; for a longer one the prefix would hold only
					// the low 16 bits of its byte length.
					System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
					size += 2;
					System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
					size += tabx.Length;
					// issuerIdentifier in the 4 bytes the sizing pass reserved between the two
					// strings.
					System.Array.Copy(BitConverter.GetBytes(a.issuerIdentifier),0,canRaiseSub,size,4);
					size += 4;
					tabx = System.Text.Encoding.Unicode.GetBytes(a.contextIdentifier);
					System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
					size += 2;
					System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
					size += tabx.Length;
					// _ManagerIdentifier, 4 bytes, ends the fixed head of the record.
					System.Array.Copy(BitConverter.GetBytes(a._ManagerIdentifier),0,canRaiseSub,size,4);
					size += 4;
					// Each section is written as a count followed by its items. The count comes
					// from a loop with the same flag test as the item loop just after it, so the
					// stored number always equals the number of items written.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.mappingIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.mappingIdentifier[x]._WriterIdentifier)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.mappingIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.mappingIdentifier[x]._WriterIdentifier)
						{
							continue;
						}
						// Mapping item: m_AdapterIdentifier as a prefixed string.
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.mappingIdentifier[x].m_AdapterIdentifier);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// productIdentifier and m_ProducerIdentifier, 4 bytes each.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.mappingIdentifier[x].productIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.mappingIdentifier[x].m_ProducerIdentifier),0,canRaiseSub,size,4);
						size += 4;
						// customerIdentifier is not written directly:
						// ProcessParser.AssetIdentifier converts it, and the 4-byte result is
						// stored. Every section has exactly one field converted this way.
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier.mappingIdentifier[x].customerIdentifier)),0,canRaiseSub,size,4);
						size += 4;
						// The interceptor count is the list's full Count, which matches the
						// unfiltered loop below and the 20 bytes per interceptor reserved earlier.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.mappingIdentifier[x].interceptorIdentifier.Count),0,canRaiseSub,size,4);
						size += 4;
						for (int o = 0; o < a.m_BridgeIdentifier.mappingIdentifier[x].interceptorIdentifier.Count; o++)
						{
							// rd is used only for the first field. The other two read the same
							// list element again by index.
							SetterManagerAdapter rd = a.m_BridgeIdentifier.mappingIdentifier[x].interceptorIdentifier[o];
							// collectionIdentifier is stored as its 8-byte Ticks value,
							// _DispatcherIdentifier as 8 bytes and invocationIdentifier as 4.
							System.Array.Copy(BitConverter.GetBytes(rd.collectionIdentifier.Ticks),0,canRaiseSub,size,8);
							size += 8;
							System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.mappingIdentifier[x].interceptorIdentifier[o]._DispatcherIdentifier),0,canRaiseSub,size,8);
							size += 8;
							System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.mappingIdentifier[x].interceptorIdentifier[o].invocationIdentifier),0,canRaiseSub,size,4);
							size += 4;
						}
					}
					// Start of the property section: kept-item count first.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.m_PropertyIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_PropertyIdentifier[x]._SystemIdentifier)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_PropertyIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_PropertyIdentifier[x]._SystemIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_PropertyIdentifier[x]._PredicateIdentifier);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Property item fields in order: m_ItemIdentifier 4, _ThreadIdentifier 8,
						// m_StructIdentifier 8, utilsIdentifier 4, converted m_CreatorIdentifier
						// 4, two Ticks values of 8 each, _RoleIdentifier 4, _ValIdentifier 4. The
						// mapper and descriptor sections use the same names in the same order.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_PropertyIdentifier[x].m_ItemIdentifier),0,canRaiseSub,size,4);
						size += 4;
						// An 8-byte copy needs BitConverter to return at least 8 bytes, so this
						// field must be an 8-byte type. With a narrower type, Array.Copy would
						// throw.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_PropertyIdentifier[x]._ThreadIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_PropertyIdentifier[x].m_StructIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_PropertyIdentifier[x].utilsIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier.m_PropertyIdentifier[x].m_CreatorIdentifier)),0,canRaiseSub,size,4);
						size += 4;
						// Fields that expose Ticks are written as that 8-byte count, not as the
						// object itself.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_PropertyIdentifier[x].m_WatcherIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_PropertyIdentifier[x].configIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_PropertyIdentifier[x]._RoleIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_PropertyIdentifier[x]._ValIdentifier),0,canRaiseSub,size,4);
						size += 4;
					}
					// Mapper section, written field for field like the property section.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier._MapperIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._MapperIdentifier[x]._SystemIdentifier)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._MapperIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._MapperIdentifier[x]._SystemIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._MapperIdentifier[x]._PredicateIdentifier);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._MapperIdentifier[x].m_ItemIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._MapperIdentifier[x]._ThreadIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._MapperIdentifier[x].m_StructIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._MapperIdentifier[x].utilsIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier._MapperIdentifier[x].m_CreatorIdentifier)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._MapperIdentifier[x].m_WatcherIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._MapperIdentifier[x].configIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._MapperIdentifier[x]._RoleIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._MapperIdentifier[x]._ValIdentifier),0,canRaiseSub,size,4);
						size += 4;
					}
					// Expression section: count of items without policyIdentifier set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.m_ExpressionIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_ExpressionIdentifier[x].policyIdentifier)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_ExpressionIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_ExpressionIdentifier[x].policyIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_ExpressionIdentifier[x]._SchemaIdentifier);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Expression item fields after the string: specificationIdentifier 4,
						// m_StrategyIdentifier 8, _ServerIdentifier 8, _RequestIdentifier 4,
						// converted _ParamsIdentifier 4, two Ticks values, _BaseIdentifier 4,
						// _ExceptionIdentifier 4.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ExpressionIdentifier[x].specificationIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ExpressionIdentifier[x].m_StrategyIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ExpressionIdentifier[x]._ServerIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ExpressionIdentifier[x]._RequestIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier.m_ExpressionIdentifier[x]._ParamsIdentifier)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ExpressionIdentifier[x].testsIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ExpressionIdentifier[x]._AuthenticationIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ExpressionIdentifier[x]._BaseIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ExpressionIdentifier[x]._ExceptionIdentifier),0,canRaiseSub,size,4);
						size += 4;
					}
					// Descriptor section, same field names and widths as the property section.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.m_DescriptorIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_DescriptorIdentifier[x]._SystemIdentifier)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_DescriptorIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_DescriptorIdentifier[x]._SystemIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_DescriptorIdentifier[x]._PredicateIdentifier);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_DescriptorIdentifier[x].m_ItemIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_DescriptorIdentifier[x]._ThreadIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_DescriptorIdentifier[x].m_StructIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_DescriptorIdentifier[x].utilsIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier.m_DescriptorIdentifier[x].m_CreatorIdentifier)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_DescriptorIdentifier[x].m_WatcherIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_DescriptorIdentifier[x].configIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_DescriptorIdentifier[x]._RoleIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_DescriptorIdentifier[x]._ValIdentifier),0,canRaiseSub,size,4);
						size += 4;
					}
					// Stub section: count of items without _AttrIdentifier set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.stubIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.stubIdentifier[x]._AttrIdentifier)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.stubIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.stubIdentifier[x]._AttrIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x]._RegIdentifier);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Stub item fields: comparatorIdentifier 4, then three 8-byte fields,
						// fieldIdentifier 4, converted m_GetterIdentifier 4, three Ticks values,
						// then m_MockIdentifier, callbackIdentifier and broadcasterIdentifier at 4
						// each, 72 bytes in all.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x].comparatorIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x].m_MessageIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x].helperIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x].workerIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x].fieldIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier.stubIdentifier[x].m_GetterIdentifier)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x].processIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x]._PageIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x].m_RegistryIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x].m_MockIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x].callbackIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.stubIdentifier[x].broadcasterIdentifier),0,canRaiseSub,size,4);
						size += 4;
					}
					// Composer section: count of items without annotationIdentifier set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.composerIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.composerIdentifier[x].annotationIdentifier)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.composerIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.composerIdentifier[x].annotationIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x].singletonIdentifier);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Composer fields mirror the stub widths: 4, three 8-byte fields, 4,
						// converted m_SerializerDic 4, three Ticks values, then three 4-byte
						// fields.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x]._DescriptorDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x]._ListenerDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x].contextDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x].m_PropertyDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x]._StubDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier.composerIdentifier[x].m_SerializerDic)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x]._ProcIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x]._InterpreterDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x]._BridgeDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x].m_ResolverDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x].issuerDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.composerIdentifier[x].mappingDic),0,canRaiseSub,size,4);
						size += 4;
					}
					// Serializer section: count of items without _RuleDic set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.serializerIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.serializerIdentifier[x]._RuleDic)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.serializerIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.serializerIdentifier[x]._RuleDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.serializerIdentifier[x].m_ParamDic);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Serializer fields: _ExpressionDic 4, _DatabaseDic 8, clientDic 8,
						// _TagDic 4, converted classDic 4, two Ticks values, reponseDic 4,
						// m_MerchantDic 4.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.serializerIdentifier[x]._ExpressionDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.serializerIdentifier[x]._DatabaseDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.serializerIdentifier[x].clientDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.serializerIdentifier[x]._TagDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier.serializerIdentifier[x].classDic)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.serializerIdentifier[x]._InfoDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.serializerIdentifier[x]._RepositoryDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.serializerIdentifier[x].reponseDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.serializerIdentifier[x].m_MerchantDic),0,canRaiseSub,size,4);
						size += 4;
					}
					// Observer section: count of items without codeDic set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier._ObserverIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._ObserverIdentifier[x].codeDic)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._ObserverIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._ObserverIdentifier[x].codeDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._ObserverIdentifier[x].m_ContainerDic);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Observer fields: m_TemplateDic 4, parserDic 8, m_AttributeDic 4,
						// converted m_IdentifierDic 4, errorDic.Ticks 8, _PrototypeDic 4, 32 bytes
						// in all.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ObserverIdentifier[x].m_TemplateDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ObserverIdentifier[x].parserDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ObserverIdentifier[x].m_AttributeDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier._ObserverIdentifier[x].m_IdentifierDic)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ObserverIdentifier[x].errorDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ObserverIdentifier[x]._PrototypeDic),0,canRaiseSub,size,4);
						size += 4;
					}
					// Param section: count of items without _IteratorDic set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier._ParamIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._ParamIdentifier[x]._IteratorDic)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._ParamIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._ParamIdentifier[x]._IteratorDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._ParamIdentifier[x].m_CreatorDic);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Param fields: _EventDic 4, _InitializerDic 8, _DefinitionDic 8,
						// indexerDic 4, converted tokenizerDic 4, two Ticks values, decoratorDic
						// 4, m_RecordDic 4.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ParamIdentifier[x]._EventDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ParamIdentifier[x]._InitializerDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ParamIdentifier[x]._DefinitionDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ParamIdentifier[x].indexerDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier._ParamIdentifier[x].tokenizerDic)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ParamIdentifier[x]._TokenDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ParamIdentifier[x].m_FactoryDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ParamIdentifier[x].decoratorDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ParamIdentifier[x].m_RecordDic),0,canRaiseSub,size,4);
						size += 4;
					}
					// Rule section: count of items without schemaDic set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.ruleIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.ruleIdentifier[x].schemaDic)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.ruleIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.ruleIdentifier[x].schemaDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.ruleIdentifier[x].m_ObjectDic);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Rule fields: m_FacadeDic 4, baseDic 8, m_ExceptionDic 8,
						// _SpecificationDic 4, converted _RequestDic 4, two Ticks values,
						// m_TestsDic 4, authenticationDic 4.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.ruleIdentifier[x].m_FacadeDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.ruleIdentifier[x].baseDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.ruleIdentifier[x].m_ExceptionDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.ruleIdentifier[x]._SpecificationDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier.ruleIdentifier[x]._RequestDic)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.ruleIdentifier[x].m_PolicyDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.ruleIdentifier[x].connectionDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.ruleIdentifier[x].m_TestsDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.ruleIdentifier[x].authenticationDic),0,canRaiseSub,size,4);
						size += 4;
					}
					// Info section: count of items without _FilterDic set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.infoIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.infoIdentifier[x]._FilterDic)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.infoIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.infoIdentifier[x]._FilterDic)
						{
							continue;
						}
						// Info items start with two prefixed strings, statusDic and then
						// adapterDic.
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x].statusDic);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x].adapterDic);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// _ProducerDic, 4 bytes.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x]._ProducerDic),0,canRaiseSub,size,4);
						size += 4;
						// A bool has no fixed-width copy here, so it is stored as one byte set
						// directly: 1 for true, 0 for false.
						canRaiseSub[size] = a.m_BridgeIdentifier.infoIdentifier[x].customerDic ? (Byte)1 : (Byte)0;
						size ++;
						// m_ExporterDic 4 bytes, then interceptorDic 8 bytes.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x].m_ExporterDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x].interceptorDic),0,canRaiseSub,size,8);
						size += 8;
						// Third string: the Name of _CollectionDic, prefixed like the others.
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x]._CollectionDic.Name);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// _CollectionDic.Size with a 4-byte copy, as reserved in the sizing pass.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x]._CollectionDic.Size),0,canRaiseSub,size,4);
						size += 4;
						// Style is cast to a single byte and written directly, with no
						// BitConverter call.
						canRaiseSub[size] = (Byte)a.m_BridgeIdentifier.infoIdentifier[x]._CollectionDic.Style;
						size ++;
						// _WriterDic.Ticks 8 bytes, then _OrderDic 4 bytes, closing the info item.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x]._WriterDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.infoIdentifier[x]._OrderDic),0,canRaiseSub,size,4);
						size += 4;
					}
					// Reponse section: count of items without m_InstanceDic set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier._ReponseIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._ReponseIdentifier[x].m_InstanceDic)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._ReponseIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._ReponseIdentifier[x].m_InstanceDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._ReponseIdentifier[x]._ReaderDic);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Reponse fields: m_MockDic 4, m_AccountDic 8, m_AttrDic 8, m_MessageDic
						// 4, converted m_ImporterDic 4, two Ticks values, _AdvisorDic 4, m_RegDic
						// 4.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ReponseIdentifier[x].m_MockDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ReponseIdentifier[x].m_AccountDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ReponseIdentifier[x].m_AttrDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ReponseIdentifier[x].m_MessageDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier._ReponseIdentifier[x].m_ImporterDic)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ReponseIdentifier[x].methodDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ReponseIdentifier[x].serviceDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ReponseIdentifier[x]._AdvisorDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._ReponseIdentifier[x].m_RegDic),0,canRaiseSub,size,4);
						size += 4;
					}
					// Database section: count of items without m_ConfigurationDic set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier._DatabaseIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._DatabaseIdentifier[x].m_ConfigurationDic)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._DatabaseIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._DatabaseIdentifier[x].m_ConfigurationDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x]._HelperDic);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Database fields before the tail: m_PoolDic 4, workerDic 8, m_GetterDic
						// 8, m_SingletonDic 4, converted annotationDic 4, two Ticks values,
						// _BroadcasterDic 4, m_FieldDic 4.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x].m_PoolDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x].workerDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x].m_GetterDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x].m_SingletonDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier._DatabaseIdentifier[x].annotationDic)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x].m_RegistryDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x].comparatorDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x]._BroadcasterDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x].m_FieldDic),0,canRaiseSub,size,4);
						size += 4;
						// Full count of _ProcDic, unfiltered, so a reader knows how many 4-byte
						// values follow.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x]._ProcDic.Count),0,canRaiseSub,size,4);
						size += 4;
						for (int o = 0; o < a.m_BridgeIdentifier._DatabaseIdentifier[x]._ProcDic.Count; o++)
						{
							// Each _ProcDic element is written as 4 bytes, so the element type
							// must give BitConverter output of at least that length.
							System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._DatabaseIdentifier[x]._ProcDic[o]),0,canRaiseSub,size,4);
							size += 4;
						}
					}
					// Repository section: count of items without _ParserIdentifier set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.repositoryIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.repositoryIdentifier[x]._ParserIdentifier)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.repositoryIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.repositoryIdentifier[x]._ParserIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.repositoryIdentifier[x]._PrototypeIdentifier);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Repository fields: _ConsumerIdentifier 4, m_AttributeIdentifier 8,
						// wrapperIdentifier 8, rulesIdentifier 4, converted _CandidateIdentifier
						// 4, two Ticks values, templateIdentifier 4, m_ValueIdentifier 4.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.repositoryIdentifier[x]._ConsumerIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.repositoryIdentifier[x].m_AttributeIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.repositoryIdentifier[x].wrapperIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.repositoryIdentifier[x].rulesIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier.repositoryIdentifier[x]._CandidateIdentifier)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.repositoryIdentifier[x].algoIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.repositoryIdentifier[x].m_DicIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.repositoryIdentifier[x].templateIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.repositoryIdentifier[x].m_ValueIdentifier),0,canRaiseSub,size,4);
						size += 4;
					}
					// Merchant section: count of items without wrapperDic set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.m_MerchantIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_MerchantIdentifier[x].wrapperDic)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_MerchantIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_MerchantIdentifier[x].wrapperDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_MerchantIdentifier[x].valueDic);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Merchant fields: _CandidateDic 4, consumerDic 8, _SetterDic 4,
						// taskDic.Ticks 8, m_ListDic 4. This is the one section type with no
						// AssetIdentifier-converted field.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_MerchantIdentifier[x]._CandidateDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_MerchantIdentifier[x].consumerDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_MerchantIdentifier[x]._SetterDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_MerchantIdentifier[x].taskDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_MerchantIdentifier[x].m_ListDic),0,canRaiseSub,size,4);
						size += 4;
					}
					// Client section, written with exactly the merchant field names and widths.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.m_ClientIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_ClientIdentifier[x].wrapperDic)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_ClientIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_ClientIdentifier[x].wrapperDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_ClientIdentifier[x].valueDic);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ClientIdentifier[x]._CandidateDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ClientIdentifier[x].consumerDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ClientIdentifier[x]._SetterDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ClientIdentifier[x].taskDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_ClientIdentifier[x].m_ListDic),0,canRaiseSub,size,4);
						size += 4;
					}
					// State section: count of items without m_WatcherDic set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier.m_StateIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_StateIdentifier[x].m_WatcherDic)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier.m_StateIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier.m_StateIdentifier[x].m_WatcherDic)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier.m_StateIdentifier[x]._SystemDic);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// State fields: valDic 4, _PublisherDic 8, _StructDic 4, converted _RefDic
						// 4, m_RoleDic.Ticks 8, threadDic 4.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_StateIdentifier[x].valDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_StateIdentifier[x]._PublisherDic),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_StateIdentifier[x]._StructDic),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier.m_StateIdentifier[x]._RefDic)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_StateIdentifier[x].m_RoleDic.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier.m_StateIdentifier[x].threadDic),0,canRaiseSub,size,4);
						size += 4;
					}
					// Tag section, the last of each record: count of items without
					// decoratorIdentifier set.
					count = 0;
					for (int x = 0; x < a.m_BridgeIdentifier._TagIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._TagIdentifier[x].decoratorIdentifier)
						{
							continue;
						}
						count ++;
					}
					System.Array.Copy(BitConverter.GetBytes(count),0,canRaiseSub,size,4);
					size += 4;
					for (int x = 0; x < a.m_BridgeIdentifier._TagIdentifier.Length; x++)
					{
						if(a.m_BridgeIdentifier._TagIdentifier[x].decoratorIdentifier)
						{
							continue;
						}
						tabx   = System.Text.Encoding.Unicode.GetBytes(a.m_BridgeIdentifier._TagIdentifier[x].tokenIdentifier);
						System.Array.Copy(BitConverter.GetBytes(tabx.Length),0,canRaiseSub,size,2);
						size += 2;
						System.Array.Copy(tabx,0,canRaiseSub,size,tabx.Length);
						size += tabx.Length;
						// Tag fields: _EventIdentifier 4, factoryIdentifier 8, indexerIdentifier
						// 4, converted m_TokenizerIdentifier 4, initializerIdentifier.Ticks 8,
						// printerIdentifier 4, m_DefinitionIdentifier.Ticks 8,
						// m_ParameterIdentifier 4.
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._TagIdentifier[x]._EventIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._TagIdentifier[x].factoryIdentifier),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._TagIdentifier[x].indexerIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(ProcessParser.AssetIdentifier(a.m_BridgeIdentifier._TagIdentifier[x].m_TokenizerIdentifier)),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._TagIdentifier[x].initializerIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._TagIdentifier[x].printerIdentifier),0,canRaiseSub,size,4);
						size += 4;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._TagIdentifier[x].m_DefinitionIdentifier.Ticks),0,canRaiseSub,size,8);
						size += 8;
						System.Array.Copy(BitConverter.GetBytes(a.m_BridgeIdentifier._TagIdentifier[x].m_ParameterIdentifier),0,canRaiseSub,size,4);
						size += 4;
					}
				}
				// The stream is new or was just emptied by FileMode.Create, so writing from
				// position 0 puts the buffer at the start of the file.
				s.Position = 0;
				// The whole export goes out in one write. An exception from it, or from Flush, is
				// not caught and reaches the caller.
				s.Write(canRaiseSub,0,canRaiseSub.Length);
				s.Flush();
				// Closing releases the file handle. Success gives no message to the user; the file
				// is the only result.
				s.Close();
			}
		}
	}
}
