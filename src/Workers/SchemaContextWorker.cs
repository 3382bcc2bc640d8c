using System.Drawing;
using System.Windows.Forms;
using mentor.Visitors;

namespace mentor.Workers
{
	// Token: 0x02000030 RID: 48
	internal class SchemaContextWorker : ProfessionalColorTable
	{
		// Token: 0x17000069 RID: 105
		// (get) Token: 0x060004D7 RID: 1239 RVA: 0x0000AB95 File Offset: 0x00008D95
		public override Color RaftingContainerGradientBegin
		{
			// Rafting and separator colors are constants and ignore
			// AdapterContainer.initializerCode, so they look the same in both palettes. Properties
			// not overridden here keep the base ProfessionalColorTable values and do not follow
			// the setting either.
			get
			{
				return Color.Black;
			}
		}

		// Token: 0x1700006A RID: 106
		// (get) Token: 0x060004D8 RID: 1240 RVA: 0x0000AB9C File Offset: 0x00008D9C
		public override Color RaftingContainerGradientEnd
		{
			get
			{
				return Color.Black;
			}
		}

		// Token: 0x17000064 RID: 100
		// (get) Token: 0x060004D0 RID: 1232 RVA: 0x0000AB59 File Offset: 0x00008D59
		public override Color SeparatorDark
		{
			get
			{
				return Color.Black;
			}
		}

		// Token: 0x17000065 RID: 101
		// (get) Token: 0x060004D1 RID: 1233 RVA: 0x0000AB60 File Offset: 0x00008D60
		public override Color SeparatorLight
		{
			// DarkGray against the Black SeparatorDark keeps the separator's two lines
			// distinguishable in either palette.
			get
			{
				return Color.DarkGray;
			}
		}

		// Token: 0x17000071 RID: 113
		// (get) Token: 0x060004F7 RID: 1271 RVA: 0x0000B172 File Offset: 0x00009372
		public override Color ButtonPressedBorder
		{
			get
			{
			    // ButtonPressedBorder, MenuBorder and MenuItemBorder all read
			    // m_FieldProcessor/getterProcessor, so changing either field recolors all three.
			    // Only the value 1 picks SteelBlue; every other value picks Black.
			    return AdapterContainer.initializerCode == 1 ? m_FieldProcessor : getterProcessor;
			}
		}

		// Token: 0x17000074 RID: 116
		// (get) Token: 0x06000508 RID: 1288 RVA: 0x0000B2EB File Offset: 0x000094EB
		public override Color ButtonPressedGradientBegin
		{
			get
			{
			    // All three pressed-button stops return the same field, so the fill is flat:
			    // (64,64,64) when the setting is 1, LightBlue otherwise.
			    return AdapterContainer.initializerCode == 1 ? m_ProxyProcessor : _ComparatorProcessor;
			}
		}

