/*
 * Supplies the colors a WinForms professional toolstrip renderer uses for menus, drop-downs,
 * buttons and separators, by overriding ProfessionalColorTable properties. Each themed getter
 * picks between two palettes with the same test, objectContainer == 1. When the test holds, the
 * getter returns a DarkBlue or SteelBlue shade; otherwise it returns a light gray, LightBlue or
 * Black. Separator and rafting colors ignore the test and stay fixed.
 */
using mentor.Visitors;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Adapter
{
    class IteratorContainer : ProfessionalColorTable
    {
        /// <summary>
        /// Dark-palette colors. Several fields hold the same DarkBlue, but each one feeds its own
        /// group of getters, so retinting one field changes only that group.
        /// </summary>
        Color tokenContainer = Color.DarkBlue;
        Color _DecoratorContainer = Color.FromArgb(240, 240, 240);
        Color initializerContainer = Color.DarkBlue;
        /// <summary>
        /// Light-palette color for the image margin and toolstrip border, (223,223,223), which is a
        /// little darker than the (240,240,240) drop-down and menu-item background.
        /// </summary>
        Color m_PrinterContainer = Color.FromArgb(223, 223, 223);
        Color factoryContainer = Color.DarkBlue;
        Color m_RecordContainer = Color.FromArgb(240, 240, 240);

        Color definitionContainer = Color.DarkBlue;
        Color _ParameterContainer = Color.LightBlue;
        Color eventContainer = Color.DarkBlue;
        Color m_IndexerContainer = Color.LightBlue;

        Color _TokenizerContainer = Color.SteelBlue;
        Color globalContainer = Color.Black;
        /// <summary>
        /// Palette switch: only the exact value 1 selects the dark column, and 0, 2 or any other
        /// value selects the light one. It is set here, and nothing in this class reassigns it.
        /// </summary>
        int objectContainer = 1;

        public override Color SeparatorDark => Color.Black;
        public override Color SeparatorLight => Color.DarkGray;
        public override Color RaftingContainerGradientBegin => Color.Black;
        public override Color RaftingContainerGradientEnd => Color.Black;

        /// <summary>
        /// Example: with objectContainer at 1 the drop-down background is DarkBlue, and with any
        /// other value it is RGB (240,240,240).
        /// </summary>
        public override Color ToolStripDropDownBackground => (objectContainer == 1) ? (tokenContainer) : (_DecoratorContainer);
        public override Color ImageMarginGradientBegin => (objectContainer == 1) ? (initializerContainer) : (m_PrinterContainer);
        public override Color ImageMarginGradientMiddle => (objectContainer == 1) ? (initializerContainer) : (m_PrinterContainer);
        public override Color ImageMarginGradientEnd => (objectContainer == 1) ? (initializerContainer) : (m_PrinterContainer);

        /// <summary>
        /// Pressed-button, menu-item and menu borders all read one pair, SteelBlue against Black,
        /// so these outlines always match each other.
        /// </summary>
        public override Color ButtonPressedBorder => (objectContainer == 1) ? (_TokenizerContainer) : (globalContainer);
        public override Color ButtonSelectedGradientBegin => (objectContainer == 1) ? (definitionContainer) : (_ParameterContainer);
        public override Color ButtonSelectedGradientMiddle => (objectContainer == 1) ? (definitionContainer) : (_ParameterContainer);
        public override Color ButtonSelectedGradientEnd => (objectContainer == 1) ? (definitionContainer) : (_ParameterContainer);

        public override Color ButtonPressedGradientBegin => (objectContainer == 1) ? (eventContainer) : (m_IndexerContainer);
        public override Color ButtonPressedGradientMiddle => (objectContainer == 1) ? (eventContainer) : (m_IndexerContainer);
        public override Color ButtonPressedGradientEnd => (objectContainer == 1) ? (eventContainer) : (m_IndexerContainer);

        public override Color ToolStripBorder => (objectContainer == 1) ? (initializerContainer) : (m_PrinterContainer);
        public override Color MenuItemBorder => (objectContainer == 1) ? (_TokenizerContainer) : (globalContainer);
        public override Color MenuBorder => (objectContainer == 1) ? (_TokenizerContainer) : (globalContainer);
        public override Color MenuItemSelected => (objectContainer == 1) ? (definitionContainer) : (_ParameterContainer);
        /// <summary>
        /// Pressed and selected menu items read the same pair, and each gradient begins and ends on
        /// one color, so hovering and pressing look alike as solid fills.
        /// </summary>
        public override Color MenuItemPressedGradientBegin => (objectContainer == 1) ? (factoryContainer) : (m_RecordContainer);
        public override Color MenuItemPressedGradientEnd => (objectContainer == 1) ? (factoryContainer) : (m_RecordContainer);
        public override Color MenuItemSelectedGradientBegin => (objectContainer == 1) ? (factoryContainer) : (m_RecordContainer);
        public override Color MenuItemSelectedGradientEnd => (objectContainer == 1) ? (factoryContainer) : (m_RecordContainer);
    }
}
