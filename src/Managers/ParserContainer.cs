using System.Drawing;
using System.Windows.Forms;
using mentor.Visitors;

namespace mentor.Managers
{
	// Token: 0x0200009D RID: 157
	internal class ParserContainer : ProfessionalColorTable
	{
		// Token: 0x170000F4 RID: 244
		// (get) Token: 0x060009D3 RID: 2515 RVA: 0x0001865D File Offset: 0x0001685D
		public override Color SeparatorDark
		{
			// Separator and rafting colors are fixed and ignore the setting, as do properties left
			// to the base ProfessionalColorTable.
			get
			{
				return Color.Black;
			}
		}

		// Token: 0x170000F5 RID: 245
		// (get) Token: 0x060009D4 RID: 2516 RVA: 0x00018664 File Offset: 0x00016864
		public override Color SeparatorLight
		{
			get
			{
				return Color.DarkGray;
			}
		}

		public override Color RaftingContainerGradientBegin
		{
			get
			{
				return Color.Black;
			}
		}

		public override Color RaftingContainerGradientEnd
		{
			get
			{
				return Color.Black;
			}
		}

		public override Color ToolStripDropDownBackground
		{
			get
			{
			    // This class switches on AdapterContainer.printerCode, not the initializerCode or
			    // m_DefinitionCode read by other schemes. Only the value 1 selects the first
			    // operand. The background is (32,32,32) at 1 and (240,240,240) otherwise, and it
			    // is read anew on every call.
			    return AdapterContainer.printerCode == 1 ? m_AlgoContainer : m_TemplateContainer;
			}
		}

		// Token: 0x170000FF RID: 255
		// (get) Token: 0x060009FB RID: 2555 RVA: 0x00018939 File Offset: 0x00016B39
		public override Color ButtonPressedGradientBegin
		{
			get
			{
			    // The pressed-button stops share one field, so the fill is flat: DarkBlue at 1,
			    // LightBlue otherwise.
			    return AdapterContainer.printerCode == 1 ? m_ConsumerContainer : m_RulesContainer;
			}
		}

