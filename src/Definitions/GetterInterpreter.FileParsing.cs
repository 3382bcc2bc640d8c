/*
 * Decodes a flat byte array into a ProxyInterpreter. InitContext walks the array with one running
 * offset, reading each value there with BitConverter and then moving past it, so each read depends
 * on every earlier field having used exactly its own width. The buffer holds a header (an Int32, a
 * tick-count timestamp and a record count) and then that many ParamBridgeVisitor records. Each
 * record holds two UTF-16 strings, a float, an Int32 and nineteen counted arrays of fixed-layout
 * entries. ReadCount checks every count before the matching array or list is sized. Input that
 * runs short, or whose counts, ticks or font values are out of range, stops the parse with an
 * exception, so no partly built result is returned.
 */
namespace mentor.Definitions
{
  using mentor.Adapter;
  using mentor.Composer;
  using mentor.Configurations;
  using mentor.Consumers;
  using mentor.Mappers;
  using mentor.Pools;
  using mentor.Resolver;
  using mentor.Strategies;
  using mentor.Visitors;
  using mentor.Wrappers;
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Text;
  using System.Windows.Forms;

  internal partial class GetterInterpreter : Form
  {
    /// <summary>
    /// Parses spec from offset 0 and returns the filled ProxyInterpreter. The counter argument is
    /// written into the leading string field of every entry in every section, so all entries from
    /// one call carry the same value. Multi-byte values are read in the host's byte order, which
    /// BitConverter.IsLittleEndian reports, so a buffer written on a machine of the other order
    /// decodes to different numbers. The method throws as soon as a read would pass the end of
    /// spec.
    /// </summary>
    private ProxyInterpreter InitContext(byte[] spec, string counter)
    {
      ProxyInterpreter init = default(ProxyInterpreter);
      // The list is created before the record loop, so a record count of zero returns an empty
      // list rather than a null one.
      init.m_FieldInterpreter = new List<ParamBridgeVisitor>();
      // currAlgo is the single cursor for the whole parse. After each read it moves forward by
      // exactly that read's width: 1 for a byte, 2 for an Int16, 4 for an Int32 or float, and 8
      // for an Int64 or double. If one step uses the wrong width, every later field is read from
      // the wrong place.
      var currAlgo = 0;
      // Header bytes 0 to 3 are read as an Int32 into startDic, and the cursor then moves to
      // offset 4.
      var startDic = BitConverter.ToInt32(spec, currAlgo);
      currAlgo += 4;
      // Header bytes 4 to 11 are an Int64 tick count, counted in 100-nanosecond units from
      // DateTime.MinValue. new DateTime throws ArgumentOutOfRangeException for a tick value
      // outside the range DateTime accepts. The resulting Kind is Unspecified.
      init.m_ComparatorInterpreter = new DateTime(BitConverter.ToInt64(spec, currAlgo));
      currAlgo += 8;
      // The record count sits at offset 12, so the first record starts at offset 16. For a buffer
      // of 100 bytes, ReadCount allows at most (100 - 12 - 4) / 2 = 42 records.
      var iter_algoInterpreter = ReadCount(spec, currAlgo);
      currAlgo += 4;
      // Each pass decodes one complete ParamBridgeVisitor and appends it to the list at the end of
      // the loop body. The next record starts wherever the previous one's last section ended.
      for (var inc_i = 0; inc_i < iter_algoInterpreter; inc_i++)
      {
        ParamBridgeVisitor paramBridge = default(ParamBridgeVisitor);
        // The Int16 prefix gives a length in bytes, not characters. Encoding.Unicode is UTF-16
        // little-endian, so a prefix of 10 decodes as a five-character name when the characters
        // are in the Basic Multilingual Plane.
        var nameLength = BitConverter.ToInt16(spec, currAlgo);
        currAlgo += 2;
        paramBridge.m_InterpreterIdentifier = Encoding.Unicode.GetString(spec, currAlgo, nameLength);
        currAlgo += nameLength;
        // A four-byte IEEE single-precision float follows the name.
        paramBridge.issuerIdentifier = BitConverter.ToSingle(spec, currAlgo);
        currAlgo += 4;
        // A second length-prefixed UTF-16 string follows, using the same byte-length rule as the
        // name.
        var sz_contextInterpreter = BitConverter.ToInt16(spec, currAlgo);
        currAlgo += 2;
        paramBridge.contextIdentifier = Encoding.Unicode.GetString(spec, currAlgo, sz_contextInterpreter);
        currAlgo += sz_contextInterpreter;
        // This Int32 ends the record's fixed header. Nineteen sections follow in a fixed order,
        // and each one is an Int32 count followed by that many entries.
        paramBridge._ManagerIdentifier = BitConverter.ToInt32(spec, currAlgo);
        currAlgo += 4;
        // These three scratch variables are declared once per record and reused by every section.
        // Each one is assigned before it is read, so no value carries over from one section to the
        // next.
        int iter;
        int iter_proc;
        short sz_predicateInterpreter;
        // startStatus is reused to hold each section's entry count in turn. This first count sizes
        // the FilterIdentifier array.
        var startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        // A fresh RefPropertyWrapper is created for each record, so the arrays built for one
        // record are never shared with another.
        paramBridge.m_BridgeIdentifier = new RefPropertyWrapper();
        // The array is sized straight from the checked count. A count of zero gives an empty array
        // and skips the loop, so an empty section uses only its four count bytes.
        paramBridge.m_BridgeIdentifier.mappingIdentifier = new FilterIdentifier[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          // Every entry in every section begins with an Int16 byte length.
          sz_predicateInterpreter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          // The bytes counted by that length are stepped over without being decoded, and the
          // caller's counter string is stored in this field instead. The same pattern opens each
          // of the nineteen sections.
          paramBridge.m_BridgeIdentifier.mappingIdentifier[inc_j].m_AdapterIdentifier = counter;
          // After the skip, this entry has 12 fixed bytes and then a nested counted list. It takes
          // 2 + L + 12 + 4 + 20n bytes in total; for example, L = 8 and n = 2 give 66 bytes.
          currAlgo += sz_predicateInterpreter;
          paramBridge.m_BridgeIdentifier.mappingIdentifier[inc_j].productIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.mappingIdentifier[inc_j].m_ProducerIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          // The raw Int32 is passed through ProcessParser.StartIdentifier, and its result is
          // stored. Later sections handle one Int32 per entry the same way.
          paramBridge.m_BridgeIdentifier.mappingIdentifier[inc_j].customerIdentifier = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          // The nested count is checked by ReadCount against the bytes left after it.
          iter_proc = ReadCount(spec, currAlgo);
          currAlgo += 4;
          // A new list is created for every entry, even when the nested count is zero, so the
          // field is never left null after this loop.
          paramBridge.m_BridgeIdentifier.mappingIdentifier[inc_j].interceptorIdentifier = new List<SetterManagerAdapter>();
          for (int inc_k = 0; inc_k < iter_proc; inc_k++)
          {
            SetterManagerAdapter print = default(SetterManagerAdapter);
            // Each nested item is 20 bytes: an 8-byte tick count, an 8-byte double and a 4-byte
            // Int32, read in that order.
            print.collectionIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
            currAlgo += 8;
            print._DispatcherIdentifier = BitConverter.ToDouble(spec, currAlgo);
            currAlgo += 8;
            print.invocationIdentifier = BitConverter.ToInt32(spec, currAlgo);
            currAlgo += 4;
            // The item is added only after all three of its fields have been read.
            paramBridge.m_BridgeIdentifier.mappingIdentifier[inc_j].interceptorIdentifier.Add(print);
          }
        }
        // The second section holds FilterMappingMapper entries. After the prefix and skipped
        // bytes, each entry is 52 bytes: an Int32, two doubles, an Int32, a mapped Int32, two tick
        // counts and two Int32 values. With an empty skipped block, one entry takes 54 bytes.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        // FilterMappingMapper entries are read with this same layout in three sections (this one,
        // _MapperIdentifier and m_DescriptorIdentifier). A change to the layout must be made in
        // all three loops, or every later section will be misread.
        paramBridge.m_BridgeIdentifier.m_PropertyIdentifier = new FilterMappingMapper[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          sz_predicateInterpreter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.m_PropertyIdentifier[inc_j]._PredicateIdentifier = counter;
          currAlgo += sz_predicateInterpreter;
          paramBridge.m_BridgeIdentifier.m_PropertyIdentifier[inc_j].m_ItemIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_PropertyIdentifier[inc_j]._ThreadIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_PropertyIdentifier[inc_j].m_StructIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_PropertyIdentifier[inc_j].utilsIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_PropertyIdentifier[inc_j].m_CreatorIdentifier = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_PropertyIdentifier[inc_j].m_WatcherIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_PropertyIdentifier[inc_j].configIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_PropertyIdentifier[inc_j]._RoleIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_PropertyIdentifier[inc_j]._ValIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // The third section uses the FilterMappingMapper layout again. For example, a count of 3
        // with 4 skipped bytes per entry uses 4 + 3 * (2 + 4 + 52) = 178 bytes.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier._MapperIdentifier = new FilterMappingMapper[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          sz_predicateInterpreter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier._MapperIdentifier[inc_j]._PredicateIdentifier = counter;
          currAlgo += sz_predicateInterpreter;
          paramBridge.m_BridgeIdentifier._MapperIdentifier[inc_j].m_ItemIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._MapperIdentifier[inc_j]._ThreadIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._MapperIdentifier[inc_j].m_StructIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._MapperIdentifier[inc_j].utilsIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._MapperIdentifier[inc_j].m_CreatorIdentifier = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._MapperIdentifier[inc_j].m_WatcherIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._MapperIdentifier[inc_j].configIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._MapperIdentifier[inc_j]._RoleIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._MapperIdentifier[inc_j]._ValIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // ObjectIdentifier entries have the same widths in the same order as FilterMappingMapper:
        // an Int32, two doubles, an Int32, a mapped Int32, two tick counts and two Int32 values.
        // That makes 52 bytes after the skipped block, stored into a different type.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier.m_ExpressionIdentifier = new ObjectIdentifier[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          sz_predicateInterpreter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.m_ExpressionIdentifier[inc_j]._SchemaIdentifier = counter;
          currAlgo += sz_predicateInterpreter;
          paramBridge.m_BridgeIdentifier.m_ExpressionIdentifier[inc_j].specificationIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_ExpressionIdentifier[inc_j].m_StrategyIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_ExpressionIdentifier[inc_j]._ServerIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_ExpressionIdentifier[inc_j]._RequestIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_ExpressionIdentifier[inc_j]._ParamsIdentifier = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_ExpressionIdentifier[inc_j].testsIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_ExpressionIdentifier[inc_j]._AuthenticationIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_ExpressionIdentifier[inc_j]._BaseIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_ExpressionIdentifier[inc_j]._ExceptionIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // The fifth section reads FilterMappingMapper entries once more, with the 52-byte layout
        // described above.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier.m_DescriptorIdentifier = new FilterMappingMapper[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          sz_predicateInterpreter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.m_DescriptorIdentifier[inc_j]._PredicateIdentifier = counter;
          currAlgo += sz_predicateInterpreter;
          paramBridge.m_BridgeIdentifier.m_DescriptorIdentifier[inc_j].m_ItemIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_DescriptorIdentifier[inc_j]._ThreadIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_DescriptorIdentifier[inc_j].m_StructIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_DescriptorIdentifier[inc_j].utilsIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_DescriptorIdentifier[inc_j].m_CreatorIdentifier = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_DescriptorIdentifier[inc_j].m_WatcherIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_DescriptorIdentifier[inc_j].configIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_DescriptorIdentifier[inc_j]._RoleIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_DescriptorIdentifier[inc_j]._ValIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // DefinitionVisitorDef entries are 72 bytes after the skipped block: an Int32, three
        // doubles, an Int32, a mapped Int32, three tick counts and three Int32 values.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier.stubIdentifier = new DefinitionVisitorDef[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          // Here the Int16 length is held in an int. C# sign-extends the Int16, so the value and
          // the skip are the same as in the sections that keep it in a short.
          int regLength = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j]._RegIdentifier = counter;
          currAlgo += regLength;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j].comparatorIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j].m_MessageIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j].helperIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j].workerIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j].fieldIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j].m_GetterIdentifier = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j].processIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j]._PageIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j].m_RegistryIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j].m_MockIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j].callbackIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.stubIdentifier[inc_j].broadcasterIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // PoolIdentifier entries also take 72 bytes, with the same widths in the same order as the
        // DefinitionVisitorDef section just before.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier.composerIdentifier = new PoolIdentifier[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          var singletonLength = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j].singletonIdentifier = counter;
          currAlgo += singletonLength;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j]._DescriptorDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j]._ListenerDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j].contextDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j].m_PropertyDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j]._StubDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j].m_SerializerDic = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j]._ProcIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j]._InterpreterDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j]._BridgeDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j].m_ResolverDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j].issuerDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.composerIdentifier[inc_j].mappingDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // ComposerMapperStrategy entries follow the 52-byte pattern: an Int32, two doubles, an
        // Int32, a mapped Int32, two tick counts and two Int32 values.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier.serializerIdentifier = new ComposerMapperStrategy[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          int paramLength = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.serializerIdentifier[inc_j].m_ParamDic = counter;
          currAlgo += paramLength;
          paramBridge.m_BridgeIdentifier.serializerIdentifier[inc_j]._ExpressionDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.serializerIdentifier[inc_j]._DatabaseDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.serializerIdentifier[inc_j].clientDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.serializerIdentifier[inc_j]._TagDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.serializerIdentifier[inc_j].classDic = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.serializerIdentifier[inc_j]._InfoDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.serializerIdentifier[inc_j]._RepositoryDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.serializerIdentifier[inc_j].reponseDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.serializerIdentifier[inc_j].m_MerchantDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }

        // MockIssuerComp entries are shorter, at 32 bytes: an Int32, one double, an Int32, a
        // mapped Int32, one tick count and an Int32.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier._ObserverIdentifier = new MockIssuerComp[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          sz_predicateInterpreter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier._ObserverIdentifier[inc_j].m_ContainerDic = counter;
          currAlgo += sz_predicateInterpreter;
          paramBridge.m_BridgeIdentifier._ObserverIdentifier[inc_j].m_TemplateDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._ObserverIdentifier[inc_j].parserDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._ObserverIdentifier[inc_j].m_AttributeDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._ObserverIdentifier[inc_j].m_IdentifierDic = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._ObserverIdentifier[inc_j].errorDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._ObserverIdentifier[inc_j]._PrototypeDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // UtilsDic entries use the 52-byte pattern of two doubles, two tick counts and five Int32
        // reads, one of them mapped.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier._ParamIdentifier = new UtilsDic[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          int algoDic = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier._ParamIdentifier[inc_j].m_CreatorDic = counter;
          currAlgo += algoDic;
          paramBridge.m_BridgeIdentifier._ParamIdentifier[inc_j]._EventDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._ParamIdentifier[inc_j]._InitializerDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._ParamIdentifier[inc_j]._DefinitionDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._ParamIdentifier[inc_j].indexerDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._ParamIdentifier[inc_j].tokenizerDic = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._ParamIdentifier[inc_j]._TokenDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._ParamIdentifier[inc_j].m_FactoryDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._ParamIdentifier[inc_j].decoratorDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._ParamIdentifier[inc_j].m_RecordDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // RuleBridgeVisitor entries use the same 52-byte pattern as the UtilsDic section.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier.ruleIdentifier = new RuleBridgeVisitor[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          int objectLength = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.ruleIdentifier[inc_j].m_ObjectDic = counter;
          currAlgo += objectLength;
          paramBridge.m_BridgeIdentifier.ruleIdentifier[inc_j].m_FacadeDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.ruleIdentifier[inc_j].baseDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.ruleIdentifier[inc_j].m_ExceptionDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.ruleIdentifier[inc_j]._SpecificationDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.ruleIdentifier[inc_j]._RequestDic = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.ruleIdentifier[inc_j].m_PolicyDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.ruleIdentifier[inc_j].connectionDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.ruleIdentifier[inc_j].m_TestsDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.ruleIdentifier[inc_j].authenticationDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // MethodListenerConfig is the only entry type that decodes text and builds a Font, so its
        // size depends on three string lengths. It takes 40 fixed bytes plus L1 + L2 + L3. For
        // example, 0, 6 and 10 give 56 bytes.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier.infoIdentifier = new MethodListenerConfig[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          // As in every section, the first prefixed block is skipped and counter is stored in its
          // place.
          iter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.infoIdentifier[inc_j].statusDic = counter;
          currAlgo += iter;
          // The second prefixed block is decoded as UTF-16 text rather than skipped.
          var adapterLength = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.infoIdentifier[inc_j].adapterDic = Encoding.Unicode.GetString(spec, currAlgo, adapterLength);
          currAlgo += adapterLength;
          paramBridge.m_BridgeIdentifier.infoIdentifier[inc_j]._ProducerDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          // A single byte holds the flag. Only the value 1 gives true; 0, 2 or 255 all give false.
          // The cursor then advances by one, and BitConverter reads the following Int32 at any
          // offset without needing alignment.
          paramBridge.m_BridgeIdentifier.infoIdentifier[inc_j].customerDic = spec[currAlgo] == 1 ? true : false;
          currAlgo += 1;
          paramBridge.m_BridgeIdentifier.infoIdentifier[inc_j].m_ExporterDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.infoIdentifier[inc_j].interceptorDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          // The font family name is another length-prefixed UTF-16 string.
          var adapter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          string familyAdapter = Encoding.Unicode.GetString(spec, currAlgo, adapter);
          currAlgo += adapter;
          // The font size is a four-byte float. The Font constructor throws ArgumentException when
          // it is zero, negative, infinite or NaN.
          var emSize = BitConverter.ToSingle(spec, currAlgo);
          currAlgo += 4;
          // One byte is cast to the FontStyle flags, where Bold is 1, Italic 2, Underline 4 and
          // Strikeout 8. A byte of 3 gives Bold and Italic, and 0 gives Regular.
          var _style = spec[currAlgo];
          currAlgo += 1;
          // The Font is built after the style byte has been consumed, so the tick read that
          // follows starts right after that byte. Font is IDisposable; the instance is stored in
          // the entry, and this method does not dispose it.
          paramBridge.m_BridgeIdentifier.infoIdentifier[inc_j]._CollectionDic = new Font(familyAdapter, emSize, (FontStyle)(int)_style);
          paramBridge.m_BridgeIdentifier.infoIdentifier[inc_j]._WriterDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.infoIdentifier[inc_j]._OrderDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // DispatcherDic entries follow the 52-byte pattern: an Int32, two doubles, an Int32, a
        // mapped Int32, two tick counts and two Int32 values.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier._ReponseIdentifier = new DispatcherDic[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          iter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier._ReponseIdentifier[inc_j]._ReaderDic = counter;
          currAlgo += iter;
          paramBridge.m_BridgeIdentifier._ReponseIdentifier[inc_j].m_MockDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._ReponseIdentifier[inc_j].m_AccountDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._ReponseIdentifier[inc_j].m_AttrDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._ReponseIdentifier[inc_j].m_MessageDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._ReponseIdentifier[inc_j].m_ImporterDic = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._ReponseIdentifier[inc_j].methodDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._ReponseIdentifier[inc_j].serviceDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._ReponseIdentifier[inc_j]._AdvisorDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._ReponseIdentifier[inc_j].m_RegDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        // CallbackDic records share the 54-byte fixed part, followed by a variable tail whose
        // length comes from a count stored in this stream.
        paramBridge.m_BridgeIdentifier._DatabaseIdentifier = new CallbackDic[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          // For example, 6 skipped bytes and a float count of 3 give 2 + 6 + 52 + 4 + 12 = 76
          // bytes for one entry.
          int helperLength = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j]._HelperDic = counter;
          currAlgo += helperLength;
          paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j].m_PoolDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j].workerDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j].m_GetterDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j].m_SingletonDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j].annotationDic = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j].m_RegistryDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j].comparatorDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j]._BroadcasterDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j].m_FieldDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          // A four-byte count is read, then one four-byte float for each value it counts in the
          // loop below. With a count of 3, this entry ends 16 bytes after m_FieldDic (4 + 3 * 4).
          iter_proc = ReadCount(spec, currAlgo);
          currAlgo += 4;
          // Each entry gets its own new list, so float values never leak between entries. A count
          // of zero leaves an empty list.
          paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j]._ProcDic = new List<float>();
          for (int inc_k = 0; inc_k < iter_proc; inc_k++)
          {
            // Each value is read as a four-byte IEEE single-precision float.
            paramBridge.m_BridgeIdentifier._DatabaseIdentifier[inc_j]._ProcDic.Add(BitConverter.ToSingle(spec, currAlgo));
            currAlgo += 4;
          }
        }
        // StatusMappingMapper entries return to the 52-byte pattern with one mapped Int32.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier.repositoryIdentifier = new StatusMappingMapper[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          iter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.repositoryIdentifier[inc_j]._PrototypeIdentifier = counter;
          currAlgo += iter;
          paramBridge.m_BridgeIdentifier.repositoryIdentifier[inc_j]._ConsumerIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.repositoryIdentifier[inc_j].m_AttributeIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.repositoryIdentifier[inc_j].wrapperIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.repositoryIdentifier[inc_j].rulesIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.repositoryIdentifier[inc_j]._CandidateIdentifier = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.repositoryIdentifier[inc_j].algoIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.repositoryIdentifier[inc_j].m_DicIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.repositoryIdentifier[inc_j].templateIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.repositoryIdentifier[inc_j].m_ValueIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // IssuerListenerConsumer entries are 28 bytes after the skipped block: an Int32, a double,
        // an Int32, a tick count and an Int32. Unlike most sections, nothing here passes through
        // ProcessParser.StartIdentifier.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier.m_MerchantIdentifier = new IssuerListenerConsumer[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          iter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.m_MerchantIdentifier[inc_j].valueDic = counter;
          currAlgo += iter;
          paramBridge.m_BridgeIdentifier.m_MerchantIdentifier[inc_j]._CandidateDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_MerchantIdentifier[inc_j].consumerDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_MerchantIdentifier[inc_j]._SetterDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_MerchantIdentifier[inc_j].taskDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_MerchantIdentifier[inc_j].m_ListDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // This section has the same type and layout as the one before it. Because the two arrays
        // are read back to back with identical widths, swapping the loops would swap their
        // contents without any read failing.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier.m_ClientIdentifier = new IssuerListenerConsumer[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          iter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.m_ClientIdentifier[inc_j].valueDic = counter;
          currAlgo += iter;
          paramBridge.m_BridgeIdentifier.m_ClientIdentifier[inc_j]._CandidateDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_ClientIdentifier[inc_j].consumerDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_ClientIdentifier[inc_j]._SetterDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_ClientIdentifier[inc_j].taskDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_ClientIdentifier[inc_j].m_ListDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // InstanceListenerConfig entries are 32 bytes: an Int32, a double, an Int32, a mapped
        // Int32, a tick count and an Int32.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier.m_StateIdentifier = new InstanceListenerConfig[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          iter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier.m_StateIdentifier[inc_j]._SystemDic = counter;
          currAlgo += iter;
          paramBridge.m_BridgeIdentifier.m_StateIdentifier[inc_j].valDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_StateIdentifier[inc_j]._PublisherDic = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_StateIdentifier[inc_j]._StructDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_StateIdentifier[inc_j]._RefDic = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier.m_StateIdentifier[inc_j].m_RoleDic = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier.m_StateIdentifier[inc_j].threadDic = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // InterpreterListenerConsumer entries are 44 bytes: an Int32, a double, an Int32, a mapped
        // Int32, a tick count, an Int32, another tick count and an Int32. This is the record's
        // last section, so afterwards the cursor points at the next record's name length.
        startStatus = ReadCount(spec, currAlgo);
        currAlgo += 4;
        paramBridge.m_BridgeIdentifier._TagIdentifier = new InterpreterListenerConsumer[startStatus];
        for (int inc_j = 0; inc_j < startStatus; inc_j++)
        {
          iter = BitConverter.ToInt16(spec, currAlgo);
          currAlgo += 2;
          paramBridge.m_BridgeIdentifier._TagIdentifier[inc_j].tokenIdentifier = counter;
          currAlgo += iter;
          paramBridge.m_BridgeIdentifier._TagIdentifier[inc_j]._EventIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._TagIdentifier[inc_j].factoryIdentifier = BitConverter.ToDouble(spec, currAlgo);
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._TagIdentifier[inc_j].indexerIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._TagIdentifier[inc_j].m_TokenizerIdentifier = ProcessParser.StartIdentifier(BitConverter.ToInt32(spec, currAlgo));
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._TagIdentifier[inc_j].initializerIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._TagIdentifier[inc_j].printerIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
          paramBridge.m_BridgeIdentifier._TagIdentifier[inc_j].m_DefinitionIdentifier = new DateTime(BitConverter.ToInt64(spec, currAlgo));
          currAlgo += 8;
          paramBridge.m_BridgeIdentifier._TagIdentifier[inc_j].m_ParameterIdentifier = BitConverter.ToInt32(spec, currAlgo);
          currAlgo += 4;
        }
        // The record is appended only after all nineteen sections have been read. An exception
        // partway through leaves the method without adding it.
        init.m_FieldInterpreter.Add(paramBridge);
      }
      // Any bytes after the last record are left unread; the cursor is not compared with
      // spec.Length.
      return init;
    }

    /// <summary>
    /// Reads the Int32 count at offset and returns it without moving any cursor, so callers add 4
    /// themselves. It rejects negative counts, and counts larger than half the bytes left after the
    /// count field, which is the two-byte length prefix that every entry starts with. For example,
    /// with a length of 100 and an offset of 20, the limit is (100 - 20 - 4) / 2 = 38, so 38 passes
    /// and 39 throws. This stops a corrupt count from sizing a large array before later reads fail.
    /// </summary>
    private static int ReadCount(byte[] spec, int offset)
    {
      var count = BitConverter.ToInt32(spec, offset);
      // If offset leaves fewer than four bytes, BitConverter.ToInt32 has already thrown before
      // this test runs. Because of integer division, 77 remaining bytes still give a limit of 38.
      // The exception names spec as the offending argument.
      if (count < 0 || count > (spec.Length - offset - 4) / 2)
        throw new ArgumentOutOfRangeException(nameof(spec));
      return count;
    }
  }
}