		// Token: 0x17000075 RID: 117
		// (get) Token: 0x0600050A RID: 1290 RVA: 0x0000B2F9 File Offset: 0x000094F9
		public override Color ButtonPressedGradientMiddle
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_ProxyProcessor : _ComparatorProcessor;
			}
		}

		// Token: 0x17000076 RID: 118
		// (get) Token: 0x0600050C RID: 1292 RVA: 0x0000B307 File Offset: 0x00009507
		public override Color ButtonPressedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_ProxyProcessor : _ComparatorProcessor;
			}
		}

		// Token: 0x17000072 RID: 114
		// (get) Token: 0x060004F9 RID: 1273 RVA: 0x0000B180 File Offset: 0x00009380
		public override Color ButtonSelectedGradientBegin
		{
			get
			{
			    // This pair also backs MenuItemSelected, so a highlighted button and a selected
			    // menu item share one color.
			    return AdapterContainer.initializerCode == 1 ? m_BroadcasterProcessor : m_WorkerProcessor;
			}
		}

		// Token: 0x17000073 RID: 115
		// (get) Token: 0x060004FB RID: 1275 RVA: 0x0000B18E File Offset: 0x0000938E
		public override Color ButtonSelectedGradientMiddle
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_BroadcasterProcessor : m_WorkerProcessor;
			}
		}

		// Token: 0x1700007B RID: 123
		// (get) Token: 0x0600051B RID: 1307 RVA: 0x0000B440 File Offset: 0x00009640
		public override Color ButtonSelectedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_BroadcasterProcessor : m_WorkerProcessor;
			}
		}

		// Token: 0x06000519 RID: 1305 RVA: 0x0000B43E File Offset: 0x0000963E
		public override Color ImageMarginGradientBegin
		{
			get
			{
			    // The image margin stops and ToolStripBorder all read
			    // callbackProcessor/_HelperProcessor: (32,32,32) at 1 and (223,223,223) otherwise.
			    // Editing either field moves the margin and the toolbar border together.
			    return AdapterContainer.initializerCode == 1 ? callbackProcessor : _HelperProcessor;
			}
		}

		// Token: 0x19000003 RID: 3
		// (get) Token: 0x06000523 RID: 1315 RVA: 0x0000B502 File Offset: 0x00009702
		public override Color ImageMarginGradientMiddle
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? callbackProcessor : _HelperProcessor;
			}
		}

		// Token: 0x19000004 RID: 4
		// (get) Token: 0x06000525 RID: 1317 RVA: 0x0000B510 File Offset: 0x00009710
		public override Color ImageMarginGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? callbackProcessor : _HelperProcessor;
			}
		}

		// Token: 0x1700006F RID: 111
		// (get) Token: 0x060004ED RID: 1261 RVA: 0x0000B0C2 File Offset: 0x000092C2
		public override Color MenuBorder
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_FieldProcessor : getterProcessor;
			}
		}

		// Token: 0x1700007C RID: 124
		// (get) Token: 0x0600051D RID: 1309 RVA: 0x0000B44E File Offset: 0x0000964E
		public override Color MenuItemBorder
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_FieldProcessor : getterProcessor;
			}
		}

		// Token: 0x1700007D RID: 125
		// (get) Token: 0x0600051F RID: 1311 RVA: 0x0000B45C File Offset: 0x0000965C
		public override Color MenuItemPressedGradientBegin
		{
			get
			{
			    // Pressed and selected menu item gradients share
			    // configurationProcessor/registryProcessor at every stop. Both states therefore
			    // show one flat fill: (32,32,32) at 1, (240,240,240) otherwise.
			    return AdapterContainer.initializerCode == 1 ? configurationProcessor : registryProcessor;
			}
		}

		// Token: 0x1700007E RID: 126
		// (get) Token: 0x06000521 RID: 1313 RVA: 0x0000B46A File Offset: 0x0000966A
		public override Color MenuItemPressedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? configurationProcessor : registryProcessor;
			}
		}

		// Token: 0x1700007F RID: 127
		// (get) Token: 0x06000527 RID: 1319 RVA: 0x0000B518 File Offset: 0x00009718
		public override Color MenuItemSelected
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_BroadcasterProcessor : m_WorkerProcessor;
			}
		}

		// Token: 0x17000080 RID: 128
		// (get) Token: 0x06000529 RID: 1321 RVA: 0x0000B526 File Offset: 0x00009726
		public override Color MenuItemSelectedGradientBegin
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? configurationProcessor : registryProcessor;
			}
		}

		// Token: 0x17000081 RID: 129
		// (get) Token: 0x0600052B RID: 1323 RVA: 0x0000B534 File Offset: 0x00009734
		public override Color MenuItemSelectedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? configurationProcessor : registryProcessor;
			}
		}

		// Token: 0x17000066 RID: 102
		// (get) Token: 0x060004E7 RID: 1255 RVA: 0x0000B08C File Offset: 0x0000928C
		public override Color ToolStripBorder
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? callbackProcessor : _HelperProcessor;
			}
		}

		// Token: 0x17000068 RID: 104
		// (get) Token: 0x060004D3 RID: 1235 RVA: 0x0000AB78 File Offset: 0x00008D78
		public override Color ToolStripDropDownBackground
		{
			get
			{
			    // The dropdown background is evaluated on each call like every switching getter
			    // here, so a changed setting appears the next time it is requested: (32,32,32) at
			    // 1, (240,240,240) otherwise.
			    return AdapterContainer.initializerCode == 1 ? importerProcessor : pageProcessor;
			}
		}

		// Token: 0x040001D4 RID: 468
		private Color _HelperProcessor = Color.FromArgb(223, 223, 223);

		// Token: 0x040001D5 RID: 469
		private Color callbackProcessor = Color.FromArgb(32, 32, 32);

		// Token: 0x040001D7 RID: 471
		private Color configurationProcessor = Color.FromArgb(32, 32, 32);

		// Token: 0x040001DA RID: 474
		private Color _ComparatorProcessor = Color.LightBlue;

		// Token: 0x040001D2 RID: 466
		private Color registryProcessor = Color.FromArgb(240, 240, 240);

		// Token: 0x040001DE RID: 478
		private Color getterProcessor = Color.Black;

		// Token: 0x040001DD RID: 477
		private Color m_FieldProcessor = Color.SteelBlue;

		// Token: 0x040001DC RID: 476
		private Color m_ProxyProcessor = Color.FromArgb(64, 64, 64);

		// Token: 0x040001D6 RID: 470
		private Color m_BroadcasterProcessor = Color.FromArgb(64, 64, 64);

		// Token: 0x040001D9 RID: 473
		private Color m_WorkerProcessor = Color.LightBlue;

		// Token: 0x040001D1 RID: 465
		private Color importerProcessor = Color.FromArgb(32, 32, 32);

		// Token: 0x040001D3 RID: 467
		private Color pageProcessor = Color.FromArgb(240, 240, 240);
	}
}
