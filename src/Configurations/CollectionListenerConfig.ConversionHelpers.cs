/*
 * Maps configuration tokens to replacement strings and splits a token list into per-record text.
 * ResetAttribute translates one token by comparing it to a fixed series of strings fetched through
 * CollectWrapper. InterruptAttribute finds where a group of tokens ends, skipping delimiters that
 * sit inside two kinds of nesting. ValidateAttribute uses it to cut a token array into groups and
 * writes each group into a SystemWrapper built from an entry of the shared static mapperError
 * array.
 */
using static System.Convert;
using static System.Array;
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.CSharp;

namespace mentor.Configurations {
    #pragma warning disable CS1591, CS0105, CA2235, CA2227, CA1301, CA1416, CA1418, IDE0079
    #pragma warning disable CS8618, CS0108, CS0162, CA1822, CS0168, CA1510, CS0169, CS8602
    #pragma warning disable CA1063, CS0472, CS8603, CA2211, CA1034, CS0067, CA1050, CA2260
    #pragma warning disable CS0414, CA1819, CS8073, CS0628, CA2207, CA1815, CA1806, CA1513
    #pragma warning disable CS1573, CS0660, IDE1006, CS0109, CA2208
    #pragma warning disable 8600, 8602, 8603, 8604, 8625

    internal partial class CollectionListenerConfig
    {
        /// <summary>
        /// Static arrays shared by every instance; each starts empty, so any index into them throws
        /// IndexOutOfRangeException until a larger array is assigned.
        /// </summary>
        internal static mentor.Strategies.MerchantMapperStrategy[] issuerError = new mentor.Strategies.MerchantMapperStrategy[0];
        internal static mentor.Wrappers.UtilsPropertyWrapper[] mapperError = new mentor.Wrappers.UtilsPropertyWrapper[0];
        internal static mentor.Serialization.PropertyIssuerDeSerializer[] serializerError = new mentor.Serialization.PropertyIssuerDeSerializer[0];

        public CollectionListenerConfig()
        {
        }

