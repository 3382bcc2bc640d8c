/*
 * Themes WinForms menus and toolstrips by overriding ProfessionalColorTable, choosing each color
 * with the static AdapterContainer.recordCode rather than a field of its own. Because of this, the
 * palette choice is made outside this class and is shared with anything else that reads that
 * value. The dark palette is pure black (0,0,0), and the other palette uses light grays and
 * LightBlue. Every override is an expression-bodied getter, so the flag is read again on each
 * property access and no color is cached here.
 */
using mentor.Visitors;
using System.Drawing;
using System.Windows.Forms;

namespace mentor.Managers
{
    class PredicateContainer : ProfessionalColorTable
    {
        /// <summary>
        /// Black drop-down background for recordCode 1. The next field, (240,240,240), is used for
        /// every other value.
        /// </summary>
        Color systemContainer= Color.FromArgb(0, 0, 0);
        Color watcherContainer= Color.FromArgb(240, 240, 240);
        Color roleContainer= Color.FromArgb(0, 0, 0);
        /// <summary>
        /// Light-palette gray for the image margin and toolstrip border.
        /// </summary>
        Color _ThreadContainer= Color.FromArgb(223, 223, 223);
        Color m_PublisherContainer= Color.FromArgb(0, 0, 0);
        Color configContainer= Color.FromArgb(240, 240, 240);

        /// <summary>
        /// Selected and pressed button fills are black when recordCode is 1 and LightBlue
        /// otherwise. MenuItemSelected reuses the selected-button pair.
        /// </summary>
        Color _ValContainer= Color.FromArgb(0, 0, 0);
        Color _StructContainer = Color.LightBlue;
        Color m_RefContainer = Color.FromArgb(0, 0, 0);
        Color m_ItemContainer = Color.LightBlue;

        /// <summary>
        /// Border pair: SteelBlue for the dark palette and Black for the light one, shared by
        /// pressed buttons, menu items and menus.
        /// </summary>
        Color _UtilsContainer = Color.SteelBlue;
        Color m_CreatorContainer = Color.Black;

        public override Color SeparatorDark => Color.Black;
        public override Color SeparatorLight => Color.DarkGray;
        public override Color RaftingContainerGradientBegin => Color.Black;
        public override Color RaftingContainerGradientEnd => Color.Black;

        /// <summary>
        /// Example: a recordCode of 1 gives black (0,0,0), and 0 or any value other than exactly 1
        /// gives (240,240,240).
        /// </summary>
        public override Color ToolStripDropDownBackground => (AdapterContainer.recordCode==1 ? systemContainer : watcherContainer);
        public override Color ImageMarginGradientBegin => (AdapterContainer.recordCode==1) ? roleContainer : _ThreadContainer;
        public override Color ImageMarginGradientMiddle => (AdapterContainer.recordCode==1) ? roleContainer : _ThreadContainer;
        public override Color ImageMarginGradientEnd => (AdapterContainer.recordCode==1) ? roleContainer : _ThreadContainer;

        public override Color ButtonPressedBorder => (AdapterContainer.recordCode==1) ? _UtilsContainer : m_CreatorContainer;
        public override Color ButtonSelectedGradientBegin => (AdapterContainer.recordCode==1) ? _ValContainer : _StructContainer;
        public override Color ButtonSelectedGradientMiddle => (AdapterContainer.recordCode==1) ? _ValContainer : _StructContainer;
        public override Color ButtonSelectedGradientEnd => (AdapterContainer.recordCode==1) ? _ValContainer : _StructContainer;

        public override Color ButtonPressedGradientBegin => (AdapterContainer.recordCode==1) ? m_RefContainer : m_ItemContainer;
        public override Color ButtonPressedGradientMiddle => (AdapterContainer.recordCode==1) ? m_RefContainer : m_ItemContainer;
        public override Color ButtonPressedGradientEnd => (AdapterContainer.recordCode==1) ? m_RefContainer : m_ItemContainer;

        public override Color ToolStripBorder => (AdapterContainer.recordCode==1) ? roleContainer : _ThreadContainer;
        public override Color MenuItemBorder => (AdapterContainer.recordCode==1) ? _UtilsContainer : m_CreatorContainer;
        public override Color MenuBorder => (AdapterContainer.recordCode==1) ? _UtilsContainer : m_CreatorContainer;
        public override Color MenuItemSelected => (AdapterContainer.recordCode==1) ? _ValContainer : _StructContainer;
        /// <summary>
        /// In both palettes the pressed and selected menu-item gradients begin and end on one
        /// color, so no visible gradient is drawn.
        /// </summary>
        public override Color MenuItemPressedGradientBegin => (AdapterContainer.recordCode==1) ? m_PublisherContainer : configContainer;
        public override Color MenuItemPressedGradientEnd => (AdapterContainer.recordCode==1) ? m_PublisherContainer : configContainer;
        public override Color MenuItemSelectedGradientBegin => (AdapterContainer.recordCode==1) ? m_PublisherContainer : configContainer;
        public override Color MenuItemSelectedGradientEnd => (AdapterContainer.recordCode==1) ? m_PublisherContainer : configContainer;
    }
}
