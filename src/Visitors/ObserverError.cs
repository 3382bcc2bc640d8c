/*
 * Connects to a server over TCP, sends length-prefixed request frames and turns the replies into
 * the program's reference data, data files, ticks and job records. One background thread per
 * connection reads every incoming frame. Under a shared lock it either hands a frame to the single
 * request waiting for that reply code or passes it to the job monitor. Requests are serialized, so
 * only one reply code is awaited at a time, and each call blocks until its reply arrives, the
 * connection drops or a minute passes. The refresh methods ask only for records newer than the
 * newest update stamp already held, merge the answer into the mdlRunFormula2 collections and save
 * a collection only when something came back.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using mentor.Composer;
using mentor.Consumers;
using mentor.Resolver;
using mentor.Serialization;
using mentor.Shared;
using mentor.Wrappers;

namespace mentor.Visitors
{
    /// <summary>
    /// Client of the vendor's server and the session state. Host and port are the appSettings
    /// ServerHost and ServerPort of the program's config file. Each frame is a 4-byte
    /// little-endian length and that many bytes; the first byte is the command, and a reply
    /// carries the command plus one. Strings are a 2-byte byte count and UTF-16 text; the dates of
    /// the requests below are 8-byte DateTime.ToBinary values. Any frame from the server counts
    /// as a heartbeat in _ValueError, so the server sends one at least every 10 seconds. Frames no
    /// request waits for go to the job monitor (IndexerParam.PostParam).
    /// </summary>
    internal static class ObserverError
    {
        /// <summary>
        /// Current connection. Connect replaces it before trying to connect, so after a refused
        /// attempt it still holds a client whose Connected is false.
        /// </summary>
        internal static TcpClient paramError;
        /// <summary>
        /// When set, DestroyAttribute signs in again after reconnecting; ConcatAttribute clears it
        /// so no session is restored.
        /// </summary>
        internal static bool _ProcessorError;
        /// <summary>
        /// Account passed to StopAttribute again when DestroyAttribute restores a signed-in
        /// session.
        /// </summary>
        internal static string _ExpressionError = "";
        /// <summary>
        /// Password paired with _ExpressionError for that repeated sign-in.
        /// </summary>
        internal static string tagError = "";
        internal static bool containerError;
        internal static byte classError;
        /// <summary>
        /// Version of this program, shown as three two-digit parts.
        /// </summary>
        internal static int repositoryError = 100000;
        internal static int m_MerchantError;
        internal static byte[] clientError = new byte[16];
        internal static int m_StateError;
        /// <summary>
        /// Size of one block of the upgrade package (request 42).
        /// </summary>
        internal static int codeError = 65536;
        internal static ValPropertyWrapper[] m_DatabaseError = new ValPropertyWrapper[0];
        /// <summary>
        /// Time of the last frame received; ReadFrames updates it under replyLock, and Connect
        /// resets it so a fresh connection does not start out looking stale.
        /// </summary>
        internal static DateTime _ValueError = DateTime.Now;
        /// <summary>
        /// Set when the session is closed on purpose, so the reconnect watchdog stops quietly.
        /// </summary>
        internal static bool _RulesError;

        /// <summary>
        /// Request codes are even; Ask expects each reply under the next odd code, for example 2
        /// gets 3 and 112 gets 113.
        /// </summary>
        private const byte LoginRequest = 2;
        private const byte ExchangeRequest = 4;
        private const byte ProductRequest = 6;
        private const byte InstrumentRequest = 8;
        private const byte MainInstrumentRequest = 10;
        private const byte BonusRightRequest = 12;
        private const byte DataFileRequest = 14;
        private const byte TickRequest = 16;
        private const byte JobListRequest = 112;
        /// <summary>
        /// Milliseconds InsertAttribute waits for the awaited reply before it throws TimedOut.
        /// </summary>
        private const int ReplyTimeout = 60000;

        /// <summary>
        /// Serializes whole request/reply exchanges and reconnects, so the single awaitedCode slot
        /// is never shared by two callers.
        /// </summary>
        private static readonly object requestLock = new object();
        /// <summary>
        /// Guards awaitedCode, awaitedReply and _ValueError between the reader thread and the
        /// requesting thread, and is the monitor that waiters sleep on.
        /// </summary>
        private static readonly object replyLock = new object();
        /// <summary>
        /// Reply code the pending request waits for. -1 can never equal a frame's first byte (0 to
        /// 255), so with no waiter every frame goes to the job monitor.
        /// </summary>
        private static int awaitedCode = -1;
        /// <summary>
        /// Frame handed over by the reader thread; null until the awaited reply arrives.
        /// </summary>
        private static byte[] awaitedReply;

        /// <summary>
        /// Opens the connection; a refused one leaves paramError not Connected.
        /// </summary>
        internal static void Connect()
        {
            // The client is created locally and handed to the reader thread, so that thread keeps
            // working on its own socket even after DestroyAttribute installs a newer one.
            TcpClient client = new TcpClient();
            paramError = client;
            string host = ConfigurationManager.AppSettings["ServerHost"] ?? "127.0.0.1";
            // A ServerPort setting that is not a number makes int.Parse throw here, before any
            // connection is tried.
            int port = int.Parse(ConfigurationManager.AppSettings["ServerPort"] ?? "20000");
            try
            {
                client.Connect(host, port);
            }
            catch (SocketException)
            {
                // No reader thread is started for a refused connection; InsertAttribute then
                // throws NotConnected on the next request.
                return;
            }
            _ValueError = DateTime.Now;
            Thread reader = new Thread(ReadFrames);
            // A background thread does not keep the process alive when the program exits.
            reader.IsBackground = true;
            reader.Start(client);
        }

        /// <summary>
        /// Reader loop for one connection. It runs until a read fails or the socket is closed, then
        /// closes its socket and wakes any waiter.
        /// </summary>
        private static void ReadFrames(object state)
        {
            TcpClient client = (TcpClient)state;
            try
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    // Reads the 4-byte length and then exactly that many bytes. A length of 0
                    // gives an empty frame, which is neither matched nor posted. A negative length
                    // makes the array allocation throw, which ends the loop like a dropped
                    // connection.
                    byte[] frame = ReadExactly(stream, BitConverter.ToInt32(ReadExactly(stream, 4), 0));
                    lock (replyLock)
                    {
                        _ValueError = DateTime.Now;
                        // frame[0] is the reply code. A match is stored for the waiting request
                        // and its waiters are woken. continue leaves the lock and skips posting,
                        // so an awaited reply never reaches the job monitor.
                        if (frame.Length > 0 && frame[0] == awaitedCode)
                        {
                            awaitedReply = frame;
                            Monitor.PulseAll(replyLock);
                            continue;
                        }
                    }
                    // PostParam is called outside replyLock, so slow handling of unsolicited
                    // frames cannot hold up a waiting request.
                    if (frame.Length > 0)
                    {
                        IndexerParam.PostParam(frame);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Closing under replyLock and then pulsing wakes a request blocked in InsertAttribute,
            // so it can recheck the connection instead of sleeping out the rest of its minute.
            lock (replyLock)
            {
                client.Client.Close();
                Monitor.PulseAll(replyLock);
            }
        }

        /// <summary>
        /// NetworkStream.Read may return fewer bytes than asked for, so this keeps reading until
        /// count bytes are in. A count of 0 returns an empty array without reading.
        /// </summary>
        private static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            int done = 0;
            while (done < count)
            {
                int read = stream.Read(buffer, done, count - done);
                // A Read returning 0 means the remote side closed the stream. The exception ends
                // ReadFrames' loop.
                if (read <= 0)
                {
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
                done += read;
            }
            return buffer;
        }

        /// <summary>
        /// Sends request and, when wait is set, returns the next frame whose first byte is
        /// replyCode, waiting at most a minute. Without wait it returns null.
        /// </summary>
        internal static byte[] InsertAttribute(byte[] request, bool wait, int replyCode)
        {
            // Held for the whole exchange, including the wait. DestroyAttribute takes the same
            // lock, so a reconnect waits until a pending request gets its reply or times out.
            lock (requestLock)
            {
                // Local copy, so the whole exchange uses one socket.
                TcpClient client = paramError;
                if (!client.Connected)
                {
                    throw new SocketException((int)SocketError.NotConnected);
                }
                lock (replyLock)
                {
                    // The awaited code is set before the frame is written. Otherwise a fast reply
                    // could arrive while awaitedCode is still -1 and be sent to the job monitor.
                    // Clearing awaitedReply drops any leftover frame from an earlier exchange.
                    awaitedCode = wait ? replyCode : -1;
                    awaitedReply = null;
                }
                // Frame is the length of the body in BitConverter's host byte order, followed by
                // the body. A 3-byte request becomes 7 bytes, starting 03 00 00 00 on a
                // little-endian machine.
                byte[] frame = new byte[request.Length + 4];
                Array.Copy(BitConverter.GetBytes(request.Length), 0, frame, 0, 4);
                Array.Copy(request, 0, frame, 4, request.Length);
                client.GetStream().Write(frame, 0, frame.Length);
                if (!wait)
                {
                    return null;
                }
                DateTime sent = DateTime.Now;
                lock (replyLock)
                {
                    // The loop guards against waking without a reply, whether from a PulseAll
                    // after a close or from an elapsed timeout.
                    while (awaitedReply == null)
                    {
                        if (!client.Connected)
                        {
                            throw new SocketException((int)SocketError.ConnectionReset);
                        }
                        // The remaining time is recomputed after each wake, so the total wait
                        // stays one minute. Waking 45 seconds after sending leaves 15000 ms.
                        int left = ReplyTimeout - (int)(DateTime.Now - sent).TotalMilliseconds;
                        if (left <= 0)
                        {
                            throw new SocketException((int)SocketError.TimedOut);
                        }
                        Monitor.Wait(replyLock, left);
                    }
                    byte[] reply = awaitedReply;
                    // The slot is reset after taking the reply, so later frames with the same code
                    // go to the job monitor again.
                    awaitedReply = null;
                    awaitedCode = -1;
                    return reply;
                }
            }
        }

        /// <summary>
        /// Signs in. A failed connection gives a refusal that carries the error text.
        /// </summary>
        internal static TestWrapper StopAttribute(string account, string password)
        {
            // A _WriterWrapper of 0 means success; DestroyAttribute treats any other value as a
            // refusal.
            TestWrapper result = default(TestWrapper);
            try
            {
                // Request body is account then password, each as a length-prefixed UTF-16 string.
                // The reply fields are read in the server's order: code, text, date, flag, byte.
                BinaryReader reply = Ask(LoginRequest, w => { WriteText(w, account); WriteText(w, password); });
                result._WriterWrapper = reply.ReadByte();
                result._OrderWrapper = ReadText(reply);
                result.m_InterceptorWrapper = ReadDate(reply);
                result.productWrapper = reply.ReadBoolean();
                result.producerWrapper = reply.ReadByte();
            }
            catch (Exception ex)
            {
                // Any failure, including NotConnected, a timeout or a reply too short to parse, is
                // turned into code 1 with the exception message instead of being thrown.
                result._WriterWrapper = 1;
                result._OrderWrapper = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Opens a new connection and, when a session was signed in, signs in again.
        /// </summary>
        internal static void DestroyAttribute()
        {
            // Closing the old socket makes its reader thread's Read fail, so that thread ends and
            // only the new connection's reader remains.
            lock (requestLock)
            {
                paramError.Client.Close();
                Connect();
            }
            // Checked after the lock is released; a refused Connect surfaces here as NotConnected.
            if (!paramError.Connected)
            {
                throw new SocketException((int)SocketError.NotConnected);
            }
            if (_ProcessorError)
            {
                TestWrapper login = StopAttribute(_ExpressionError, tagError);
                // The refusal text, either from the server or from the caught exception, becomes
                // the IOException message.
                if (login._WriterWrapper != 0)
                {
                    throw new IOException(login._OrderWrapper);
                }
            }
        }

        /// <summary>
        /// Ends the session when the program closes.
        /// </summary>
        internal static void ConcatAttribute()
        {
            // Both flags are set before the socket is closed, so code that reacts to the dropped
            // connection already sees a deliberate close and no session to restore.
            _RulesError = true;
            _ProcessorError = false;
            paramError.Client.Close();
        }

        /// <summary>
        /// Exchanges changed since the newest one held; saved with StopTemplate.
        /// </summary>
        internal static void SetAttribute()
        {
            // With no exchanges held, since stays DateTime.MinValue, and the server is asked for
            // everything changed since then.
            DateTime since = DateTime.MinValue;
            foreach (AttrAttribute item in mdlRunFormula2._WatcherTemplate)
            {
                if (item.pageAttribute > since)
                {
                    since = item.pageAttribute;
                }
            }
            BinaryReader reply = Ask(ExchangeRequest, w => WriteDate(w, since));
            // Count is a 2-byte signed value; a count of 0 leaves the table untouched and skips
            // the save.
            int count = reply.ReadInt16();
            for (int i = 0; i < count; i++)
            {
                string id = ReadText(reply);
                // Exchanges are matched by id. An unknown id grows the array by one and fills the
                // new last element.
                int index = Array.FindIndex(mdlRunFormula2._WatcherTemplate, e => e.m_ProcessAttribute == id);
                if (index < 0)
                {
                    index = mdlRunFormula2._WatcherTemplate.Length;
                    Array.Resize(ref mdlRunFormula2._WatcherTemplate, index + 1);
                    mdlRunFormula2._WatcherTemplate[index].m_ProcessAttribute = id;
                }
                mdlRunFormula2._WatcherTemplate[index].mockAttribute = ReadText(reply);
                mdlRunFormula2._WatcherTemplate[index]._MessageAttribute = ReadText(reply);
                mdlRunFormula2._WatcherTemplate[index]._ImporterAttribute = ReadText(reply);
                mdlRunFormula2._WatcherTemplate[index].pageAttribute = ReadDate(reply);
            }
            if (count > 0)
            {
                // The table is saved only when the server returned at least one record.
                DescriptorBridgeVisitor.StopTemplate();
            }
        }

        /// <summary>
        /// Products changed since the newest one held, with the fields AssetTemplate derives;
        /// saved with StartTemplate. A known product keeps its stop settings.
        /// </summary>
        internal static void CreateAttribute()
        {
            DateTime since = DateTime.MinValue;
            // Same incremental scheme as SetAttribute, using the newest LastUpdateTime among
            // products held.
            foreach (struProduct item in mdlRunFormula2.Product)
            {
                if (item.LastUpdateTime > since)
                {
                    since = item.LastUpdateTime;
                }
            }
            BinaryReader reply = Ask(ProductRequest, w => WriteDate(w, since));
            // Each record must be read field by field in exactly the server's order, because
            // BinaryReader has no field markers and one misread shifts every later value.
            int count = reply.ReadInt16();
            for (int i = 0; i < count; i++)
            {
                struProduct product = default(struProduct);
                product.ProductID = ReadText(reply);
                product.ProductName = ReadText(reply);
                product.ClassType = ReadText(reply);
                product.ExchangeID = ReadText(reply);
                product.MarginRatio = reply.ReadSingle();
                product.VolumeMultiple = reply.ReadInt32();
                product.PriceTick = reply.ReadSingle();
                product.MinMarketOrderVolume = reply.ReadInt32();
                product.MaxMarketOrderVolume = reply.ReadInt32();
                product.MinLimitOrderVolume = reply.ReadInt32();
                product.MaxLimitOrderVolume = reply.ReadInt32();
                product.BeginDate = ReadDate(reply);
                product.EndDate = ReadDate(reply);
                product.LastUpdateTime = ReadDate(reply);
                product.FeeAmountEntry = reply.ReadSingle();
                product.FeeRatioEntry = reply.ReadSingle();
                product.FeeAmountExit = reply.ReadSingle();
                product.FeeRatioExit = reply.ReadSingle();
                product.FeeAmountExit2 = reply.ReadSingle();
                product.FeeRatioExit2 = reply.ReadSingle();
                product.DatePeriod = new struDatePeriod[reply.ReadInt16()];
                for (int j = 0; j < product.DatePeriod.Length; j++)
                {
                    product.DatePeriod[j].BeginDate = ReadDate(reply);
                    product.DatePeriod[j].EndDate = ReadDate(reply);
                    product.DatePeriod[j].TimePeriod = new struTimePeriod[reply.ReadInt16()];
                    for (int k = 0; k < product.DatePeriod[j].TimePeriod.Length; k++)
                    {
                        // Session times arrive as minutes after midnight, so 540 becomes 09:00.
                        product.DatePeriod[j].TimePeriod[k].BeginTime = new TimeSpan(0, reply.ReadInt16(), 0);
                        product.DatePeriod[j].TimePeriod[k].EndTime = new TimeSpan(0, reply.ReadInt16(), 0);
                        // TotalSeconds starts at 0 from default and sums every session of the
                        // period. For example, 540 to 690 adds 9000 seconds.
                        product.DatePeriod[j].TotalSeconds += (int)(product.DatePeriod[j].TimePeriod[k].EndTime.TotalSeconds - product.DatePeriod[j].TimePeriod[k].BeginTime.TotalSeconds);
                    }
                }
                product.ProductTradeDate = new struProductTradeDate[reply.ReadInt16()];
                for (int j = 0; j < product.ProductTradeDate.Length; j++)
                {
                    product.ProductTradeDate[j].TradeDate = ReadDate(reply);
                    // Each trade day is also kept as its day count from SYBeginDate, narrowed to a
                    // short.
                    product.ProductTradeDate[j].DateDiff = (short)mdlRunFormula2.DateDiff(enumDateInterval.Day, mdlRunFormula2.SYBeginDate, product.ProductTradeDate[j].TradeDate);
                }
                // The exchange's position in _WatcherTemplate comes from the exchange id. That is
                // why AddAttribute refreshes exchanges before products.
                product.ExchangeIndex = mdlRunFormula2.GetDic(product.ExchangeID);
                product.ExchangeName = mdlRunFormula2._WatcherTemplate[product.ExchangeIndex].mockAttribute;
                product.ExchangeSName = mdlRunFormula2._WatcherTemplate[product.ExchangeIndex]._MessageAttribute;
                product.PriceDecimalSize = AdapterContainer.ExcludeCode(product.PriceTick);
                int index = mdlRunFormula2.Product.FindIndex(p => p.ProductID == product.ProductID);
                // A product already held keeps its user stop-loss, stop-win and back-exit
                // settings; only the server fields are replaced.
                if (index >= 0)
                {
                    product.IsUseStopLost = mdlRunFormula2.Product[index].IsUseStopLost;
                    product.IsUseStopWin = mdlRunFormula2.Product[index].IsUseStopWin;
                    product.IsUseBackExit = mdlRunFormula2.Product[index].IsUseBackExit;
                    product.StopLostDiff = mdlRunFormula2.Product[index].StopLostDiff;
                    product.StopWinDiff = mdlRunFormula2.Product[index].StopWinDiff;
                    product.BackExitDiff = mdlRunFormula2.Product[index].BackExitDiff;
                    mdlRunFormula2.Product[index] = product;
                }
                else
                {
                    // A new product starts with all three stop distances at 10 and its IsUse flags
                    // left false.
                    product.StopLostDiff = 10f;
                    product.StopWinDiff = 10f;
                    product.BackExitDiff = 10f;
                    mdlRunFormula2.Product.Add(product);
                }
                // Fees and the volume multiple are copied onto the product's exchange record.
                // Products are written in reply order, so when several products share an exchange,
                // the last one in the reply sets the exchange's values.
                int exchangeIndex = product.ExchangeIndex;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].m_CallbackAttribute = product.FeeAmountEntry;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].helperAttribute = product.FeeRatioEntry;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].configurationAttribute = product.FeeAmountExit;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].registryAttribute = product.FeeRatioExit;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].m_BroadcasterAttribute = product.FeeAmountExit2;
                mdlRunFormula2._WatcherTemplate[exchangeIndex]._WorkerAttribute = product.FeeRatioExit2;
                mdlRunFormula2._WatcherTemplate[exchangeIndex].m_ProxyAttribute = product.VolumeMultiple;
            }
            if (count > 0)
            {
                // Saved only when at least one product arrived.
                DescriptorBridgeVisitor.StartTemplate();
            }
        }

        /// <summary>
        /// Contracts changed since the newest one held; saved with AwakeTemplate.
        /// </summary>
        internal static void SortAttribute()
        {
            DateTime since = DateTime.MinValue;
            foreach (struInstrument item in mdlRunFormula2.Instrument)
            {
                if (item.LastUpdateTime > since)
                {
                    since = item.LastUpdateTime;
                }
            }
            // Request carries the newest contract update stamp; contracts with the same
            // InstrumentID are replaced by Store, others are appended.
            BinaryReader reply = Ask(InstrumentRequest, w => WriteDate(w, since));
            int count = reply.ReadInt16();
            for (int i = 0; i < count; i++)
            {
                struInstrument instrument = default(struInstrument);
                instrument.InstrumentID = ReadText(reply);
                instrument.TradeInstID = ReadText(reply);
                instrument.InstrumentName = ReadText(reply);
                instrument.ExchangeID = ReadText(reply);
                instrument.ProductID = ReadText(reply);
                instrument.ShortMarginRatio = reply.ReadSingle();
                instrument.LongMarginRatio = reply.ReadSingle();
                instrument.OpenDate = ReadDate(reply);
                instrument.ExpireDate = ReadDate(reply);
                instrument.LastUpdateTime = ReadDate(reply);
                Store(mdlRunFormula2.Instrument, x => x.InstrumentID == instrument.InstrumentID, instrument);
            }
            if (count > 0)
            {
                DescriptorBridgeVisitor.AwakeTemplate();
            }
        }

        /// <summary>
        /// Main-contract periods changed since the newest one held, keyed by product and begin
        /// date; saved with CollectTemplate.
        /// </summary>
        internal static void CalculateAttribute()
        {
            // The newest stamp is taken over every period of every product, not per product.
            DateTime since = DateTime.MinValue;
            foreach (struMainInstrument item in mdlRunFormula2.MainInstrument)
            {
                foreach (struMainInstrument2 period in item.MainInstrument2)
                {
                    if (period.LastUpdateTime > since)
                    {
                        since = period.LastUpdateTime;
                    }
                }
            }
            BinaryReader reply = Ask(MainInstrumentRequest, w => WriteDate(w, since));
            int count = reply.ReadInt16();
            for (int i = 0; i < count; i++)
            {
                string productId = ReadText(reply);
                struMainInstrument2 period = default(struMainInstrument2);
                period.InstrumentID = ReadText(reply);
                period.BeginDate = ReadDate(reply);
                period.EndDate = ReadDate(reply);
                period.LastUpdateTime = ReadDate(reply);
                // Periods are grouped by product; a product seen for the first time gets an empty
                // group appended at the end of the list.
                int index = mdlRunFormula2.MainInstrument.FindIndex(x => x.ProductID == productId);
                if (index < 0)
                {
                    struMainInstrument entry = default(struMainInstrument);
                    entry.ProductID = productId;
                    entry.MainInstrument2 = new List<struMainInstrument2>();
                    mdlRunFormula2.MainInstrument.Add(entry);
                    index = mdlRunFormula2.MainInstrument.Count - 1;
                }
                // Within a product, a period with the same BeginDate is replaced and any other is
                // added. Store works on the group's list in place.
                Store(mdlRunFormula2.MainInstrument[index].MainInstrument2, x => x.BeginDate == period.BeginDate, period);
            }
            if (count > 0)
            {
                DescriptorBridgeVisitor.CollectTemplate();
            }
        }

        /// <summary>
        /// Dividend and rights-issue records changed since the newest one held, keyed by contract
        /// and trade day; saved with SelectTemplate.
        /// </summary>
        internal static void ListAttribute()
        {
            DateTime since = DateTime.MinValue;
            // Like CalculateAttribute, the stamp is the newest over all records of all contracts.
            foreach (struBonusRight item in mdlRunFormula2.BonusRight)
            {
                foreach (struBonusRight2 record in item.BonusRight2)
                {
                    if (record.LastUpdateTime > since)
                    {
                        since = record.LastUpdateTime;
                    }
                }
            }
            BinaryReader reply = Ask(BonusRightRequest, w => WriteDate(w, since));
            int count = reply.ReadInt16();
            for (int i = 0; i < count; i++)
            {
                string instrumentId = ReadText(reply);
                struBonusRight2 record = default(struBonusRight2);
                record.TradeDate = ReadDate(reply);
                record.BonusAmount = reply.ReadSingle();
                record.BonusStock = reply.ReadSingle();
                record.IssueStock = reply.ReadSingle();
                record.IssuePrice = reply.ReadSingle();
                record.LastUpdateTime = ReadDate(reply);
                // Records are grouped by contract, and a new contract gets an empty group.
                int index = mdlRunFormula2.BonusRight.FindIndex(x => x.InstrumentID == instrumentId);
                if (index < 0)
                {
                    struBonusRight entry = default(struBonusRight);
                    entry.InstrumentID = instrumentId;
                    entry.BonusRight2 = new List<struBonusRight2>();
                    mdlRunFormula2.BonusRight.Add(entry);
                    index = mdlRunFormula2.BonusRight.Count - 1;
                }
                // One record per contract and trade day; a record for a day already held replaces
                // it.
                Store(mdlRunFormula2.BonusRight[index].BonusRight2, x => x.TradeDate == record.TradeDate, record);
            }
            if (count > 0)
            {
                DescriptorBridgeVisitor.SelectTemplate();
            }
        }

        /// <summary>
        /// Replaces the entry that same picks, or adds item when there is none.
        /// </summary>
        private static void Store<T>(List<T> list, Predicate<T> same, T item)
        {
            // Only the first match is replaced; if several entries match, the others stay.
            int at = list.FindIndex(same);
            if (at >= 0)
            {
                list[at] = item;
            }
            else
            {
                list.Add(item);
            }
        }

        /// <summary>
        /// Refreshes all reference data, in the order the login loads it.
        /// </summary>
        internal static void AddAttribute()
        {
            // Exchanges come first, because CreateAttribute looks up each product's exchange in
            // _WatcherTemplate.
            SetAttribute();
            CreateAttribute();
            SortAttribute();
            CalculateAttribute();
            ListAttribute();
        }

        /// <summary>
        /// Downloads one data file of a product and trading day. The reply names the file
        /// relative to the data folder; the byte count is returned.
        /// </summary>
        internal static int StartAttribute(string product, DateTime day, byte kind)
        {
            // Request is the product id, the trading day as ToBinary and the kind byte.
            BinaryReader reply = Ask(DataFileRequest, w => { WriteText(w, product); WriteDate(w, day); w.Write(kind); });
            // The relative name from the reply is appended to the data folder string as is.
            string path = AdapterContainer._HelperContainer + ReadText(reply);
            byte[] content = reply.ReadBytes(reply.ReadInt32());
            // Any missing folders are created first; an existing file at the path is overwritten.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, content);
            return content.Length;
        }

        /// <summary>
        /// Asks for the previous-day data and the ticks after each contract's last one. The reply
        /// carries the server's trading day and its flag, then per contract six prices and the
        /// ticks.
        /// </summary>
        internal static TokenPropertyWrapper ChangeAttribute(AuthenticationWrapper[] contracts, DateTime day, byte kind)
        {
            // Request layout: trading day, kind byte, contract count as a short, then for each
            // contract its id and two dates.
            BinaryReader reply = Ask(TickRequest, w =>
            {
                WriteDate(w, day);
                w.Write(kind);
                w.Write((short)contracts.Length);
                foreach (AuthenticationWrapper contract in contracts)
                {
                    WriteText(w, contract.m_ExceptionWrapper);
                    WriteDate(w, contract.serverWrapper);
                    WriteDate(w, contract._FacadeWrapper);
                }
            });
            TokenPropertyWrapper result = default(TokenPropertyWrapper);
            result.m_RecordWrapper = ReadDate(reply);
            result.definitionWrapper = reply.ReadBoolean();
            // The number of contract blocks comes from the reply, so it need not equal the number
            // of contracts sent.
            result._ParameterWrapper = new BridgeListenerConsumer[reply.ReadInt16()];
            for (int i = 0; i < result._ParameterWrapper.Length; i++)
            {
                result._ParameterWrapper[i].m_EventWrapper = ReadText(reply);
                result._ParameterWrapper[i].indexerWrapper = reply.ReadSingle();
                result._ParameterWrapper[i].tokenizerWrapper = reply.ReadSingle();
                result._ParameterWrapper[i]._GlobalWrapper = reply.ReadSingle();
                result._ParameterWrapper[i]._ObjectWrapper = reply.ReadSingle();
                result._ParameterWrapper[i].m_SchemaWrapper = reply.ReadSingle();
                result._ParameterWrapper[i].m_PolicyWrapper = reply.ReadSingle();
                // Ticks use a 4-byte count, and the list is pre-sized to it.
                int ticks = reply.ReadInt32();
                result._ParameterWrapper[i].m_TestsWrapper = new List<struTickData>(ticks);
                for (int j = 0; j < ticks; j++)
                {
                    // Each tick takes 97 bytes: three 8-byte dates, fourteen 4-byte floats, the BS
                    // byte and four more floats.
                    struTickData tick = default(struTickData);
                    tick.ActionDateTime = ReadDate(reply);
                    tick.EndDateTime = ReadDate(reply);
                    tick.TradeDate = ReadDate(reply);
                    tick.OpenPrice = reply.ReadSingle();
                    tick.HighPrice = reply.ReadSingle();
                    tick.LowPrice = reply.ReadSingle();
                    tick.ClosePrice = reply.ReadSingle();
                    tick.AveragePrice = reply.ReadSingle();
                    tick.Amount = reply.ReadSingle();
                    tick.DayOpenPrice = reply.ReadSingle();
                    tick.DayHighPrice = reply.ReadSingle();
                    tick.DayLowPrice = reply.ReadSingle();
                    tick.TradePrice = reply.ReadSingle();
                    tick.TradeVol = reply.ReadSingle();
                    tick.TotalTradeVol = reply.ReadSingle();
                    tick.OpenIntDiff = reply.ReadSingle();
                    tick.OpenInt = reply.ReadSingle();
                    tick.BS = reply.ReadByte();
                    tick.BuyPrice1 = reply.ReadSingle();
                    tick.BuyVol1 = reply.ReadSingle();
                    tick.SellPrice1 = reply.ReadSingle();
                    tick.SellVol1 = reply.ReadSingle();
                    result._ParameterWrapper[i].m_TestsWrapper.Add(tick);
                }
            }
            return result;
        }

        /// <summary>
        /// The jobs stored on the server. Each record has the layout MessageBridgeManager
        /// .CustomizeIdentifier sends after its command byte, with the seconds of both stamps as
        /// a 4-byte integer.
        /// </summary>
        internal static List<ReaderPrototype> AssetAttribute()
        {
            // This request has no body beyond its command byte.
            BinaryReader reply = Ask(JobListRequest, w => { });
            List<ReaderPrototype> jobs = new List<ReaderPrototype>();
            int count = reply.ReadInt16();
            for (int i = 0; i < count; i++)
            {
                ReaderPrototype job = default(ReaderPrototype);
                job.m_InstancePrototype = ReadText(reply);
                // These texts use a 4-byte byte count instead of ReadText's 2-byte one.
                job.m_MethodPrototype = Encoding.Unicode.GetString(reply.ReadBytes(reply.ReadInt32()));
                job.advisorPrototype = Encoding.Unicode.GetString(reply.ReadBytes(reply.ReadInt32()));
                job._AccountPrototype = new List<ProxyPrototype>();
                int accounts = reply.ReadInt16();
                for (int j = 0; j < accounts; j++)
                {
                    ProxyPrototype account = default(ProxyPrototype);
                    account.m_ComparatorPrototype = ReadText(reply);
                    account._FieldPrototype = Encoding.Unicode.GetString(reply.ReadBytes(reply.ReadInt32()));
                    job._AccountPrototype.Add(account);
                }
                job._ModelPrototype = reply.ReadSingle();
                job._RegPrototype = ReadWeights(reply);
                job.m_AttrPrototype = ReadWeights(reply);
                job.m_ProcessPrototype = new List<ImporterPrototype>();
                int periods = reply.ReadInt16();
                for (int j = 0; j < periods; j++)
                {
                    ImporterPrototype period = default(ImporterPrototype);
                    period._CallbackPrototype = ReadText(reply);
                    // These two fields are not in the reply and are set to empty strings.
                    period.pagePrototype = "";
                    period.m_HelperPrototype = "";
                    // Period bounds arrive as day offsets from SYBeginDate; an offset of 10 gives
                    // SYBeginDate plus ten days.
                    period.configurationPrototype = mdlRunFormula2.SYBeginDate.AddDays(reply.ReadInt16());
                    period.registryPrototype = mdlRunFormula2.SYBeginDate.AddDays(reply.ReadInt16());
                    job.m_ProcessPrototype.Add(period);
                }
                // Each stamp is a 2-byte day offset plus 4-byte seconds; 3 and 3600 give
                // SYBeginDate plus three days and one hour.
                job._MockPrototype = mdlRunFormula2.SYBeginDate.AddDays(reply.ReadInt16()).AddSeconds(reply.ReadInt32());
                job.messagePrototype = mdlRunFormula2.SYBeginDate.AddDays(reply.ReadInt16()).AddSeconds(reply.ReadInt32());
                job.servicePrototype = reply.ReadByte();
                jobs.Add(job);
            }
            return jobs;
        }

        /// <summary>
        /// Reads a 2-byte count, then for each item a string and an 8-byte double.
        /// </summary>
        private static List<ProcessIssuerComp> ReadWeights(BinaryReader reply)
        {
            List<ProcessIssuerComp> list = new List<ProcessIssuerComp>();
            int count = reply.ReadInt16();
            for (int i = 0; i < count; i++)
            {
                ProcessIssuerComp item = default(ProcessIssuerComp);
                item.m_BroadcasterPrototype = ReadText(reply);
                item.workerPrototype = reply.ReadDouble();
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Builds the body with the command byte first, then sends it and waits for the code one
        /// higher. The reply code is skipped, so the returned reader starts at the payload. Every
        /// exception from InsertAttribute passes through to the caller.
        /// </summary>
        private static BinaryReader Ask(byte command, Action<BinaryWriter> write)
        {
            MemoryStream request = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(request);
            writer.Write(command);
            write(writer);
            writer.Flush();
            // Because wait is true, InsertAttribute either returns a frame or throws, so it never
            // returns null here.
            BinaryReader reply = new BinaryReader(new MemoryStream(InsertAttribute(request.ToArray(), true, command + 1)));
            reply.ReadByte();
            return reply;
        }

        private static void WriteText(BinaryWriter writer, string text)
        {
            // The prefix is the byte count, not the character count, so "ab" is written as 04 00
            // followed by four bytes.
            byte[] bytes = Encoding.Unicode.GetBytes(text);
            writer.Write((short)bytes.Length);
            writer.Write(bytes);
        }

        private static string ReadText(BinaryReader reader)
        {
            return Encoding.Unicode.GetString(reader.ReadBytes(reader.ReadInt16()));
        }

        private static void WriteDate(BinaryWriter writer, DateTime date)
        {
            // ToBinary keeps the DateTime's Kind; a local time is stored so FromBinary can turn it
            // back into local time on the reading side.
            writer.Write(date.ToBinary());
        }

        private static DateTime ReadDate(BinaryReader reader)
        {
            return DateTime.FromBinary(reader.ReadInt64());
        }
    }
}
