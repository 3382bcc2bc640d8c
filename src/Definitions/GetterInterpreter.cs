/*
 * Decodes a byte buffer into a ProxyInterpreter. The buffer starts with a header holding a
 * tick-count timestamp and a field count. One record per field follows, each holding two
 * length-prefixed UTF-16 strings, a float, an int and eighteen counted lists of fixed-layout
 * entries. MoveContext walks the buffer with one running offset, and every read advances it by
 * exactly the bytes consumed, so the order of reads is the format itself and nothing in the data
 * marks where one part ends. Before each list, ReadRecordCount takes the 4-byte count and rejects
 * any count that the remaining bytes could not hold at that list's smallest entry size.
 */
using Microsoft.VisualBasic;
using System;
using Microsoft.Win32;
using System.Text;
using System.Collections.Generic;
using System.Dynamic;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using static mentor.Definitions.PublisherConsumer;

namespace mentor.Definitions
{
    partial class GetterInterpreter : Form
    {
/// <summary>
/// Builds a ProxyInterpreter from var1, always starting at byte zero, and writes caller into the
/// leading string slot of every list entry. A read past the end of var1 surfaces as the exception
/// thrown by BitConverter or Encoding, and a rejected count surfaces as a FormatException from
/// ReadRecordCount. The exception propagates out of this method, so the caller gets either the
/// fully built object or nothing.
/// </summary>
private mentor.Resolver.ProxyInterpreter MoveContext(byte[] var1, string caller)
{
    mentor.Resolver.ProxyInterpreter info = new mentor.Resolver.ProxyInterpreter();

    // The list is created before any bytes are read, so the result never carries a null list; it
    // stays empty when the field count is zero or negative.
    info.m_FieldInterpreter = new System.Collections.Generic.List<mentor.Visitors.ParamBridgeVisitor>();

    // offset is the single cursor shared by every read below. Each read is followed by offset +=
    // its width: 2 for a short, 4 for an int or float, 8 for a long or double, or the prefixed
    // byte length for a string.
    int offset = 0;
    int i, count;
    short length;

    // The header is 16 bytes: a 4-byte int, an 8-byte tick count and a 4-byte field count, read in
    // that order.
    int paramType = BitConverter.ToInt32(var1, offset);
    offset += 4;
    // The long is taken as DateTime ticks; a value outside the range DateTime accepts makes the
    // constructor throw ArgumentOutOfRangeException. The resulting Kind is Unspecified.
    info.m_ComparatorInterpreter = new DateTime(BitConverter.ToInt64(var1, offset));
    offset += 8;
    // The field count is read with BitConverter alone, not through ReadRecordCount; zero or a
    // negative value means the loop below never runs.
    int fieldCount = BitConverter.ToInt32(var1, offset);
    offset += 4;
    int decorator;

    // Each pass decodes one complete field record and appends it to the result only at the end of
    // the pass, after all eighteen of its lists are read.
    for (int x = 0; x < fieldCount; x++)
    {
        mentor.Visitors.ParamBridgeVisitor field = new mentor.Visitors.ParamBridgeVisitor();

        // The prefix is a signed 16-bit byte count, not a character count. With UTF-16 at two
        // bytes per character, a prefix of 10 yields a 5-character string.
        length = BitConverter.ToInt16(var1, offset);
        offset += 2;
        // Encoding.Unicode is little-endian UTF-16; a negative length or one that runs past the
        // end of var1 makes GetString throw.
        field.m_InterpreterIdentifier = Encoding.Unicode.GetString(var1, offset, length);
        offset += length;

        // A 4-byte single-precision value sits between the two strings.
        field.issuerIdentifier = BitConverter.ToSingle(var1, offset);
        offset += 4;

        length = BitConverter.ToInt16(var1, offset);
        offset += 2;
        // The second string uses the same short-prefix, UTF-16 layout as the first.
        field.contextIdentifier = Encoding.Unicode.GetString(var1, offset, length);
        offset += length;

        // This 4-byte int is the last fixed part of the field header; the eighteen counted lists
        // follow it in a fixed order that must not change.
        field._ManagerIdentifier = BitConverter.ToInt32(var1, offset);
        offset += 4;

        // An entry here is at least 18 bytes: a 2-byte length, three 4-byte ints and a 4-byte
        // inner count, with an empty string and no inner entries. For example, with a 100-byte
        // buffer and offset 40 after the count, at most (100 - 40) / 18 = 3 entries are allowed.
        count = ReadRecordCount(var1, ref offset, 18);
        // This one object receives all eighteen lists read for the current field.
        field.m_BridgeIdentifier = new mentor.Wrappers.RefPropertyWrapper();
        field.m_BridgeIdentifier.mappingIdentifier = new mentor.Wrappers.FilterIdentifier[count];

        for (int i2 = 0; i2 < count; i2++)
        {
            // Every entry in every list opens with a length-prefixed string, whose bytes are
            // stepped over rather than decoded.
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            // The slot is filled from the caller argument, and the offset step on the next line
            // moves past the string bytes in the buffer.
            field.m_BridgeIdentifier.mappingIdentifier[i2].m_AdapterIdentifier = caller;
            offset += length;
            field.m_BridgeIdentifier.mappingIdentifier[i2].productIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.mappingIdentifier[i2].m_ProducerIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            // The raw int is passed through ProcessParser.StartIdentifier, and its result is what
            // gets stored.
            field.m_BridgeIdentifier.mappingIdentifier[i2].customerIdentifier = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            // The inner entry count is read with BitConverter directly. Each inner entry takes 20
            // bytes: 8 for ticks, 8 for a double and 4 for an int.
            i = BitConverter.ToInt32(var1, offset);
            offset += 4;
            // The inner list is created even when the count is zero or negative, so each entry
            // carries a non-null list.
            field.m_BridgeIdentifier.mappingIdentifier[i2].interceptorIdentifier = new System.Collections.Generic.List<mentor.Adapter.SetterManagerAdapter>();

            for (int i3 = 0; i3 < i; i3++)
            {
                mentor.Adapter.SetterManagerAdapter map2 = new mentor.Adapter.SetterManagerAdapter();
                // Inner entry layout, in order: ticks as DateTime, then a double, then an int.
                map2.collectionIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
                offset += 8;
                map2._DispatcherIdentifier = BitConverter.ToDouble(var1, offset);
                offset += 8;
                map2.invocationIdentifier = BitConverter.ToInt32(var1, offset);
                offset += 4;
                field.m_BridgeIdentifier.mappingIdentifier[i2].interceptorIdentifier.Add(map2);
            }
        }

        // 54 bytes is the smallest entry in this list: a 2-byte length, an int, two doubles, two
        // ints, two tick counts and two more ints (2+4+8+8+4+4+8+8+4+4).
        count = ReadRecordCount(var1, ref offset, 54);
        field.m_BridgeIdentifier.m_PropertyIdentifier = new mentor.Mappers.FilterMappingMapper[count];

        for (int i4 = 0; i4 < count; i4++)
        {
            // The length is read only to find where the string ends; the entry then follows the
            // 54-byte layout named above.
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier.m_PropertyIdentifier[i4]._PredicateIdentifier = caller;
            offset += length;
            field.m_BridgeIdentifier.m_PropertyIdentifier[i4].m_ItemIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.m_PropertyIdentifier[i4]._ThreadIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.m_PropertyIdentifier[i4].m_StructIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.m_PropertyIdentifier[i4].utilsIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            // As in the first list, this int goes through ProcessParser.StartIdentifier before
            // being stored.
            field.m_BridgeIdentifier.m_PropertyIdentifier[i4].m_CreatorIdentifier = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            field.m_BridgeIdentifier.m_PropertyIdentifier[i4].m_WatcherIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.m_PropertyIdentifier[i4].configIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.m_PropertyIdentifier[i4]._RoleIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.m_PropertyIdentifier[i4]._ValIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // This list shares the 54-byte entry type and layout of the previous one but fills a
        // separate array.
        count = ReadRecordCount(var1, ref offset, 54);
        field.m_BridgeIdentifier._MapperIdentifier = new mentor.Mappers.FilterMappingMapper[count];

        for (int i5 = 0; i5 < count; i5++)
        {
            // The entry layout matches the previous list field for field, so the read order here
            // must stay identical to it.
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier._MapperIdentifier[i5]._PredicateIdentifier = caller;
            offset += length;
            field.m_BridgeIdentifier._MapperIdentifier[i5].m_ItemIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier._MapperIdentifier[i5]._ThreadIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier._MapperIdentifier[i5].m_StructIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier._MapperIdentifier[i5].utilsIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier._MapperIdentifier[i5].m_CreatorIdentifier = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            field.m_BridgeIdentifier._MapperIdentifier[i5].m_WatcherIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier._MapperIdentifier[i5].configIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier._MapperIdentifier[i5]._RoleIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier._MapperIdentifier[i5]._ValIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // These entries have a different type but the same 54-byte layout: a length, an int, two
        // doubles, two ints, two tick counts and two ints.
        count = ReadRecordCount(var1, ref offset, 54);
        field.m_BridgeIdentifier.m_ExpressionIdentifier = new mentor.Pools.ObjectIdentifier[count];

        for (int i6 = 0; i6 < count; i6++)
        {
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            // The caller value also fills this entry type's string slot.
            field.m_BridgeIdentifier.m_ExpressionIdentifier[i6]._SchemaIdentifier = caller;
            offset += length;
            field.m_BridgeIdentifier.m_ExpressionIdentifier[i6].specificationIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.m_ExpressionIdentifier[i6].m_StrategyIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.m_ExpressionIdentifier[i6]._ServerIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.m_ExpressionIdentifier[i6]._RequestIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.m_ExpressionIdentifier[i6]._ParamsIdentifier = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            field.m_BridgeIdentifier.m_ExpressionIdentifier[i6].testsIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.m_ExpressionIdentifier[i6]._AuthenticationIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.m_ExpressionIdentifier[i6]._BaseIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.m_ExpressionIdentifier[i6]._ExceptionIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // This is the fourth list using the 54-byte FilterMappingMapper layout; it fills the
        // descriptor array.
        count = ReadRecordCount(var1, ref offset, 54);
        field.m_BridgeIdentifier.m_DescriptorIdentifier = new mentor.Mappers.FilterMappingMapper[count];

        for (int i7 = 0; i7 < count; i7++)
        {
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier.m_DescriptorIdentifier[i7]._PredicateIdentifier = caller;
            offset += length;
            field.m_BridgeIdentifier.m_DescriptorIdentifier[i7].m_ItemIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.m_DescriptorIdentifier[i7]._ThreadIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.m_DescriptorIdentifier[i7].m_StructIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.m_DescriptorIdentifier[i7].utilsIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.m_DescriptorIdentifier[i7].m_CreatorIdentifier = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            field.m_BridgeIdentifier.m_DescriptorIdentifier[i7].m_WatcherIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.m_DescriptorIdentifier[i7].configIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.m_DescriptorIdentifier[i7]._RoleIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.m_DescriptorIdentifier[i7]._ValIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // 74 bytes is the smallest entry: a 2-byte length, an int, three doubles, two ints, three
        // tick counts and three ints (2+4+24+8+24+12).
        count = ReadRecordCount(var1, ref offset, 74);
        field.m_BridgeIdentifier.stubIdentifier = new DefinitionVisitorDef[count];

        for (int i8 = 0; i8 < count; i8++)
        {
            // The entry opens with a skipped string, followed by the 72 fixed bytes read below.
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier.stubIdentifier[i8]._RegIdentifier = caller;
            offset += length;
            field.m_BridgeIdentifier.stubIdentifier[i8].comparatorIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.stubIdentifier[i8].m_MessageIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.stubIdentifier[i8].helperIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.stubIdentifier[i8].workerIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.stubIdentifier[i8].fieldIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.stubIdentifier[i8].m_GetterIdentifier = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            // Three consecutive tick counts follow; each one can throw if it lies outside
            // DateTime's range.
            field.m_BridgeIdentifier.stubIdentifier[i8].processIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.stubIdentifier[i8]._PageIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.stubIdentifier[i8].m_RegistryIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.stubIdentifier[i8].m_MockIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.stubIdentifier[i8].callbackIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.stubIdentifier[i8].broadcasterIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // These entries have a different type but the same 74-byte layout as the previous list,
        // ending in three ints.
        count = ReadRecordCount(var1, ref offset, 74);
        field.m_BridgeIdentifier.composerIdentifier = new mentor.Mappers.PoolIdentifier[count];

        for (int i9 = 0; i9 < count; i9++)
        {
            // The read order here mirrors the previous list: an int, three doubles, two ints,
            // three tick counts, then three ints.
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier.composerIdentifier[i9].singletonIdentifier = caller;
            offset += length;
            field.m_BridgeIdentifier.composerIdentifier[i9]._DescriptorDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.composerIdentifier[i9]._ListenerDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.composerIdentifier[i9].contextDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.composerIdentifier[i9].m_PropertyDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.composerIdentifier[i9]._StubDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.composerIdentifier[i9].m_SerializerDic = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            field.m_BridgeIdentifier.composerIdentifier[i9]._ProcIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.composerIdentifier[i9]._InterpreterDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.composerIdentifier[i9]._BridgeDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.composerIdentifier[i9].m_ResolverDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.composerIdentifier[i9].issuerDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.composerIdentifier[i9].mappingDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // These entries use the 54-byte layout again: a length, an int, two doubles, two ints, two
        // tick counts and two ints.
        count = ReadRecordCount(var1, ref offset, 54);
        field.m_BridgeIdentifier.serializerIdentifier = new mentor.Strategies.ComposerMapperStrategy[count];

        for (int i10 = 0; i10 < count; i10++)
        {
            // As in every list, the string length is taken from the buffer only to advance past
            // its bytes.
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier.serializerIdentifier[i10].m_ParamDic = caller;
            offset += length;
            field.m_BridgeIdentifier.serializerIdentifier[i10]._ExpressionDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.serializerIdentifier[i10]._DatabaseDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.serializerIdentifier[i10].clientDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.serializerIdentifier[i10]._TagDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.serializerIdentifier[i10].classDic = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            field.m_BridgeIdentifier.serializerIdentifier[i10]._InfoDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.serializerIdentifier[i10]._RepositoryDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.serializerIdentifier[i10].reponseDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.serializerIdentifier[i10].m_MerchantDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // 34 bytes is the smallest entry: a 2-byte length, an int, one double, two ints, one tick
        // count and an int (2+4+8+4+4+8+4).
        count = ReadRecordCount(var1, ref offset, 34);
        field.m_BridgeIdentifier._ObserverIdentifier = new mentor.Composer.MockIssuerComp[count];

        for (int i11 = 0; i11 < count; i11++)
        {
            // This shorter layout has a single double and a single tick count per entry.
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier._ObserverIdentifier[i11].m_ContainerDic = caller;
            offset += length;
            field.m_BridgeIdentifier._ObserverIdentifier[i11].m_TemplateDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier._ObserverIdentifier[i11].parserDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier._ObserverIdentifier[i11].m_AttributeDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier._ObserverIdentifier[i11].m_IdentifierDic = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            field.m_BridgeIdentifier._ObserverIdentifier[i11].errorDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier._ObserverIdentifier[i11]._PrototypeDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // These entries use the 54-byte layout again, with a separate entry type.
        count = ReadRecordCount(var1, ref offset, 54);
        field.m_BridgeIdentifier._ParamIdentifier = new mentor.Wrappers.UtilsDic[count];

        for (int i12 = 0; i12 < count; i12++)
        {
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier._ParamIdentifier[i12].m_CreatorDic = caller;
            offset += length;
            field.m_BridgeIdentifier._ParamIdentifier[i12]._EventDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier._ParamIdentifier[i12]._InitializerDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier._ParamIdentifier[i12]._DefinitionDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier._ParamIdentifier[i12].indexerDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            // The int conversion through ProcessParser.StartIdentifier appears at the same
            // position in every 54-byte layout.
            field.m_BridgeIdentifier._ParamIdentifier[i12].tokenizerDic = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            field.m_BridgeIdentifier._ParamIdentifier[i12]._TokenDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier._ParamIdentifier[i12].m_FactoryDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier._ParamIdentifier[i12].decoratorDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier._ParamIdentifier[i12].m_RecordDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // This is one more 54-byte list with a different entry type, read field by field in the
        // same order.
        count = ReadRecordCount(var1, ref offset, 54);
        field.m_BridgeIdentifier.ruleIdentifier = new mentor.Visitors.RuleBridgeVisitor[count];

        for (int i13 = 0; i13 < count; i13++)
        {
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier.ruleIdentifier[i13].m_ObjectDic = caller;
            offset += length;
            field.m_BridgeIdentifier.ruleIdentifier[i13].m_FacadeDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.ruleIdentifier[i13].baseDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.ruleIdentifier[i13].m_ExceptionDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.ruleIdentifier[i13]._SpecificationDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.ruleIdentifier[i13]._RequestDic = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            field.m_BridgeIdentifier.ruleIdentifier[i13].m_PolicyDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.ruleIdentifier[i13].connectionDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.ruleIdentifier[i13].m_TestsDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.ruleIdentifier[i13].authenticationDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // 32 bytes is the smallest entry: two 2-byte string lengths, an int, a double, an int, a
        // tick count and an int (2+2+4+8+4+8+4). This list alone carries a second string.
        count = ReadRecordCount(var1, ref offset, 32);
        field.m_BridgeIdentifier.infoIdentifier = new mentor.Configurations.MethodListenerConfig[count];

        for (int i14 = 0; i14 < count; i14++)
        {
            // The first string of the entry is stepped over like all the others.
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier.infoIdentifier[i14].statusDic = caller;
            offset += length;

            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            // Unlike the first, the second string is actually decoded as UTF-16, so its length
            // must be valid for GetString.
            field.m_BridgeIdentifier.infoIdentifier[i14].adapterDic = Encoding.Unicode.GetString(var1, offset, length);
            offset += length;

            field.m_BridgeIdentifier.infoIdentifier[i14]._ProducerDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.infoIdentifier[i14].interceptorDic = BitConverter.ToDouble(var1, offset);
            offset += 8;

            // The int read here becomes the Font size in the next statement and is converted to
            // float.
            decorator = BitConverter.ToInt32(var1, offset);
            // The font family name comes from CollectWrapper. A size of zero or less makes the
            // Font constructor throw ArgumentException, which aborts the whole decode. Font is
            // IDisposable, so each entry holds its own GDI+ font object.
            field.m_BridgeIdentifier.infoIdentifier[i14]._CollectionDic = new Font(CollectWrapper(1111744931 ^ 1111745007), decorator);
            // The offset moves past the size only after the Font is built, but the value was
            // already taken, so the layout is unaffected.
            offset += 4;

            field.m_BridgeIdentifier.infoIdentifier[i14]._WriterDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.infoIdentifier[i14]._OrderDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // These entries use the 54-byte layout again: a length, an int, two doubles, two ints, two
        // tick counts and two ints.
        count = ReadRecordCount(var1, ref offset, 54);
        field.m_BridgeIdentifier._ReponseIdentifier = new mentor.Mappers.DispatcherDic[count];

        for (int i15 = 0; i15 < count; i15++)
        {
            // The read order matches the other 54-byte lists field for field.
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier._ReponseIdentifier[i15]._ReaderDic = caller;
            offset += length;
            field.m_BridgeIdentifier._ReponseIdentifier[i15].m_MockDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier._ReponseIdentifier[i15].m_AccountDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier._ReponseIdentifier[i15].m_AttrDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier._ReponseIdentifier[i15].m_MessageDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier._ReponseIdentifier[i15].m_ImporterDic = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            field.m_BridgeIdentifier._ReponseIdentifier[i15].methodDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier._ReponseIdentifier[i15].serviceDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier._ReponseIdentifier[i15]._AdvisorDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier._ReponseIdentifier[i15].m_RegDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // 58 covers the ten fixed fields, which take 54 bytes as in the lists above, plus the
        // 4-byte count of values after them.
        count = ReadRecordCount(var1, ref offset, 58);
        field.m_BridgeIdentifier._DatabaseIdentifier = new mentor.Configurations.CallbackDic[count];
        // Each entry is the 54-byte layout followed by its own counted run of 4-byte values.
        for (int i16 = 0; i16 < count; i16++)
        {
            // The entry's string is stepped over, and its slot takes caller as in every other
            // list.
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier._DatabaseIdentifier[i16]._HelperDic = caller;
            offset += length;
            field.m_BridgeIdentifier._DatabaseIdentifier[i16].m_PoolDic = BitConverter.ToInt32(var1, offset);
            offset += 4;

            field.m_BridgeIdentifier._DatabaseIdentifier[i16].workerDic = BitConverter.ToDouble(var1, offset);
            offset += 8;

            field.m_BridgeIdentifier._DatabaseIdentifier[i16].m_GetterDic = BitConverter.ToDouble(var1, offset);
            offset += 8;

            field.m_BridgeIdentifier._DatabaseIdentifier[i16].m_SingletonDic = BitConverter.ToInt32(var1, offset);
            offset += 4;

            field.m_BridgeIdentifier._DatabaseIdentifier[i16].annotationDic = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;

            field.m_BridgeIdentifier._DatabaseIdentifier[i16].m_RegistryDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;

            field.m_BridgeIdentifier._DatabaseIdentifier[i16].comparatorDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;

            field.m_BridgeIdentifier._DatabaseIdentifier[i16]._BroadcasterDic = BitConverter.ToInt32(var1, offset);
            offset += 4;

            field.m_BridgeIdentifier._DatabaseIdentifier[i16].m_FieldDic = BitConverter.ToInt32(var1, offset);
            offset += 4;

            // The trailing values are bounded at 4 bytes each. For example, with 12 bytes left
            // after the count, at most 3 values are allowed.
            int procCount = ReadRecordCount(var1, ref offset, 4);
            // Each value is stepped over at 4 bytes apiece, and none is stored in the entry.
            for (int x1 = 0; x1 < procCount; x1++)
                offset += 4;
        }

        // These entries use the 54-byte layout with a separate entry type.
        count = ReadRecordCount(var1, ref offset, 54);
        field.m_BridgeIdentifier.repositoryIdentifier = new mentor.Mappers.StatusMappingMapper[count];

        for (int i17 = 0; i17 < count; i17++)
        {
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier.repositoryIdentifier[i17]._PrototypeIdentifier = caller;
            offset += length;

            field.m_BridgeIdentifier.repositoryIdentifier[i17]._ConsumerIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;

            field.m_BridgeIdentifier.repositoryIdentifier[i17].m_AttributeIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;

            field.m_BridgeIdentifier.repositoryIdentifier[i17].wrapperIdentifier = BitConverter.ToDouble(var1, offset);
            offset += 8;

            field.m_BridgeIdentifier.repositoryIdentifier[i17].rulesIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;

            // This int also goes through ProcessParser.StartIdentifier, in the same position as in
            // the other 54-byte lists.
            field.m_BridgeIdentifier.repositoryIdentifier[i17]._CandidateIdentifier = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;

            field.m_BridgeIdentifier.repositoryIdentifier[i17].algoIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;

            field.m_BridgeIdentifier.repositoryIdentifier[i17].m_DicIdentifier = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;

            field.m_BridgeIdentifier.repositoryIdentifier[i17].templateIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;

            field.m_BridgeIdentifier.repositoryIdentifier[i17].m_ValueIdentifier = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // 30 bytes is the smallest entry: a 2-byte length, an int, a double, an int, a tick count
        // and an int (2+4+8+4+8+4).
        count = ReadRecordCount(var1, ref offset, 30);
        field.m_BridgeIdentifier.m_MerchantIdentifier = new mentor.Consumers.IssuerListenerConsumer[count];

        for (int i18 = 0; i18 < count; i18++)
        {
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier.m_MerchantIdentifier[i18].valueDic = caller;
            offset += length;

            field.m_BridgeIdentifier.m_MerchantIdentifier[i18]._CandidateDic = BitConverter.ToInt32(var1, offset);
            offset += 4;

            field.m_BridgeIdentifier.m_MerchantIdentifier[i18].consumerDic = BitConverter.ToDouble(var1, offset);
            offset += 8;

            field.m_BridgeIdentifier.m_MerchantIdentifier[i18]._SetterDic = BitConverter.ToInt32(var1, offset);
            offset += 4;

            field.m_BridgeIdentifier.m_MerchantIdentifier[i18].taskDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;

            field.m_BridgeIdentifier.m_MerchantIdentifier[i18].m_ListDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // This list repeats the 30-byte entry type and layout of the previous list but fills the
        // client array.
        count = ReadRecordCount(var1, ref offset, 30);
        field.m_BridgeIdentifier.m_ClientIdentifier = new mentor.Consumers.IssuerListenerConsumer[count];

        for (int i19 = 0; i19 < count; i19++)
        {
            // The read order here must match the previous list exactly, since both use the same
            // entry type.
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier.m_ClientIdentifier[i19].valueDic = caller;
            offset += length;

            field.m_BridgeIdentifier.m_ClientIdentifier[i19]._CandidateDic = BitConverter.ToInt32(var1, offset);
            offset += 4;

            field.m_BridgeIdentifier.m_ClientIdentifier[i19].consumerDic = BitConverter.ToDouble(var1, offset);
            offset += 8;

            field.m_BridgeIdentifier.m_ClientIdentifier[i19]._SetterDic = BitConverter.ToInt32(var1, offset);
            offset += 4;

            field.m_BridgeIdentifier.m_ClientIdentifier[i19].taskDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;

            field.m_BridgeIdentifier.m_ClientIdentifier[i19].m_ListDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // 34 bytes is the smallest entry: a 2-byte length, an int, a double, two ints, a tick
        // count and an int, the same size as the observer list but a different type.
        count = ReadRecordCount(var1, ref offset, 34);
        field.m_BridgeIdentifier.m_StateIdentifier = new mentor.Configurations.InstanceListenerConfig[count];

        for (int i20 = 0; i20 < count; i20++)
        {
            length = BitConverter.ToInt16(var1, offset);
            offset += 2;
            field.m_BridgeIdentifier.m_StateIdentifier[i20]._SystemDic = caller;
            offset += length;
            field.m_BridgeIdentifier.m_StateIdentifier[i20].valDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            field.m_BridgeIdentifier.m_StateIdentifier[i20]._PublisherDic = BitConverter.ToDouble(var1, offset);
            offset += 8;
            field.m_BridgeIdentifier.m_StateIdentifier[i20]._StructDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
            // The fourth fixed value goes through ProcessParser.StartIdentifier like the others.
            field.m_BridgeIdentifier.m_StateIdentifier[i20]._RefDic = mentor.Wrappers.ProcessParser.StartIdentifier(BitConverter.ToInt32(var1, offset));
            offset += 4;
            field.m_BridgeIdentifier.m_StateIdentifier[i20].m_RoleDic = new DateTime(BitConverter.ToInt64(var1, offset));
            offset += 8;
            field.m_BridgeIdentifier.m_StateIdentifier[i20].threadDic = BitConverter.ToInt32(var1, offset);
            offset += 4;
        }

        // The field is appended only after all eighteen lists are read, so an exception thrown
        // earlier leaves no half-built field in the list.
        info.m_FieldInterpreter.Add(field);
    }

    // Any bytes left after the last field record are neither read nor checked.
    return info;
}

/// <summary>
/// Reads a 4-byte count at offset, advances offset by 4, and returns the count only if it fits the
/// bytes that remain. recordSize is the smallest number of bytes one entry can take, meaning all of
/// its strings are empty, so this check is a lower bound. Entries with longer strings can still run
/// past the end, and the later BitConverter read throws there.
/// </summary>
private static int ReadRecordCount(byte[] buffer, ref int offset, int recordSize)
{
    // If fewer than 4 bytes remain, BitConverter throws before any range check is made.
    int value = BitConverter.ToInt32(buffer, offset);
    offset += 4;
    // Dividing the remaining length, instead of multiplying count by recordSize, keeps the
    // comparison from overflowing int. For example, with 1000 bytes left and recordSize 54, the
    // limit is 1000 / 54 = 18, since integer division rounds down, and a negative count fails the
    // first test.
    if (value < 0 || value > (buffer.Length - offset) / recordSize)
        throw new FormatException("Record count exceeds the remaining data.");
    // Once returned, a count can be used directly as an array length, since it is never negative.
    return value;
}
    }
}
