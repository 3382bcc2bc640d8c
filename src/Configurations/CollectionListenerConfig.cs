/*
 * Holds static fields (a number, strings, string arrays and two typed arrays) shared across the
 * whole program rather than per instance; none is initialized here, so each starts as zero or
 * null.
 */
using System.Windows.Forms;

using mentor.Helpers;
using mentor.Core;
using mentor.Utilities;
using mentor.Declarations;
using mentor.Properties;
using mentor.Dialogs;
using mentor.Resolver;
using mentor.Consumer;
using mentor.Visitors;
using mentor.Providers;
using mentor.Structures;


namespace mentor.Configurations
{
    internal partial class CollectionListenerConfig
    {
        internal static int m_BridgeError;

        internal static string m_ManagerError;

        internal static string interpreterError;

        internal static string[] propertyError;

        /// <summary>
        /// Private, so only this class can read or replace these two, unlike the internal fields
        /// visible across the assembly.
        /// </summary>
        private static string[] _MappingError;

        private static string _DescriptorError;

        internal static WorkerMapperResolver[] _ContextError;
        internal static CustomerWrapper[] m_StubError;
    }
}
