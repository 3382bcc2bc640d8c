/*
 * Holds process-wide static settings: a flag, four colors, a counter, six string arrays and one
 * worker array, all on a class with no methods or instances.
 */
using System.Drawing;


namespace mentor.Mappers
{
    sealed class RoleTemplate
    {
        internal static bool _ThreadTemplate = false;
        internal static Color _ConfigTemplate;
        internal static Color _ValTemplate;
        internal static Color structTemplate;
        internal static Color refTemplate;
        internal static int m_ItemTemplate = 0;
        /// <summary>
        /// The string arrays start as null, while m_PublisherTemplate below starts as an empty
        /// array.
        /// </summary>
        internal static string[] m_UtilsTemplate = null;
        internal static string[] _CreatorTemplate = null;
        internal static string[] _IteratorTemplate = null;
        internal static string[] tokenTemplate = null;
        internal static string[] m_DecoratorTemplate = null;
        internal static string[] initializerTemplate = null;
        internal static Shared.IteratorInfo.SpecificationContextWorker[] m_PublisherTemplate = new Shared.IteratorInfo.SpecificationContextWorker[0];
    }
}
