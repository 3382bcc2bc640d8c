/*
 * Keeps a list of string settings in listenerError, where each ReaderListenerConfig is found by
 * three key strings and holds a fourth string as its value, and moves that list to and from a
 * binary file. RateAlgo replaces the list from the file and ForgotAlgo writes it back in the same
 * layout. DisableAlgo appends entries and CountAlgo looks values up. CountAlgo keeps the index of
 * its last hit in m_VisitorError so that the next search starts there. VisitTemplate runs the load
 * routines in a fixed order, and FindAlgo first queues a few entries and then runs the save
 * routines.
 */
using mentor.Configurations;
using System;
using System.Collections.Generic;
using System.IO;

namespace mentor.Visitors
{
    internal sealed partial class DescriptorBridgeVisitor
    {
        internal static void RateAlgo()
        {
            // The path joins AdapterContainer.registryContainer with a name from CollectWrapper,
            // and ForgotAlgo builds its path the same way.
            string file = (AdapterContainer.registryContainer + mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619392802));
            // A missing file returns before listenerError is touched, so any entries it already
            // holds stay.
            if (!File.Exists(file))
            {
                return;
            }
            FileStream archive = new FileStream(file, FileMode.Open);
            // Fewer than 4 bytes cannot hold the record count, so the file is closed and ignored,
            // and listenerError again stays as it was.
            if (archive.Length < 4)
            {
                archive.Close();
                return;
            }
            // The whole file is read into memory and closed before parsing begins.
            byte[] array = new byte[archive.Length];
            archive.Position = 0L;
            archive.Read(array, 0, array.Length);
            archive.Close();
            // The file starts with a 4-byte record count in the machine's byte order, as
            // BitConverter uses. Each record then holds four strings, and each string is a 2-byte
            // length counted in bytes followed by that many UTF-16 bytes. num2 is the read offset
            // and starts just past the count.
            int num = BitConverter.ToInt32(array, 0);
            int num2 = 4;
            int num3;
            // The list is replaced only after the checks above pass, so loading a file discards
            // anything added earlier through DisableAlgo.
            listenerError = new List<ReaderListenerConfig>();
            for (int i = 0; i < num; i++)
            {
                ReaderListenerConfig item = default(ReaderListenerConfig);
                // For example, if annotationAttribute is "ab", it encodes to 4 bytes, so the
                // prefix reads 4, the text is taken from num2+2, and num2 moves on by 6 in all.
                // The other three fields repeat this step.
                num3 = BitConverter.ToInt16(array, num2);
                num2 += 2;
                item.annotationAttribute = global::System.Text.Encoding.Unicode.GetString(array, num2, num3);
                num2 += num3;
                num3 = BitConverter.ToInt16(array, num2);
                num2 += 2;
                item.m_ProcAttribute = global::System.Text.Encoding.Unicode.GetString(array, num2, num3);
                num2 += num3;
                num3 = BitConverter.ToInt16(array, num2);
                num2 += 2;
                item.resolverIdentifier = global::System.Text.Encoding.Unicode.GetString(array, num2, num3);
                num2 += num3;
                num3 = BitConverter.ToInt16(array, num2);
                num2 += 2;
                item._ListenerIdentifier = global::System.Text.Encoding.Unicode.GetString(array, num2, num3);
                num2 += num3;
                listenerError.Add(item);
            }
        }

