using System.Drawing;
using System.Windows.Forms;
using mentor.Visitors;

namespace mentor.Resolver
{
	// Token: 0x0200004E RID: 78
	internal class CallbackMapperResolver : ProfessionalColorTable
	{
		// Token: 0x1700009E RID: 158
		// (get) Token: 0x060006E9 RID: 1769 RVA: 0x00011E9A File Offset: 0x0001009A
		public override Color RaftingContainerGradientBegin
		{
			// Rafting and separator colors are fixed and independent of
			// AdapterContainer.initializerCode. Every other override below switches on that value
			// and takes the first operand only when it equals 1.
			get
			{
				return Color.Black;
			}
		}

		// Token: 0x1700009F RID: 159
		// (get) Token: 0x060006EA RID: 1770 RVA: 0x00011EA1 File Offset: 0x000100A1
		public override Color RaftingContainerGradientEnd
		{
			get
			{
				return Color.Black;
			}
		}

		// Token: 0x17000099 RID: 153
		// (get) Token: 0x060006E2 RID: 1762 RVA: 0x00011E5E File Offset: 0x0001005E
		public override Color SeparatorDark
		{
			get
			{
				return Color.Black;
			}
		}

		// Token: 0x1700009A RID: 154
		// (get) Token: 0x060006E3 RID: 1763 RVA: 0x00011E65 File Offset: 0x00010065
		public override Color SeparatorLight
		{
			get
			{
				return Color.DarkGray;
			}
		}

		// Token: 0x170000A3 RID: 163
		// (get) Token: 0x060006FA RID: 1786 RVA: 0x00012014 File Offset: 0x00010214
		public override Color ButtonPressedGradientBegin
		{
			get
			{
			    // The three pressed-button stops share one field, giving a flat fill: DarkBlue at
			    // 1, LightBlue otherwise.
			    return AdapterContainer.initializerCode == 1 ? infoContainer : m_ReponseContainer;
			}
		}

