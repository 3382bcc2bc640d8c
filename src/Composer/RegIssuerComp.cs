using System.Drawing;
using System.Windows.Forms;
using mentor.Visitors;

namespace mentor.Composer
{
	// Token: 0x02000011 RID: 17
	internal class RegIssuerComp : ProfessionalColorTable
	{
		// Token: 0x17000039 RID: 57
		// (get) Token: 0x060002C0 RID: 704 RVA: 0x000066CF File Offset: 0x000048CF
		public override Color ToolStripDropDownBackground
		{
			// Every getter here re-reads AdapterContainer.initializerCode on each call instead of
			// caching it, so a changed setting shows the next time the renderer asks for a color.
			// Only the value 1 selects the first, darker operand. Any other value selects the
			// second.
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_InvocationProcessor : dispatcherProcessor;
			}
		}

		// Token: 0x1700003A RID: 58
		// (get) Token: 0x060002C1 RID: 705 RVA: 0x000066DD File Offset: 0x000048DD
		public override Color ImageMarginGradientBegin
		{
			get
			{
			    // Begin, Middle and End return the same pair, so the image margin is drawn flat:
			    // (32,32,32) with the setting at 1, (223,223,223) otherwise. Changing only one of
			    // the three stops turns the margin into a gradient.
			    return AdapterContainer.initializerCode == 1 ? readerProcessor : instanceProcessor;
			}
		}

		// Token: 0x1700003B RID: 59
		// (get) Token: 0x060002C2 RID: 706 RVA: 0x000066EB File Offset: 0x000048EB
		public override Color ImageMarginGradientMiddle
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? readerProcessor : instanceProcessor;
			}
		}

		// Token: 0x1700003C RID: 60
		// (get) Token: 0x060002C3 RID: 707 RVA: 0x000066F9 File Offset: 0x000048F9
		public override Color ImageMarginGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? readerProcessor : instanceProcessor;
			}
		}

		// Token: 0x1700003D RID: 61
		// (get) Token: 0x060002C4 RID: 708 RVA: 0x00006707 File Offset: 0x00004907
		public override Color MenuItemBorder
		{
			get
			{
			    // MenuItemBorder and MenuBorder share this pair, so editing mockProcessor or
			    // m_MessageProcessor recolors both borders together.
			    return AdapterContainer.initializerCode == 1 ? mockProcessor : m_MessageProcessor;
			}
		}

		// Token: 0x1700003E RID: 62
		// (get) Token: 0x060002C5 RID: 709 RVA: 0x00006715 File Offset: 0x00004915
		public override Color MenuBorder
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? mockProcessor : m_MessageProcessor;
			}
		}

		// Token: 0x1700003F RID: 63
		// (get) Token: 0x060002C6 RID: 710 RVA: 0x00006723 File Offset: 0x00004923
		public override Color MenuItemSelected
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? _ServiceProcessor : m_RegProcessor;
			}
		}

		// Token: 0x17000040 RID: 64
		// (get) Token: 0x060002C7 RID: 711 RVA: 0x00006731 File Offset: 0x00004931
		public override Color MenuItemPressedGradientBegin
		{
			get
			{
			    // Both pressed stops read one field, giving a flat fill. Color.FromArgb with three
			    // arguments yields an opaque color with alpha 255.
			    return AdapterContainer.initializerCode == 1 ? accountProcessor : modelProcessor;
			}
		}

		// Token: 0x17000041 RID: 65
		// (get) Token: 0x060002C8 RID: 712 RVA: 0x0000673F File Offset: 0x0000493F
		public override Color MenuItemPressedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? accountProcessor : modelProcessor;
			}
		}

		// Token: 0x17000042 RID: 66
		// (get) Token: 0x060002C9 RID: 713 RVA: 0x0000674D File Offset: 0x0000494D
		public override Color MenuItemSelectedGradientBegin
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? methodProcessor : advisorProcessor;
			}
		}

		// Token: 0x17000043 RID: 67
		// (get) Token: 0x060002CA RID: 714 RVA: 0x0000675B File Offset: 0x0000495B
		public override Color MenuItemSelectedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? methodProcessor : advisorProcessor;
			}
		}

		// Token: 0x04000084 RID: 132
		private Color advisorProcessor = Color.LightBlue;

		// Token: 0x04000081 RID: 129
		private Color _ServiceProcessor = Color.FromArgb(64, 64, 64);

		// Token: 0x04000077 RID: 119
		private Color accountProcessor = Color.FromArgb(32, 32, 32);

		// Token: 0x0400007E RID: 126
		private Color dispatcherProcessor = Color.FromArgb(240, 240, 240);

		// Token: 0x04000078 RID: 120
		private Color instanceProcessor = Color.FromArgb(223, 223, 223);

		// Token: 0x04000080 RID: 128
		private Color m_AttrProcessor = Color.FromArgb(64, 64, 64);

		// Token: 0x04000086 RID: 134
		private Color m_MessageProcessor = Color.FromArgb(64, 64, 64);

		// Token: 0x0400007D RID: 125
		private Color m_ProcessProcessor = Color.LightBlue;

		// Token: 0x0400007F RID: 127
		private Color m_RegProcessor = Color.LightBlue;

		// Token: 0x0400007C RID: 124
		private Color m_InvocationProcessor = Color.FromArgb(32, 32, 32);

		// Token: 0x04000083 RID: 131
		private Color methodProcessor = Color.FromArgb(32, 32, 32);

		// Token: 0x0400007A RID: 122
		private Color mockProcessor = Color.SteelBlue;

		// Token: 0x04000079 RID: 121
		private Color modelProcessor = Color.FromArgb(240, 240, 240);

		// Token: 0x0400007B RID: 123
		private Color readerProcessor = Color.FromArgb(32, 32, 32);
	}
}