        internal static string CountAlgo(string info, string pred, string serv, string visitor2)
        {
            int count = listenerError.Count;
            int num = 0;
            // The search starts at the index of the previous hit rather than at 0, so repeated
            // lookups of the same or a following entry are found quickly.
            num = m_VisitorError;
            while (num < count)
            {
                // A match needs all three keys to be equal by ordinal string comparison, and the
                // fourth field is the value returned.
                if (listenerError[num].annotationAttribute == info &&
                    listenerError[num].m_ProcAttribute == pred &&
                    listenerError[num].resolverIdentifier == serv)
                {
                    m_VisitorError = num;
                    return listenerError[num]._ListenerIdentifier;
                }
                num++;
            }
            if (num >= count)
            {
                // This second pass wraps round from index 0 up to just before the starting index,
                // so each entry is checked once. For example, with 5 entries and m_VisitorError at
                // 3, the order is 3, 4, 0, 1, 2.
                num = 0;
                while (num < m_VisitorError)
                {
                    if (listenerError[num].annotationAttribute == info &&
                        listenerError[num].m_ProcAttribute == pred &&
                        listenerError[num].resolverIdentifier == serv)
                    {
                        m_VisitorError = num;
                        return listenerError[num]._ListenerIdentifier;
                    }
                    num++;
                }
                if (num >= m_VisitorError)
                {
                    // When no entry matches, the caller's default visitor2 is returned. If several
                    // entries share the same keys, the first one met in this rotating order wins.
                    return visitor2;
                }
            }
            return "";
        }

        internal static void ForgotAlgo()
        {
            int count = listenerError.Count;
            byte[] bytes;
            int num;
            // The first pass only sizes the buffer: 4 bytes for the count, plus 2 + byte length
            // for each string. For example, one record with four 2-character strings gives 4 +
            // 4×(2+4) = 28.
            int num2 = 4;
            for (int i = 0; i < count; i++)
            {
                bytes = global::System.Text.Encoding.Unicode.GetBytes(listenerError[i].annotationAttribute);
                num2 += 2 + bytes.Length;
                bytes = global::System.Text.Encoding.Unicode.GetBytes(listenerError[i].m_ProcAttribute);
                num2 += 2 + bytes.Length;
                bytes = global::System.Text.Encoding.Unicode.GetBytes(listenerError[i].resolverIdentifier);
                num2 += 2 + bytes.Length;
                bytes = global::System.Text.Encoding.Unicode.GetBytes(listenerError[i]._ListenerIdentifier);
                num2 += 2 + bytes.Length;
            }
            // The buffer has one byte more than the data, and that byte stays zero. RateAlgo reads
            // only as many records as the count says, so it ignores the byte.
            byte[] array = new byte[num2 + 1];
            Array.Copy(BitConverter.GetBytes(count), 0, array, 0, 4);
            num2 = 4;
            for (int j = 0; j < count; j++)
            {
                bytes = global::System.Text.Encoding.Unicode.GetBytes(listenerError[j].annotationAttribute);
                num = bytes.Length;
                // Only the first two bytes of the 4-byte length are copied, which is the low-order
                // half on a little-endian machine. RateAlgo reads them back as a signed 16-bit
                // value, so each string must encode to at most 32767 bytes to load back unchanged.
                // Every field must be non-null, because Encoding.GetBytes throws on null.
                Array.Copy(BitConverter.GetBytes(num), 0, array, num2, 2);
                Array.Copy(bytes, 0, array, num2 + 2, num);
                num2 += 2 + bytes.Length;
                bytes = global::System.Text.Encoding.Unicode.GetBytes(listenerError[j].m_ProcAttribute);
                num = bytes.Length;
                Array.Copy(BitConverter.GetBytes(num), 0, array, num2, 2);
                Array.Copy(bytes, 0, array, num2 + 2, num);
                num2 += 2 + bytes.Length;
                bytes = global::System.Text.Encoding.Unicode.GetBytes(listenerError[j].resolverIdentifier);
                num = bytes.Length;
                Array.Copy(BitConverter.GetBytes(num), 0, array, num2, 2);
                Array.Copy(bytes, 0, array, num2 + 2, num);
                num2 += 2 + bytes.Length;
                bytes = global::System.Text.Encoding.Unicode.GetBytes(listenerError[j]._ListenerIdentifier);
                num = bytes.Length;
                Array.Copy(BitConverter.GetBytes(num), 0, array, num2, 2);
                Array.Copy(bytes, 0, array, num2 + 2, num);
                num2 += 2 + bytes.Length;
            }
            string path = (AdapterContainer.registryContainer +
                           mentor.Definitions.PublisherConsumer.CollectWrapper(-1472682636 + 1289640606 ^ -182748360));
            FileStream fileStream = null;
            try
            {
                // FileMode.Create overwrites any existing file. If opening fails, the method
                // returns quietly and writes nothing.
                fileStream = new FileStream(path, FileMode.Create);
            }
            catch (Exception)
            {
                return;
            }
            fileStream.Position = 0L;
            fileStream.Write(array, 0, array.Length);
            fileStream.Flush();
            fileStream.Close();
        }