		// Token: 0x17000100 RID: 256
		// (get) Token: 0x060009FD RID: 2557 RVA: 0x00018947 File Offset: 0x00016B47
		public override Color ButtonPressedGradientMiddle
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? m_ConsumerContainer : m_RulesContainer;
			}
		}

		// Token: 0x17000101 RID: 257
		// (get) Token: 0x060009FF RID: 2559 RVA: 0x00018955 File Offset: 0x00016B55
		public override Color ButtonPressedGradientEnd
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? m_ConsumerContainer : m_RulesContainer;
			}
		}

		// Token: 0x170000FD RID: 253
		// (get) Token: 0x060009ED RID: 2541 RVA: 0x000186BC File Offset: 0x000168BC
		public override Color ButtonSelectedGradientBegin
		{
			get
			{
			    // wrapperContainer/taskContainer also back MenuItemSelected, so highlighted
			    // buttons and selected menu items share SteelBlue at 1, or LightSkyBlue otherwise.
			    return AdapterContainer.printerCode == 1 ? wrapperContainer : taskContainer;
			}
		}

		// Token: 0x170000FE RID: 254
		// (get) Token: 0x060009EF RID: 2543 RVA: 0x000186CA File Offset: 0x000168CA
		public override Color ButtonSelectedGradientMiddle
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? wrapperContainer : taskContainer;
			}
		}

		// Token: 0x17000102 RID: 258
		// (get) Token: 0x060009F1 RID: 2545 RVA: 0x000186D8 File Offset: 0x000168D8
		public override Color ButtonSelectedGradientEnd
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? wrapperContainer : taskContainer;
			}
		}

		// Token: 0x170000F8 RID: 248
		// (get) Token: 0x060009E1 RID: 2529 RVA: 0x00018698 File Offset: 0x00016898
		public override Color ImageMarginGradientBegin
		{
			get
			{
			    // The three image margin stops and ToolStripBorder use this pair: (32,32,32) at 1,
			    // (223,223,223) otherwise. Changing only one stop turns the flat margin into a
			    // gradient.
			    return AdapterContainer.printerCode == 1 ? m_AttributeContainer : m_IdentifierContainer;
			}
		}

		// Token: 0x17000103 RID: 259
		// (get) Token: 0x060009F3 RID: 2547 RVA: 0x000186E6 File Offset: 0x000168E6
		public override Color ImageMarginGradientMiddle
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? m_AttributeContainer : m_IdentifierContainer;
			}
		}

		// Token: 0x17000104 RID: 260
		// (get) Token: 0x060009F5 RID: 2549 RVA: 0x000186F4 File Offset: 0x000168F4
		public override Color ImageMarginGradientEnd
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? m_AttributeContainer : m_IdentifierContainer;
			}
		}

		public override Color ToolStripBorder
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? m_AttributeContainer : m_IdentifierContainer;
			}
		}

		// Token: 0x170000F9 RID: 249
		// (get) Token: 0x060009E7 RID: 2535 RVA: 0x000186A5 File Offset: 0x000168A5
		public override Color MenuBorder
		{
			get
			{
			    // Menu and menu item borders share candidateContainer/m_SetterContainer. The light
			    // value FromArgb(170,170,255) is opaque, with alpha 255.
			    return AdapterContainer.printerCode == 1 ? candidateContainer : m_SetterContainer;
			}
		}

		// Token: 0x17000105 RID: 261
		// (get) Token: 0x060009F7 RID: 2551 RVA: 0x000186FC File Offset: 0x000168FC
		public override Color MenuItemBorder
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? candidateContainer : m_SetterContainer;
			}
		}

		// Token: 0x17000106 RID: 262
		// (get) Token: 0x060009F9 RID: 2553 RVA: 0x0001870A File Offset: 0x0001690A
		public override Color MenuItemPressedGradientBegin
		{
			get
			{
			    // All pressed and selected menu item stops read dicContainer/m_ValueContainer, so
			    // both states share one flat fill. Editing either field changes all four stops.
			    return AdapterContainer.printerCode == 1 ? dicContainer : m_ValueContainer;
			}
		}

		public override Color MenuItemPressedGradientEnd
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? dicContainer : m_ValueContainer;
			}
		}

		// Token: 0x17000109 RID: 265
		// (get) Token: 0x06000A01 RID: 2561 RVA: 0x00018963 File Offset: 0x00016B63
		public override Color MenuItemSelected
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? wrapperContainer : taskContainer;
			}
		}

		// Token: 0x1700010A RID: 266
		// (get) Token: 0x06000A03 RID: 2563 RVA: 0x00018971 File Offset: 0x00016B71
		public override Color MenuItemSelectedGradientBegin
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? dicContainer : m_ValueContainer;
			}
		}

		// Token: 0x1700010B RID: 267
		// (get) Token: 0x06000A05 RID: 2565 RVA: 0x0001897F File Offset: 0x00016B7F
		public override Color MenuItemSelectedGradientEnd
		{
			get
			{
			    return AdapterContainer.printerCode == 1 ? dicContainer : m_ValueContainer;
			}
		}

		// Token: 0x0400033A RID: 826
		private Color candidateContainer = Color.FromArgb(64, 64, 64);

		// Token: 0x04000336 RID: 822
		private Color dicContainer = Color.FromArgb(32, 32, 32);

		// Token: 0x04000338 RID: 824
		private Color m_AttributeContainer = Color.FromArgb(32, 32, 32);

		// Token: 0x04000335 RID: 821
		private Color m_ConsumerContainer = Color.DarkBlue;

		// Token: 0x04000334 RID: 820
		private Color m_RulesContainer = Color.LightBlue;

		// Token: 0x04000333 RID: 819
		private Color taskContainer = Color.LightSkyBlue;

		// Token: 0x08000635 RID: 1589
		private Color m_AlgoContainer = Color.FromArgb(32, 32, 32);

		// Token: 0x04000339 RID: 825
		private Color m_IdentifierContainer = Color.FromArgb(223, 223, 223);

		// Token: 0x04000337 RID: 823
		private Color m_SetterContainer = Color.FromArgb(170, 170, 255);

		// Token: 0x0400033B RID: 827
		private Color m_TemplateContainer = Color.FromArgb(240, 240, 240);

		// Token: 0x0400033C RID: 828
		private Color m_ValueContainer = Color.FromArgb(240, 240, 240);

		// Token: 0x04000331 RID: 817
		private Color wrapperContainer = Color.SteelBlue;
	}
}