		// Token: 0x170000A4 RID: 164
		// (get) Token: 0x060006FC RID: 1788 RVA: 0x00012022 File Offset: 0x00010222
		public override Color ButtonPressedGradientMiddle
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? infoContainer : m_ReponseContainer;
			}
		}

		// Token: 0x170000A5 RID: 165
		// (get) Token: 0x060006FE RID: 1790 RVA: 0x00012030 File Offset: 0x00010230
		public override Color ButtonPressedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? infoContainer : m_ReponseContainer;
			}
		}

		// Token: 0x170000A1 RID: 161
		// (get) Token: 0x060006F4 RID: 1780 RVA: 0x00011F91 File Offset: 0x00010191
		public override Color ButtonSelectedGradientBegin
		{
			get
			{
			    // m_ParamContainer/m_RuleContainer also back MenuItemSelected, so a highlighted
			    // button and a selected menu item always share a color: SteelBlue at 1,
			    // LightSkyBlue otherwise.
			    return AdapterContainer.initializerCode == 1 ? m_ParamContainer : m_RuleContainer;
			}
		}

		// Token: 0x170000A2 RID: 162
		// (get) Token: 0x060006F6 RID: 1782 RVA: 0x00011F9F File Offset: 0x0001019F
		public override Color ButtonSelectedGradientMiddle
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_ParamContainer : m_RuleContainer;
			}
		}

		// Token: 0x170000A6 RID: 166
		// (get) Token: 0x06000700 RID: 1792 RVA: 0x00012045 File Offset: 0x00010245
		public override Color ButtonSelectedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_ParamContainer : m_RuleContainer;
			}
		}

		// Token: 0x170000A0 RID: 160
		// (get) Token: 0x060006EE RID: 1774 RVA: 0x00011E8F File Offset: 0x0001008F
		public override Color ImageMarginGradientBegin
		{
			get
			{
			    // The image margin stops and ToolStripBorder all read this pair: (32,32,32) at 1,
			    // (223,223,223) otherwise. Editing _DescriptorContainer changes the margin and the
			    // toolbar border together.
			    return AdapterContainer.initializerCode == 1 ? _DescriptorContainer : stubContainer;
			}
		}

		// Token: 0x170000A7 RID: 167
		// (get) Token: 0x06000702 RID: 1794 RVA: 0x0001205B File Offset: 0x0001025B
		public override Color ImageMarginGradientMiddle
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? _DescriptorContainer : stubContainer;
			}
		}

		// Token: 0x170000A8 RID: 168
		// (get) Token: 0x06000704 RID: 1796 RVA: 0x00012069 File Offset: 0x00010269
		public override Color ImageMarginGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? _DescriptorContainer : stubContainer;
			}
		}

		// Token: 0x170000A9 RID: 169
		// (get) Token: 0x06000706 RID: 1798 RVA: 0x00012077 File Offset: 0x00010277
		public override Color MenuBorder
		{
			get
			{
			    // MenuBorder and MenuItemBorder share this pair. The light value
			    // FromArgb(170,170,255) is opaque because the three-argument overload fixes alpha
			    // at 255.
			    return AdapterContainer.initializerCode == 1 ? m_DatabaseContainer : composerContainer;
			}
		}

		// Token: 0x170000B3 RID: 179
		// (get) Token: 0x0600071E RID: 1822 RVA: 0x00012240 File Offset: 0x00010440
		public override Color MenuItemBorder
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_DatabaseContainer : composerContainer;
			}
		}

		// Token: 0x170000B4 RID: 180
		// (get) Token: 0x06000720 RID: 1824 RVA: 0x0001224E File Offset: 0x0001044E
		public override Color MenuItemPressedGradientBegin
		{
			get
			{
			    // Pressed and selected menu gradients share
			    // _SerializerContainer/m_ObserverContainer, with all stops equal. Both states fill
			    // flat with (32,32,32) at 1, or (240,240,240) otherwise.
			    return AdapterContainer.initializerCode == 1 ? _SerializerContainer : m_ObserverContainer;
			}
		}

		// Token: 0x170000B5 RID: 181
		// (get) Token: 0x06000722 RID: 1826 RVA: 0x0001225C File Offset: 0x0001045C
		public override Color MenuItemPressedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? _SerializerContainer : m_ObserverContainer;
			}
		}

		// Token: 0x170000B6 RID: 182
		// (get) Token: 0x06000724 RID: 1828 RVA: 0x0001226A File Offset: 0x0001046A
		public override Color MenuItemSelected
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_ParamContainer : m_RuleContainer;
			}
		}

		// Token: 0x170000B7 RID: 183
		// (get) Token: 0x06000726 RID: 1830 RVA: 0x00012278 File Offset: 0x00010478
		public override Color MenuItemSelectedGradientBegin
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? _SerializerContainer : m_ObserverContainer;
			}
		}

		// Token: 0x170000B8 RID: 184
		// (get) Token: 0x06000728 RID: 1832 RVA: 0x00012286 File Offset: 0x00010486
		public override Color MenuItemSelectedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? _SerializerContainer : m_ObserverContainer;
			}
		}

		public override Color ToolStripBorder
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? _DescriptorContainer : stubContainer;
			}
		}

		// Token: 0x1700009B RID: 155
		// (get) Token: 0x060006E5 RID: 1765 RVA: 0x00011E7B File Offset: 0x0001007B
		public override Color ToolStripDropDownBackground
		{
			get
			{
			    // This value is evaluated per call, so a change to the setting takes effect the
			    // next time the dropdown background is requested. Its dark value, (32,32,32),
			    // equals the image margin's, so the margin and the dropdown body match in that
			    // palette.
			    return AdapterContainer.initializerCode == 1 ? propertyContainer : m_MapperContainer;
			}
		}

		// Token: 0x04000268 RID: 616
		private Color composerContainer = Color.FromArgb(170, 170, 255);

		// Token: 0x0400025F RID: 607
		private Color _DescriptorContainer = Color.FromArgb(32, 32, 32);

		// Token: 0x04000266 RID: 614
		private Color _SerializerContainer = Color.FromArgb(32, 32, 32);

		// Token: 0x04000261 RID: 609
		private Color infoContainer = Color.DarkBlue;

		// Token: 0x04000265 RID: 613
		private Color m_DatabaseContainer = Color.FromArgb(64, 64, 64);

		// Token: 0x04000262 RID: 610
		private Color m_MapperContainer = Color.FromArgb(240, 240, 240);

		// Token: 0x04000267 RID: 615
		private Color m_ObserverContainer = Color.FromArgb(240, 240, 240);

		// Token: 0x04000269 RID: 617
		private Color m_ParamContainer = Color.SteelBlue;

		// Token: 0x06000730 RID: 1840 RVA: 0x00012303 File Offset: 0x00010503
		private Color m_ReponseContainer = Color.LightBlue;

		// Token: 0x0400026A RID: 618
		private Color m_RuleContainer = Color.LightSkyBlue;

		// Token: 0x0400025E RID: 606
		private Color propertyContainer = Color.FromArgb(32, 32, 32);

		// Token: 0x0400025C RID: 604
		private Color stubContainer = Color.FromArgb(223, 223, 223);
	}
}
