/*
 * Loads and saves the list of finished trades held in mdlRunFormula2.Finish as a binary file under
 * AdapterContainer.registryContainer. MoveTemplate reads the file and picks one of three record
 * layouts: a marker-byte layout it hands to WriteTemplate, an unversioned layout it hands to
 * RunTemplate, and a versioned layout it parses itself. InitTemplate serializes the current list
 * in that versioned layout, tagged 10000001. Every reader replaces Finish with a fresh list,
 * restarts ServerMappingMapper._ProductCode at zero so FshUniqueID is renumbered from 1, and
 * raises ServerMappingMapper.m_InterceptorCode above every value read from one record slot. Times
 * are stored as a day count plus a second count from mdlRunFormula2.SYBeginDate, and prices and
 * money as integer hundredths.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using mentor.Consumers;
using mentor.Mappers;
using mentor.Definitions;
using mentor.Managers;

namespace mentor.Visitors
{
    internal sealed partial class DescriptorBridgeVisitor
    {
        /// <summary>
        /// Parses the marker-byte layout, which starts with one marker byte, so the record count
        /// sits at byte 1 and records start at byte 5. Each record is a 65-byte numeric block, then
        /// six length-prefixed UTF-16 strings, then a flag byte. This is the same record shape
        /// InitTemplate writes, so a record with all strings empty takes 78 bytes. A count or
        /// length that runs past the end of param throws from BitConverter or Array.Copy, and
        /// Finish keeps the records added before that point.
        /// </summary>
        internal static void WriteTemplate(byte[] param)
        {
            int count = BitConverter.ToInt32(param, 1);
            mdlRunFormula2.Finish = new List<struFinish>();
            int contractLength;
            byte[] contractBytes;
            string constFshContract;
            int contractNameLength;
            byte[] contractNameBytes;
            string constFshContractName;
            int formulaNameLength;
            byte[] formulaNameBytes;
            string constFshFormulaName;
            int memoLength;
            byte[] memoBytes;
            string constFshFormulaMemo;
            int entrySerLength;
            byte[] entrySerBytes;
            string constCfmmcEntrySerID;
            int exitSerLength;
            byte[] exitSerBytes;
            string constCfmmcExitSerID;
            int thisTimeFlag;
            byte directionFlag;
            int index = 5;
            // Restarted here because FshUniqueID is reassigned 1, 2, 3 and so on in load order
            // below, instead of being taken from the file.
            ServerMappingMapper._ProductCode = 0;
            for (int i = 0; i < count; i++)
            {
                // Entry time is a signed 16-bit day offset followed by a 32-bit second offset,
                // both counted from SYBeginDate when FshEntryDateTime is built.
                int constFshEntryDateTime = (int)BitConverter.ToInt16(param, index);
                index += 2;
                int constFshEntryDateTime2 = BitConverter.ToInt32(param, index);
                index += 4;
                int constFshExitDateTime = (int)BitConverter.ToInt16(param, index);
                index += 2;
                int constFshExitDateTime2 = BitConverter.ToInt32(param, index);
                index += 4;
                // Any nonzero byte gives FshDirection = true.
                directionFlag = param[index];
                index++;
                // Prices are integer hundredths, so a stored 385025 becomes 3850.25 below.
                int constFshEntryPrice = BitConverter.ToInt32(param, index);
                index += 4;
                int constFshExitPrice = BitConverter.ToInt32(param, index);
                index += 4;
                int constFshTradeQty = BitConverter.ToInt32(param, index);
                index += 4;
                int constFshEntryUniqueID = BitConverter.ToInt32(param, index);
                index += 4;
                // This slot holds what InitTemplate writes from FshUniqueID. Here it only serves
                // to push m_InterceptorCode past it.
                int interceptorCode = BitConverter.ToInt32(param, index);
                index += 4;
                // Profit and the three fee fields are 64-bit hundredths, so a stored -12050
                // decodes to -120.5.
                long constFshProfitAmount = BitConverter.ToInt64(param, index);
                index += 8;
                long fshEntryFeeAmount = BitConverter.ToInt64(param, index);
                index += 8;
                long fshExitFeeAmount = BitConverter.ToInt64(param, index);
                index += 8;
                long fshFeeAmount = BitConverter.ToInt64(param, index);
                index += 8;
                // Each string is an Int16 byte count followed by that many UTF-16LE bytes. A count
                // of 0 yields an empty string, and a negative count throws when the byte array is
                // allocated.
                contractLength = (int)BitConverter.ToInt16(param, index);
                index += 2;
                contractBytes = new byte[contractLength];
                Array.Copy(param, index, contractBytes, 0, contractLength);
                constFshContract = Encoding.Unicode.GetString(contractBytes);
                index += contractLength;
                contractNameLength = (int)BitConverter.ToInt16(param, index);
                index += 2;
                contractNameBytes = new byte[contractNameLength];
                Array.Copy(param, index, contractNameBytes, 0, contractNameLength);
                constFshContractName = Encoding.Unicode.GetString(contractNameBytes);
                index += contractNameLength;
                formulaNameLength = (int)BitConverter.ToInt16(param, index);
                index += 2;
                formulaNameBytes = new byte[formulaNameLength];
                Array.Copy(param, index, formulaNameBytes, 0, formulaNameLength);
                constFshFormulaName = Encoding.Unicode.GetString(formulaNameBytes);
                index += formulaNameLength;
                memoLength = (int)BitConverter.ToInt16(param, index);
                index += 2;
                memoBytes = new byte[memoLength];
                Array.Copy(param, index, memoBytes, 0, memoLength);
                constFshFormulaMemo = Encoding.Unicode.GetString(memoBytes);
                index += memoLength;
                entrySerLength = (int)BitConverter.ToInt16(param, index);
                index += 2;
                entrySerBytes = new byte[entrySerLength];
                Array.Copy(param, index, entrySerBytes, 0, entrySerLength);
                constCfmmcEntrySerID = Encoding.Unicode.GetString(entrySerBytes);
                index += entrySerLength;
                exitSerLength = (int)BitConverter.ToInt16(param, index);
                index += 2;
                exitSerBytes = new byte[exitSerLength];
                Array.Copy(param, index, exitSerBytes, 0, exitSerLength);
                constCfmmcExitSerID = Encoding.Unicode.GetString(exitSerBytes);
                index += exitSerLength;
                // Last byte of the record: any nonzero value sets IsThisTime.
                thisTimeFlag = (int)param[index];
                index++;
                struFinish struFinish = default(struFinish);
                // SubTaskName and both real date-times are not in the file. They come from current
                // state, and both real times are set to SYBeginDate itself.
                struFinish.SubTaskName = AdapterTask._GetterTask;
                struFinish.EntryRealDateTime = mdlRunFormula2.SYBeginDate;
                struFinish.ExitRealDateTime = mdlRunFormula2.SYBeginDate;
                struFinish.EntryFeeAmount = (float)((double)fshEntryFeeAmount / 100.0);
                struFinish.ExitFeeAmount = (float)((double)fshExitFeeAmount / 100.0);
                struFinish.FeeAmount = (float)((double)fshFeeAmount / 100.0);
                // The file stores no contract index, so every loaded record gets -1.
                struFinish.FshContractIndex = -1;
                struFinish.FshContract = constFshContract;
                struFinish.FshContractName = constFshContractName;
                struFinish.FshDirection = (directionFlag >= 1);
                // Example: day offset 3 and second offset 34200 give SYBeginDate plus 3 days plus
                // 9.5 hours. That is 09:30:00 three days later when SYBeginDate falls at midnight.
                struFinish.FshEntryDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)constFshEntryDateTime).AddSeconds((double)constFshEntryDateTime2);
                struFinish.FormulaName = constFshFormulaName;
                struFinish.CfmmcEntrySerID = constCfmmcEntrySerID;
                struFinish.CfmmcExitSerID = constCfmmcExitSerID;
                struFinish.FshEntryPrice = (float)((double)constFshEntryPrice / 100.0);
                struFinish.FshEntryUniqueID = constFshEntryUniqueID;
                struFinish.FshExitDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)constFshExitDateTime).AddSeconds((double)constFshExitDateTime2);
                struFinish.Memo = constFshFormulaMemo;
                struFinish.FshExitPrice = (float)((double)constFshExitPrice / 100.0);
                // Profit keeps double precision in this reader, while prices and fees are narrowed
                // to float.
                struFinish.FshProfitAmount = (double)constFshProfitAmount / 100.0;
                struFinish.FshTradeQty = constFshTradeQty;
                // Incremented before use, so the first record gets 1 and the n-th record gets n.
                ServerMappingMapper._ProductCode++;
                struFinish.FshUniqueID = ServerMappingMapper._ProductCode;
                struFinish.IsThisTime = (thisTimeFlag >= 1);
                // Keeps m_InterceptorCode strictly above the largest slot value seen, and never
                // lowers it. Example: starting at 5 with stored values 7 and 12, it becomes 8 and
                // then 13.
                if (ServerMappingMapper.m_InterceptorCode <= interceptorCode)
                {
                    ServerMappingMapper.m_InterceptorCode = interceptorCode + 1;
                }
                mdlRunFormula2.Finish.Add(struFinish);
            }
        }

        /// <summary>
        /// Parses the unversioned layout, where the count is the first Int32 and records start at
        /// byte 4. Records here carry an extra string ahead of the contract, no serial-ID strings
        /// and no trailing flag. Any serial IDs are recovered from the formula name instead.
        /// </summary>
        internal static void RunTemplate(byte[] init)
        {
            int count = BitConverter.ToInt32(init, 0);
            mdlRunFormula2.Finish = new List<struFinish>();
            int prefixLength;
            byte[] prefixBytes;
            string constFshPrefix;
            int contractLength;
            byte[] contractBytes;
            string constFshContract;
            int contractNameLength;
            byte[] contractNameBytes;
            string constFshContractName;
            int formulaNameLength;
            byte[] formulaNameBytes;
            string constFshFormulaName;
            int memoLength;
            byte[] memoBytes;
            string constFshFormulaMemo;
            int index = 4;
            ServerMappingMapper._ProductCode = 0;
            for (int i = 0; i < count; i++)
            {
                int constFshEntryDateTime = (int)BitConverter.ToInt16(init, index);
                index += 2;
                int constFshEntryDateTime2 = BitConverter.ToInt32(init, index);
                index += 4;
                int constFshExitDateTime = (int)BitConverter.ToInt16(init, index);
                index += 2;
                int constFshExitDateTime2 = BitConverter.ToInt32(init, index);
                index += 4;
                byte directionFlag = init[index];
                index++;
                int constFshEntryPrice = BitConverter.ToInt32(init, index);
                index += 4;
                int constFshExitPrice = BitConverter.ToInt32(init, index);
                index += 4;
                int constFshTradeQty = BitConverter.ToInt32(init, index);
                index += 4;
                int constFshEntryUniqueID = BitConverter.ToInt32(init, index);
                index += 4;
                int interceptorCode = BitConverter.ToInt32(init, index);
                index += 4;
                long constFshProfitAmount = BitConverter.ToInt64(init, index);
                index += 8;
                long fshEntryFeeAmount = BitConverter.ToInt64(init, index);
                index += 8;
                long fshExitFeeAmount = BitConverter.ToInt64(init, index);
                index += 8;
                long fshFeeAmount = BitConverter.ToInt64(init, index);
                index += 8;
                // This string must be consumed so that index reaches the contract string's length
                // prefix.
                prefixLength = (int)BitConverter.ToInt16(init, index);
                index += 2;
                prefixBytes = new byte[prefixLength];
                Array.Copy(init, index, prefixBytes, 0, prefixLength);
                constFshPrefix = Encoding.Unicode.GetString(prefixBytes);
                index += prefixLength;
                contractLength = (int)BitConverter.ToInt16(init, index);
                index += 2;
                contractBytes = new byte[contractLength];
                Array.Copy(init, index, contractBytes, 0, contractLength);
                constFshContract = Encoding.Unicode.GetString(contractBytes);
                index += contractLength;
                contractNameLength = (int)BitConverter.ToInt16(init, index);
                index += 2;
                contractNameBytes = new byte[contractNameLength];
                Array.Copy(init, index, contractNameBytes, 0, contractNameLength);
                constFshContractName = Encoding.Unicode.GetString(contractNameBytes);
                index += contractNameLength;
                formulaNameLength = (int)BitConverter.ToInt16(init, index);
                index += 2;
                formulaNameBytes = new byte[formulaNameLength];
                Array.Copy(init, index, formulaNameBytes, 0, formulaNameLength);
                constFshFormulaName = Encoding.Unicode.GetString(formulaNameBytes);
                index += formulaNameLength;
                memoLength = (int)BitConverter.ToInt16(init, index);
                index += 2;
                memoBytes = new byte[memoLength];
                Array.Copy(init, index, memoBytes, 0, memoLength);
                constFshFormulaMemo = Encoding.Unicode.GetString(memoBytes);
                index += memoLength;
                struFinish struFinish = default(struFinish);
                struFinish.SubTaskName = AdapterTask._GetterTask;
                struFinish.EntryRealDateTime = mdlRunFormula2.SYBeginDate;
                struFinish.ExitRealDateTime = mdlRunFormula2.SYBeginDate;
                struFinish.EntryFeeAmount = (float)((double)fshEntryFeeAmount / 100.0);
                struFinish.ExitFeeAmount = (float)((double)fshExitFeeAmount / 100.0);
                struFinish.FeeAmount = (float)((double)fshFeeAmount / 100.0);
                struFinish.FshContractIndex = -1;
                struFinish.FshContract = constFshContract;
                struFinish.FshContractName = constFshContractName;
                struFinish.FshDirection = (directionFlag >= 1);
                struFinish.FshEntryDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)constFshEntryDateTime).AddSeconds((double)constFshEntryDateTime2);
                // When the formula name starts with the marker string from CollectWrapper, the
                // formula name is cleared and two IDs are cut out of it. The entry ID runs from
                // index 13 up to the first separator found at or after 13. The exit ID is
                // everything from 2 characters past that separator. If the separator is missing,
                // IndexOf returns -1 and Substring throws ArgumentOutOfRangeException. Names
                // without the marker keep their text and leave both IDs null.
                if (constFshFormulaName.StartsWith(PublisherConsumer.CollectWrapper(1282978579 ^ 1282698865)))
                {
                    struFinish.FormulaName = "";
                    struFinish.CfmmcEntrySerID = constFshFormulaName.Substring(13, constFshFormulaName.IndexOf(PublisherConsumer.CollectWrapper(-1308288761 ^ -1308280637), 13) - 13);
                    struFinish.CfmmcExitSerID = constFshFormulaName.Substring(constFshFormulaName.IndexOf(PublisherConsumer.CollectWrapper(-1680602337 ^ -1680594213), 13) + 2);
                }
                else
                {
                    struFinish.FormulaName = constFshFormulaName;
                }
                struFinish.FshEntryPrice = (float)((double)constFshEntryPrice / 100.0);
                struFinish.FshEntryUniqueID = constFshEntryUniqueID;
                struFinish.FshExitDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)constFshExitDateTime).AddSeconds((double)constFshExitDateTime2);
                struFinish.Memo = constFshFormulaMemo;
                struFinish.FshExitPrice = (float)((double)constFshExitPrice / 100.0);
                struFinish.FshProfitAmount = (float)((double)constFshProfitAmount / 100.0);
                struFinish.FshTradeQty = constFshTradeQty;
                ServerMappingMapper._ProductCode++;
                struFinish.FshUniqueID = ServerMappingMapper._ProductCode;
                // This layout has no flag byte, so every record loads with IsThisTime false.
                struFinish.IsThisTime = false;
                // Same rule as in WriteTemplate: m_InterceptorCode ends strictly above the largest
                // value read from this slot.
                if (ServerMappingMapper.m_InterceptorCode <= interceptorCode)
                {
                    ServerMappingMapper.m_InterceptorCode = interceptorCode + 1;
                }
                mdlRunFormula2.Finish.Add(struFinish);
            }
        }

        /// <summary>
        /// Loads Finish from disk. A missing file, or one shorter than 4 bytes, gives an empty
        /// list. Otherwise the whole file is read into memory and dispatched on its first bytes.
        /// The marker test must run before the version test, because a marker-layout file has a
        /// small first Int32 and would otherwise fall into the RunTemplate branch.
        /// </summary>
        internal static void MoveTemplate()
        {
            // When the file is absent, the list is replaced with an empty one rather than left
            // holding earlier contents.
            if (!File.Exists(AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 987207205)))
            {
                mdlRunFormula2.Finish = new List<struFinish>();
                return;
            }
            FileStream fileStream = new FileStream(AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -27187652), FileMode.Open);
            if (fileStream.Length < 4L)
            {
                fileStream.Close();
                mdlRunFormula2.Finish = new List<struFinish>();
                return;
            }
            byte[] data = new byte[fileStream.Length];
            fileStream.Position = 0L;
            // The whole file is requested in one read, with the stream length cast to int.
            fileStream.Read(data, 0, (int)fileStream.Length);
            fileStream.Close();
            int offset = 0;
            int version = BitConverter.ToInt32(data, offset);
            offset += 4;
            // Marker layout: byte 0 is 1, and byte 4, the top byte of the Int32 count that
            // follows, is 0. Example: a count of 2 is stored as 01 02 00 00 00. That matches here,
            // and its first Int32 would read as 513.
            if (data.Length >= 5 && data[0] == 1 && data[4] == 0)
            {
                WriteTemplate(data);
                return;
            }
            // Below 10000000 the first Int32 is taken to be the record count of the unversioned
            // layout. InitTemplate writes 10000001, so its files pass this test and reach the
            // versioned branch.
            if (version < 10000000)
            {
                RunTemplate(data);
                return;
            }
            // Versioned layout: the count follows the 4-byte version, and records start at byte 8
            // with fields in the order InitTemplate writes them.
            int count = BitConverter.ToInt32(data, offset);
            offset += 4;
            mdlRunFormula2.Finish = new List<struFinish>();
            ServerMappingMapper._ProductCode = 0;
            for (int i = 0; i < count; i++)
            {
                int fshEntryDateTime = (int)BitConverter.ToInt16(data, offset);
                offset += 2;
                int fshEntryDateTime2 = BitConverter.ToInt32(data, offset);
                offset += 4;
                int fshExitDateTime = (int)BitConverter.ToInt16(data, offset);
                offset += 2;
                int fshExitDateTime2 = BitConverter.ToInt32(data, offset);
                offset += 4;
                byte directionFlag = data[offset];
                offset++;
                int fshEntryPrice = BitConverter.ToInt32(data, offset);
                offset += 4;
                int fshExitPrice = BitConverter.ToInt32(data, offset);
                offset += 4;
                int fshTradeQty = BitConverter.ToInt32(data, offset);
                offset += 4;
                int fshEntryUniqueID = BitConverter.ToInt32(data, offset);
                offset += 4;
                // Holds the FshUniqueID that InitTemplate wrote at record offset 29. It is only
                // used to raise m_InterceptorCode.
                int interceptorCode = BitConverter.ToInt32(data, offset);
                offset += 4;
                long fshProfitAmount = BitConverter.ToInt64(data, offset);
                offset += 8;
                long entryFeeAmount = BitConverter.ToInt64(data, offset);
                offset += 8;
                long exitFeeAmount = BitConverter.ToInt64(data, offset);
                offset += 8;
                long feeAmount = BitConverter.ToInt64(data, offset);
                offset += 8;
                int contractLength = (int)BitConverter.ToInt16(data, offset);
                offset += 2;
                byte[] contractBytes = new byte[contractLength];
                Array.Copy(data, offset, contractBytes, 0, contractLength);
                string fshContract = Encoding.Unicode.GetString(contractBytes);
                offset += contractLength;
                int contractNameLength = (int)BitConverter.ToInt16(data, offset);
                offset += 2;
                byte[] contractNameBytes = new byte[contractNameLength];
                Array.Copy(data, offset, contractNameBytes, 0, contractNameLength);
                string fshContractName = Encoding.Unicode.GetString(contractNameBytes);
                offset += contractNameLength;
                int formulaNameLength = (int)BitConverter.ToInt16(data, offset);
                offset += 2;
                byte[] formulaNameBytes = new byte[formulaNameLength];
                Array.Copy(data, offset, formulaNameBytes, 0, formulaNameLength);
                string formulaName = Encoding.Unicode.GetString(formulaNameBytes);
                offset += formulaNameLength;
                int memoLength = (int)BitConverter.ToInt16(data, offset);
                offset += 2;
                byte[] memoBytes = new byte[memoLength];
                Array.Copy(data, offset, memoBytes, 0, memoLength);
                string memo = Encoding.Unicode.GetString(memoBytes);
                offset += memoLength;
                // The serial-ID strings are stored directly in this layout, so no parsing of the
                // formula name is needed.
                int entrySerLength = (int)BitConverter.ToInt16(data, offset);
                offset += 2;
                byte[] entrySerBytes = new byte[entrySerLength];
                Array.Copy(data, offset, entrySerBytes, 0, entrySerLength);
                string cfmmcEntrySerID = Encoding.Unicode.GetString(entrySerBytes);
                offset += entrySerLength;
                int exitSerLength = (int)BitConverter.ToInt16(data, offset);
                offset += 2;
                byte[] exitSerBytes = new byte[exitSerLength];
                Array.Copy(data, offset, exitSerBytes, 0, exitSerLength);
                string cfmmcExitSerID = Encoding.Unicode.GetString(exitSerBytes);
                offset += exitSerLength;
                // Flag byte closing each record; nonzero marks IsThisTime.
                byte thisTimeFlag = data[offset];
                offset++;
                struFinish struFinish = default(struFinish);
                struFinish.SubTaskName = AdapterTask._GetterTask;
                struFinish.EntryRealDateTime = mdlRunFormula2.SYBeginDate;
                struFinish.ExitRealDateTime = mdlRunFormula2.SYBeginDate;
                struFinish.EntryFeeAmount = (float)((double)entryFeeAmount / 100.0);
                struFinish.ExitFeeAmount = (float)((double)exitFeeAmount / 100.0);
                struFinish.FeeAmount = (float)((double)feeAmount / 100.0);
                struFinish.FshContractIndex = -1;
                struFinish.FshContract = fshContract;
                struFinish.FshContractName = fshContractName;
                struFinish.FshDirection = (directionFlag >= 1);
                struFinish.FshEntryDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)fshEntryDateTime).AddSeconds((double)fshEntryDateTime2);
                struFinish.FormulaName = formulaName;
                struFinish.CfmmcEntrySerID = cfmmcEntrySerID;
                struFinish.CfmmcExitSerID = cfmmcExitSerID;
                struFinish.FshEntryPrice = (float)((double)fshEntryPrice / 100.0);
                struFinish.FshEntryUniqueID = fshEntryUniqueID;
                struFinish.FshExitDateTime = mdlRunFormula2.SYBeginDate.AddDays((double)fshExitDateTime).AddSeconds((double)fshExitDateTime2);
                struFinish.Memo = memo;
                struFinish.FshExitPrice = (float)((double)fshExitPrice / 100.0);
                struFinish.FshProfitAmount = (double)fshProfitAmount / 100.0;
                struFinish.FshTradeQty = fshTradeQty;
                // FshUniqueID is renumbered from 1 in file order, not restored from the stored
                // slot.
                ServerMappingMapper._ProductCode++;
                struFinish.FshUniqueID = ServerMappingMapper._ProductCode;
                struFinish.IsThisTime = (thisTimeFlag >= 1);
                // Raises m_InterceptorCode past every stored slot value, never lowering it.
                if (ServerMappingMapper.m_InterceptorCode <= interceptorCode)
                {
                    ServerMappingMapper.m_InterceptorCode = interceptorCode + 1;
                }
                mdlRunFormula2.Finish.Add(struFinish);
            }
        }

        /// <summary>
        /// Saves Finish in the versioned layout MoveTemplate parses: an Int32 version 10000001, an
        /// Int32 record count, then the records. Each record is first built in its own byte array,
        /// and the arrays are then concatenated, so the total size is known before the output
        /// buffer is allocated. An empty list still produces an 8-byte file holding the version and
        /// a zero count, which loads back as an empty list.
        /// </summary>
        internal static void InitTemplate()
        {
            int count = mdlRunFormula2.Finish.Count;
            ImporterBridgeManager[] records = new ImporterBridgeManager[count];
            for (int i = 0; i < count; i++)
            {
                // FshContract, FshContractName, FormulaName and Memo must be non-null, because
                // Encoding.GetBytes throws on a null string. Only the two serial IDs fall back to
                // empty text when null.
                byte[] contractBytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Finish[i].FshContract);
                byte[] contractNameBytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Finish[i].FshContractName);
                byte[] formulaNameBytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Finish[i].FormulaName);
                byte[] memoBytes = Encoding.Unicode.GetBytes(mdlRunFormula2.Finish[i].Memo);
                byte[] entrySerBytes = Encoding.Unicode.GetBytes((mdlRunFormula2.Finish[i].CfmmcEntrySerID == null) ? "" : mdlRunFormula2.Finish[i].CfmmcEntrySerID);
                byte[] exitSerBytes = Encoding.Unicode.GetBytes((mdlRunFormula2.Finish[i].CfmmcExitSerID == null) ? "" : mdlRunFormula2.Finish[i].CfmmcExitSerID);
                int contractLength = contractBytes.Length;
                int contractNameLength = contractNameBytes.Length;
                int formulaNameLength = formulaNameBytes.Length;
                int memoLength = memoBytes.Length;
                int entrySerLength = entrySerBytes.Length;
                int exitSerLength = exitSerBytes.Length;
                // Each date is split into a whole-day count from SYBeginDate, taken from
                // mdlRunFormula2.DateDiff, and the seconds past midnight of the date itself.
                // Example: 14:05:30 gives 50730 seconds. Readers rebuild the date as SYBeginDate
                // plus days plus seconds.
                int entryDays = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, mdlRunFormula2.Finish[i].FshEntryDateTime);
                int exitDays = (int)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, mdlRunFormula2.Finish[i].FshExitDateTime);
                int entrySeconds = (int)mdlRunFormula2.Finish[i].FshEntryDateTime.TimeOfDay.TotalSeconds;
                int exitSeconds = (int)mdlRunFormula2.Finish[i].FshExitDateTime.TimeOfDay.TotalSeconds;
                // Amounts are scaled to hundredths and rounded to the nearest integer, so 3850.25
                // is stored as 385025.
                int entryPrice = (int)Math.Round(mdlRunFormula2.Finish[i].FshEntryPrice * 100f);
                int exitPrice = (int)Math.Round(mdlRunFormula2.Finish[i].FshExitPrice * 100f);
                // Profit is a double scaled in double, while prices and fees are float values
                // scaled in float. Math.Round sends an exact .5 hundredth to the even neighbour.
                long profitAmount = (long)Math.Round(mdlRunFormula2.Finish[i].FshProfitAmount * 100.0);
                long entryFeeAmount = (long)Math.Round(mdlRunFormula2.Finish[i].EntryFeeAmount * 100f);
                long exitFeeAmount = (long)Math.Round(mdlRunFormula2.Finish[i].ExitFeeAmount * 100f);
                long feeAmount = (long)Math.Round(mdlRunFormula2.Finish[i].FeeAmount * 100f);
                // The fixed 78 bytes are 65 bytes of numbers at offsets 0 to 64, six 2-byte length
                // prefixes and one flag byte. Example: contract "AB12" (8 UTF-16 bytes), name
                // "Gold" (8 bytes) and all other strings empty give 78 + 16 = 94 bytes.
                records[i].m_VisitorIdentifier = new byte[78 + contractLength + contractNameLength + formulaNameLength + memoLength + entrySerLength + exitSerLength];
                // Only the first 2 of the 4 bytes BitConverter produces are kept, to match the
                // readers' Int16. On little-endian hardware these are the low-order bytes, so day
                // counts must fit in -32768 to 32767.
                Array.Copy(BitConverter.GetBytes(entryDays), 0, records[i].m_VisitorIdentifier, 0, 2);
                Array.Copy(BitConverter.GetBytes(entrySeconds), 0, records[i].m_VisitorIdentifier, 2, 4);
                Array.Copy(BitConverter.GetBytes(exitDays), 0, records[i].m_VisitorIdentifier, 6, 2);
                Array.Copy(BitConverter.GetBytes(exitSeconds), 0, records[i].m_VisitorIdentifier, 8, 4);
                records[i].m_VisitorIdentifier[12] = ((!mdlRunFormula2.Finish[i].FshDirection) ? (byte)0 : (byte)1);
                Array.Copy(BitConverter.GetBytes(entryPrice), 0, records[i].m_VisitorIdentifier, 13, 4);
                Array.Copy(BitConverter.GetBytes(exitPrice), 0, records[i].m_VisitorIdentifier, 17, 4);
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Finish[i].FshTradeQty), 0, records[i].m_VisitorIdentifier, 21, 4);
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Finish[i].FshEntryUniqueID), 0, records[i].m_VisitorIdentifier, 25, 4);
                // Offset 29 carries FshUniqueID; readers take this slot as their interceptor
                // value.
                Array.Copy(BitConverter.GetBytes(mdlRunFormula2.Finish[i].FshUniqueID), 0, records[i].m_VisitorIdentifier, 29, 4);
                Array.Copy(BitConverter.GetBytes(profitAmount), 0, records[i].m_VisitorIdentifier, 33, 8);
                Array.Copy(BitConverter.GetBytes(entryFeeAmount), 0, records[i].m_VisitorIdentifier, 41, 8);
                Array.Copy(BitConverter.GetBytes(exitFeeAmount), 0, records[i].m_VisitorIdentifier, 49, 8);
                Array.Copy(BitConverter.GetBytes(feeAmount), 0, records[i].m_VisitorIdentifier, 57, 8);
                // String lengths are byte counts, also truncated to 2 bytes. Each string's bytes
                // follow its prefix directly, so every later offset adds up all the lengths before
                // it.
                Array.Copy(BitConverter.GetBytes(contractLength), 0, records[i].m_VisitorIdentifier, 65, 2);
                Array.Copy(contractBytes, 0, records[i].m_VisitorIdentifier, 67, contractLength);
                Array.Copy(BitConverter.GetBytes(contractNameLength), 0, records[i].m_VisitorIdentifier, 67 + contractLength, 2);
                Array.Copy(contractNameBytes, 0, records[i].m_VisitorIdentifier, 69 + contractLength, contractNameLength);
                Array.Copy(BitConverter.GetBytes(formulaNameLength), 0, records[i].m_VisitorIdentifier, 69 + contractLength + contractNameLength, 2);
                Array.Copy(formulaNameBytes, 0, records[i].m_VisitorIdentifier, 71 + contractLength + contractNameLength, formulaNameLength);
                Array.Copy(BitConverter.GetBytes(memoLength), 0, records[i].m_VisitorIdentifier, 71 + contractLength + contractNameLength + formulaNameLength, 2);
                Array.Copy(memoBytes, 0, records[i].m_VisitorIdentifier, 73 + contractLength + contractNameLength + formulaNameLength, memoLength);
                Array.Copy(BitConverter.GetBytes(entrySerLength), 0, records[i].m_VisitorIdentifier, 73 + contractLength + contractNameLength + formulaNameLength + memoLength, 2);
                Array.Copy(entrySerBytes, 0, records[i].m_VisitorIdentifier, 75 + contractLength + contractNameLength + formulaNameLength + memoLength, entrySerLength);
                Array.Copy(BitConverter.GetBytes(exitSerLength), 0, records[i].m_VisitorIdentifier, 75 + contractLength + contractNameLength + formulaNameLength + memoLength + entrySerLength, 2);
                Array.Copy(exitSerBytes, 0, records[i].m_VisitorIdentifier, 77 + contractLength + contractNameLength + formulaNameLength + memoLength + entrySerLength, exitSerLength);
                // Final byte of the record: 1 when IsThisTime is set, otherwise 0.
                records[i].m_VisitorIdentifier[77 + contractLength + contractNameLength + formulaNameLength + memoLength + entrySerLength + exitSerLength] = ((!mdlRunFormula2.Finish[i].IsThisTime) ? (byte)0 : (byte)1);
            }
            int totalLength = 0;
            for (int j = 0; j < count; j++)
            {
                totalLength += records[j].m_VisitorIdentifier.Length;
            }
            byte[] buffer = new byte[8 + totalLength];
            int offset = 0;
            // 10000001 is at or above MoveTemplate's 10000000 threshold, and its first byte is not
            // 1. So the marker test skips it and the versioned branch parses it.
            int version = 10000001;
            Array.Copy(BitConverter.GetBytes(version), 0, buffer, offset, 4);
            offset += 4;
            Array.Copy(BitConverter.GetBytes(count), 0, buffer, offset, 4);
            offset += 4;
            for (int k = 0; k < count; k++)
            {
                Array.Copy(records[k].m_VisitorIdentifier, 0, buffer, offset, records[k].m_VisitorIdentifier.Length);
                offset += records[k].m_VisitorIdentifier.Length;
            }
            // FileMode.Create truncates an existing file, so a shorter list leaves no bytes from a
            // previous save.
            FileStream fileStream = new FileStream(AdapterContainer.registryContainer + PublisherConsumer.CollectWrapper(-1057435676 ^ -1057220742), FileMode.Create);
            fileStream.Write(buffer, 0, buffer.Length);
            fileStream.Flush();
            fileStream.Close();
        }
    }
}