        private static string ResetAttribute(string param)
        {
            // Uppercasing uses the current culture, and a null param throws NullReferenceException
            // here; the branches below compare against this uppercased copy, not the original.
            string text = param.ToUpper();
            // Branches are tested in order, so the first matching lookup decides the result even
            // if a later branch would also match.
            if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 596162780))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 772623842);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878198367))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(19681376 ^ 18969194);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -789922217))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100276715);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662001500))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 636834978);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17323141))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2063906734);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 354425199))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(1825464351 ^ 1824729263);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578452162))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(-525251264 >> 3 ^ -65313212);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 291301028))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479733846);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360348453))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216411168);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619316382))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28792622);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217186238))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631703548);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -384764984))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856095499);
            }
            else if (text == mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 955412996))
            {
                return mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1867027060)) ^ -1866849092);
            }
            else if (text.StartsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(-193735 ^ -922017)) && text.Length == 11)
            {
                // Handles eleven-character tokens with a specific prefix: characters 5-6, 7-8 and
                // 9-10 are read as hex bytes and written in reverse order as decimal numbers
                // joined by looked-up separators.
                string result;
                try
                {
                    // ToInt16 with base 16 on two hex digits gives 0 to 255, so pairs "1A", "FF",
                    // "00" at offsets 5, 7, 9 are written as 0, 255, 26.
                    result = mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931678329) + System.Convert.ToInt16(text.Substring(9, 2), 16).ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487899327) + System.Convert.ToInt16(text.Substring(7, 2), 16).ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796823083) + System.Convert.ToInt16(text.Substring(5, 2), 16).ToString() + mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384375731);
                }
                catch
                {
                    // Any parse failure, such as a non-hex character in a pair, returns the
                    // uppercased token unchanged.
                    result = text;
                }
                return result;
            }
            else if (text.StartsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251747136)) && text.EndsWith(mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163097564)))
            {
                // Tokens with this known prefix and suffix pass through in uppercase without
                // translation.
                return text;
            }
            else
            {
                // Unrecognised tokens map to an empty string rather than null.
                return "";
            }
        }
        /// <summary>
        /// Returns the index of the last token in the group that starts at next_visitor; the group
        /// ends just before the first delimiter token found while both nesting counters are zero.
        /// </summary>
        private static int InterruptAttribute(string[] setup, int next_visitor)
        {
            if (next_visitor > setup.Length - 1)
            {
                // A start past the end returns the last index; for an empty array this gives -1,
                // which makes a caller's k-loop run zero times.
                return setup.Length - 1;
            }
            else
            {
                int num2;
                // num and num3 track two independent kinds of opening/closing token pairs; a
                // delimiter counts as a group end only when both are balanced.
                int num = 0;
                int num3 = 0;
                int i;
                for (i = next_visitor; i < setup.Length; i++)
                {
                    if (setup[i] == mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265186202))
                    {
                        num++;
                    }
                    if (setup[i] == mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26870838))
                    {
                        num--;
                    }
                    if (setup[i] == mentor.Definitions.PublisherConsumer.CollectWrapper(-383933750 ^ -383966872))
                    {
                        num3++;
                    }
                    if (setup[i] == mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058545381))
                    {
                        num3--;
                    }
                    // The counters are updated before this test, so a token that changes a counter
                    // is judged with its new depth.
                    if (num == 0 && num3 == 0 && setup[i] == mentor.Definitions.PublisherConsumer.CollectWrapper(1537227377 << 4 ^ -1174166964))
                    {
                        break;
                    }
                }
                // If no delimiter is found, i ends at setup.Length and the group runs to the last
                // element; a delimiter right at next_visitor gives next_visitor - 1, an empty
                // group.
                num2 = i - 1;
                return num2;
            }
        }
        /// <summary>
        /// Builds one SystemWrapper per m_AuthenticationValue entry of mapperError[reg_low], then
        /// fills each record's _ThreadWrapper from successive token groups of info.
        /// </summary>
        private static mentor.Definitions.SystemWrapper[] ValidateAttribute(string[] info, int reg_low)
        {
            string[] array;
            // Drops the first two tokens and the last one: info of length 6 gives array = info[2],
            // info[3], info[4]; three or fewer tokens give an empty array.
            if (info.Length > 3)
            {
                array = new string[info.Length - 3];
                System.Array.Copy(info, 2, array, 0, array.Length);
            }
            else
            {
                array = new string[0];
            }
            // reg_low must be a valid index into mapperError, otherwise this throws.
            int num = mentor.Configurations.CollectionListenerConfig.mapperError[reg_low].m_AuthenticationValue.Length;
            mentor.Definitions.SystemWrapper[] array2 = new mentor.Definitions.SystemWrapper[num];
            for (int i = 0; i < num; i++)
            {
                // Record fields are assigned in place on the array elements, without creating new
                // instances.
                array2[i]._WatcherWrapper = mentor.Configurations.CollectionListenerConfig.mapperError[reg_low].m_AuthenticationValue[i]._CollectionValue;
                array2[i].m_RoleWrapper = mentor.Configurations.CollectionListenerConfig.mapperError[reg_low].m_AuthenticationValue[i]._ModelValue;
                array2[i]._ThreadWrapper = "";
                array2[i]._PublisherWrapper = "";
                for (int j = 0; j < mentor.Configurations.CollectionListenerConfig.mapperError[reg_low].m_AuthenticationValue[i].m_ReaderValue.Length; j++)
                {
                    // Joins every m_ReaderValue entry with a looked-up separator, adding no
                    // separator before the first entry.
                    array2[i]._PublisherWrapper = array2[i]._PublisherWrapper + ((array2[i]._PublisherWrapper == "") ? "" : mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117795733)) + mentor.Configurations.CollectionListenerConfig.mapperError[reg_low].m_AuthenticationValue[i].m_ReaderValue[j];
                }
            }
            int num2 = 0;
            // Starting num3 at -2 makes the first group begin at index 0; each next group begins
            // two past the previous end, skipping its delimiter.
            int num3 = -2;
            int num4 = 0;
            while (num2 < array.Length)
            {
                num2 = num3 + 2;
                if (num2 >= array.Length)
                {
                    break;
                }
                // Groups beyond the number of records are dropped; records left without a group
                // keep an empty _ThreadWrapper.
                if (num4 >= array2.Length)
                {
                    break;
                }
                // Example: array a, b, D, c with D a top-level delimiter gives group 0..1 ("a"
                // separator "b"), then from 3 no delimiter gives 3..3 ("c"); the next start, 5,
                // ends the loop.
                int num5 = mentor.Configurations.CollectionListenerConfig.InterruptAttribute(array, num2);
                for (int k = num2; k <= num5; k++)
                {
                    // An empty group (end before start) runs zero times, leaving this record's
                    // text empty while still advancing num4.
                    array2[num4]._ThreadWrapper = array2[num4]._ThreadWrapper + ((array2[num4]._ThreadWrapper == "") ? "" : mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290567738)) + array[k];
                }
                num4++;
                num3 = num5;
            }
            return array2;
        }
    }
}
