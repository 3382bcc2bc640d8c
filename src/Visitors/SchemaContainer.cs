/*
 * Themes WinForms menus and toolstrips by overriding ProfessionalColorTable, switching each themed
 * color on the static AdapterContainer.m_FactoryCode. When that value equals 1, the table yields
 * charcoal grays: (32,32,32) for backgrounds, margins and menu items, and (64,64,64) for button
 * and menu selection, with SteelBlue borders. For any other value it yields light grays, the
 * system Control color and LightBlue, with Black borders. Separators and rafting containers are
 * fixed whatever the flag holds, and each getter evaluates the flag on every access.
 */
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Visitors
{
    class SchemaContainer : ProfessionalColorTable
    {
        Color policyContainer = Color.FromArgb(32, 32, 32);
        Color testsContainer = Color.FromArgb(240, 240, 240);
        Color m_BaseContainer = Color.FromArgb(32, 32, 32);
        Color _StrategyContainer = Color.FromArgb(223, 223, 223);
        Color m_ConnectionContainer = Color.FromArgb(32, 32, 32);
        /// <summary>
        /// Light-palette color for pressed and selected menu items.
        /// FromKnownColor(KnownColor.Control) follows the system's control color instead of a fixed
        /// RGB value.
        /// </summary>
        Color authenticationContainer = Color.FromKnownColor(KnownColor.Control);

        /// <summary>
        /// The dark selection tones, (64,64,64), are lighter than the (32,32,32) backgrounds, so
        /// hovered and pressed items stand out against them.
        /// </summary>
        Color m_ExceptionContainer = Color.FromArgb(64, 64, 64);
        Color m_ServerContainer = Color.LightBlue;
        Color m_FacadeContainer = Color.FromArgb(64, 64, 64);
        Color _SpecificationContainer = Color.FromKnownColor(KnownColor.Control);
        Color requestContainer = Color.FromArgb(64, 64, 64);
        Color _ParamsContainer = Color.LightBlue;

        Color _StatusContainer = Color.SteelBlue;
        Color _FilterContainer = Color.Black;

        public override Color SeparatorDark => Color.Black;
        public override Color SeparatorLight => Color.DarkGray;
        public override Color RaftingContainerGradientBegin => Color.Black;
        public override Color RaftingContainerGradientEnd => Color.Black;
        /// <summary>
        /// Example: an m_FactoryCode of 1 gives (32,32,32), and 0 or any value but 1 gives
        /// (240,240,240).
        /// </summary>
        public override Color ToolStripDropDownBackground => (AdapterContainer.m_FactoryCode == 1) ? (policyContainer) : (testsContainer);
        public override Color ImageMarginGradientBegin => (AdapterContainer.m_FactoryCode == 1) ? (m_BaseContainer) : (_StrategyContainer);
        public override Color ImageMarginGradientMiddle => (AdapterContainer.m_FactoryCode == 1) ? (m_BaseContainer) : (_StrategyContainer);
        public override Color ImageMarginGradientEnd => (AdapterContainer.m_FactoryCode == 1) ? (m_BaseContainer) : (_StrategyContainer);
        public override Color ButtonPressedBorder => (AdapterContainer.m_FactoryCode == 1) ? (_StatusContainer) : (_FilterContainer);
        public override Color ButtonSelectedGradientBegin => (AdapterContainer.m_FactoryCode == 1) ? (m_ExceptionContainer) : (m_ServerContainer);
        public override Color ButtonSelectedGradientMiddle => (AdapterContainer.m_FactoryCode == 1) ? (m_ExceptionContainer) : (m_ServerContainer);
        public override Color ButtonSelectedGradientEnd => (AdapterContainer.m_FactoryCode == 1) ? (m_ExceptionContainer) : (m_ServerContainer);
        /// <summary>
        /// In the light palette, pressed buttons use the system Control color while selected
        /// buttons use LightBlue, so the two states differ. In the dark palette both states are
        /// (64,64,64).
        /// </summary>
        public override Color ButtonPressedGradientBegin => (AdapterContainer.m_FactoryCode == 1) ? (m_FacadeContainer) : (_SpecificationContainer);
        public override Color ButtonPressedGradientMiddle => (AdapterContainer.m_FactoryCode == 1) ? (m_FacadeContainer) : (_SpecificationContainer);
        public override Color ButtonPressedGradientEnd => (AdapterContainer.m_FactoryCode == 1) ? (m_FacadeContainer) : (_SpecificationContainer);
        public override Color ToolStripBorder => (AdapterContainer.m_FactoryCode == 1) ? (m_BaseContainer) : (_StrategyContainer);
        public override Color MenuItemBorder => (AdapterContainer.m_FactoryCode == 1) ? (_StatusContainer) : (_FilterContainer);
        public override Color MenuBorder => (AdapterContainer.m_FactoryCode == 1) ? (_StatusContainer) : (_FilterContainer);
        /// <summary>
        /// MenuItemSelected has its own pair of fields, which hold the same values as the
        /// selected-button pair, so each can be changed without affecting the other.
        /// </summary>
        public override Color MenuItemSelected => (AdapterContainer.m_FactoryCode == 1) ? (requestContainer) : (_ParamsContainer);
        /// <summary>
        /// Each palette gives these gradients one color for begin and end, so pressed and selected
        /// menu items render as solid fills.
        /// </summary>
        public override Color MenuItemPressedGradientBegin => (AdapterContainer.m_FactoryCode == 1) ? (m_ConnectionContainer) : (authenticationContainer);
        public override Color MenuItemPressedGradientEnd => (AdapterContainer.m_FactoryCode == 1) ? (m_ConnectionContainer) : (authenticationContainer);
        public override Color MenuItemSelectedGradientBegin => (AdapterContainer.m_FactoryCode == 1) ? (m_ConnectionContainer) : (authenticationContainer);
        public override Color MenuItemSelectedGradientEnd => (AdapterContainer.m_FactoryCode == 1) ? (m_ConnectionContainer) : (authenticationContainer);

    }
}