        internal static void DisableAlgo(string def, string visitor, string temp, string pred2)
        {
            // The entry is appended without checking for an existing one with the same three keys.
            // CountAlgo may then return whichever duplicate its rotating search meets first.
            ReaderListenerConfig item = default(ReaderListenerConfig);
            item.annotationAttribute = def;
            item.m_ProcAttribute = visitor;
            item.resolverIdentifier = temp;
            item._ListenerIdentifier = pred2;
            listenerError.Add(item);
        }

        /// <summary>
        /// Loads the settings that follow the reference data and the formula catalogue. The saved
        /// formula parameters are applied to the catalogue before the settings that copy from it.
        /// </summary>
        internal static void VisitTemplate()
        {
            DestroyTemplate();
            ConcatTemplate();
            PopTemplate();
            RemoveTemplate();
            LoadDatabaseTemplate();
            LoadCodeTemplate();
            LoadPageTemplate();
            ViewTemplate();
            PrintTemplate();
            RegisterTemplate();
            InstantiateTemplate();
            LoadHotKeyTemplate();
            LoadOrderTemplate();
            SetTemplate();
            SortTemplate();
            ListTemplate();
            RateTemplate();
            MoveTemplate();
        }

        /// <summary>
        /// Writes every setting into the store, including the sign-in options CompareTemplate
        /// reads, and saves the trade and table files.
        /// </summary>
        internal static void FindAlgo()
        {
            // These six entries share the first two keys, both from CollectWrapper(817980), and
            // differ only in the third. Boolean flags are stored as CollectWrapper(28060) when
            // true and CollectWrapper(10122) when false. The other two entries store a string
            // value, either directly or through VerifyTemplate.
            DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(838360), ObserverError.containerError ? mentor.Definitions.PublisherConsumer.CollectWrapper(28060) : mentor.Definitions.PublisherConsumer.CollectWrapper(10122));
            DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(830110), ObserverError._ExpressionError);
            DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(830130), VerifyTemplate(ObserverError.tagError));
            DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(830038), AdapterContainer.m_PoolContainer ? mentor.Definitions.PublisherConsumer.CollectWrapper(28060) : mentor.Definitions.PublisherConsumer.CollectWrapper(10122));
            DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(830074), AdapterContainer.singletonContainer ? mentor.Definitions.PublisherConsumer.CollectWrapper(28060) : mentor.Definitions.PublisherConsumer.CollectWrapper(10122));
            DisableAlgo(mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(817980), mentor.Definitions.PublisherConsumer.CollectWrapper(838386), AdapterContainer._AttributeCode ? mentor.Definitions.PublisherConsumer.CollectWrapper(28060) : mentor.Definitions.PublisherConsumer.CollectWrapper(10122));
            // The entries above are only added to listenerError in memory. Writing them to the
            // file needs ForgotAlgo, which this method does not call directly.
            QueryTemplate();
            SaveReponseTemplate();
            SaveRepositoryTemplate();
            SetupTemplate();
            NewTemplate();
            ReflectTemplate();
            FlushAlgo();
            CloneTemplate();
            ReadTemplate();
            AddTemplate();
            CreateTemplate();
            CalculateTemplate();
            SaveHotKeyTemplate();
            SaveOrderTemplate();
            ChangeTemplate();
            FillTemplate();
            InitTemplate();
        }
    }
}
