using System.Drawing;
using System.Windows.Forms;
using mentor.Visitors;

namespace mentor.Consumers
{
	// Token: 0x0200001A RID: 26
	internal class ProcConsumer : ProfessionalColorTable
	{
		// Token: 0x17000047 RID: 71
		// (get) Token: 0x06000310 RID: 784 RVA: 0x00006B4A File Offset: 0x00004D4A
		public override Color SeparatorDark
		{
			// Separator and rafting colors are fixed and ignore AdapterContainer.initializerCode,
			// so they stay the same in both palettes. Properties not overridden here keep the base
			// ProfessionalColorTable values.
			get
			{
				return Color.Black;
			}
		}

		// Token: 0x17000048 RID: 72
		// (get) Token: 0x06000311 RID: 785 RVA: 0x00006B51 File Offset: 0x00004D51
		public override Color SeparatorLight
		{
			get
			{
				return Color.DarkGray;
			}
		}

		// Token: 0x1700004C RID: 76
		// (get) Token: 0x06000337 RID: 823 RVA: 0x00006DCF File Offset: 0x00004FCF
		public override Color RaftingContainerGradientBegin
		{
			get
			{
				return Color.Black;
			}
		}

		// Token: 0x1700004D RID: 77
		// (get) Token: 0x06000338 RID: 824 RVA: 0x00006DD6 File Offset: 0x00004FD6
		public override Color RaftingContainerGradientEnd
		{
			get
			{
				return Color.Black;
			}
		}

		public override Color ImageMarginGradientBegin
		{
			get
			{
			    // The three image margin stops and ToolStripBorder read this pair:
			    // singletonProcessor (32,32,32) when the setting is exactly 1, and
			    // annotationProcessor (223,223,223) for any other value. Keep the three stops
			    // equal or the margin becomes a gradient.
			    return AdapterContainer.initializerCode == 1 ? singletonProcessor : annotationProcessor;
			}
		}

		public override Color ImageMarginGradientMiddle
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? singletonProcessor : annotationProcessor;
			}
		}

		public override Color ImageMarginGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? singletonProcessor : annotationProcessor;
			}
		}

		public override Color ButtonPressedBorder
		{
			get
			{
			    // ButtonPressedBorder, MenuItemBorder and MenuBorder all read
			    // bridgeContainer/_MappingContainer, so editing either field recolors all three
			    // borders together.
			    return AdapterContainer.initializerCode == 1 ? bridgeContainer : _MappingContainer;
			}
		}

		public override Color ButtonSelectedGradientBegin
		{
			get
			{
			    // Begin, Middle and End return the same field, so the selected-button fill is
			    // flat.
			    return AdapterContainer.initializerCode == 1 ? m_ListenerContainer : m_VisitorContainer;
			}
		}

		public override Color ButtonSelectedGradientMiddle
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_ListenerContainer : m_VisitorContainer;
			}
		}

		public override Color ButtonSelectedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_ListenerContainer : m_VisitorContainer;
			}
		}

		public override Color ButtonPressedGradientBegin
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_InterpreterContainer : m_IssuerContainer;
			}
		}

		public override Color ButtonPressedGradientMiddle
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_InterpreterContainer : m_IssuerContainer;
			}
		}

		public override Color ButtonPressedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_InterpreterContainer : m_IssuerContainer;
			}
		}

		public override Color ToolStripBorder
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? singletonProcessor : annotationProcessor;
			}
		}

		// Token: 0x1700004F RID: 79
		// (get) Token: 0x06000342 RID: 834 RVA: 0x00006E3D File Offset: 0x0000503D
		public override Color MenuItemBorder
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? bridgeContainer : _MappingContainer;
			}
		}

		// Token: 0x17000051 RID: 81
		// (get) Token: 0x06000346 RID: 838 RVA: 0x00006E4F File Offset: 0x0000504F
		public override Color MenuBorder
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? bridgeContainer : _MappingContainer;
			}
		}

		// Token: 0x17000052 RID: 82
		// (get) Token: 0x06000348 RID: 840 RVA: 0x00006E61 File Offset: 0x00005061
		public override Color MenuItemSelected
		{
			get
			{
			    // MenuItemSelected uses its own pair, m_ContextContainer/m_ManagerContainer,
			    // separate from the gradient stops below. The solid selection color and the
			    // gradients are therefore edited independently.
			    return AdapterContainer.initializerCode == 1 ? m_ContextContainer : m_ManagerContainer;
			}
		}

		// Token: 0x17000053 RID: 83
		// (get) Token: 0x0600034A RID: 842 RVA: 0x00006E73 File Offset: 0x00005073
		public override Color MenuItemPressedGradientBegin
		{
			get
			{
			    // All four menu item pressed and selected stops read this pair, so pressed and
			    // highlighted items share one flat fill. Changing m_ProcProcessor or
			    // resolverContainer affects all four.
			    return AdapterContainer.initializerCode == 1 ? m_ProcProcessor : resolverContainer;
			}
		}

		// Token: 0x17000054 RID: 84
		// (get) Token: 0x0600034C RID: 844 RVA: 0x00006E84 File Offset: 0x00005084
		public override Color MenuItemPressedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_ProcProcessor : resolverContainer;
			}
		}

		// Token: 0x17000055 RID: 85
		// (get) Token: 0x0600034E RID: 846 RVA: 0x00006E95 File Offset: 0x00005095
		public override Color MenuItemSelectedGradientBegin
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_ProcProcessor : resolverContainer;
			}
		}

		// Token: 0x17000056 RID: 86
		// (get) Token: 0x06000350 RID: 848 RVA: 0x00006EA6 File Offset: 0x000050A6
		public override Color MenuItemSelectedGradientEnd
		{
			get
			{
			    return AdapterContainer.initializerCode == 1 ? m_ProcProcessor : resolverContainer;
			}
		}

		// Token: 0x17000049 RID: 73
		// (get) Token: 0x06000313 RID: 787 RVA: 0x00006B63 File Offset: 0x00004D63
		public override Color ToolStripDropDownBackground
		{
			get
			{
			    // This value is re-read on every call, so a dropdown painted after the setting
			    // changes uses the new background: (32,32,32) at 1, (240,240,240) otherwise.
			    return AdapterContainer.initializerCode == 1 ? queueProcessor : poolProcessor;
			}
		}

		// Token: 0x0400009F RID: 159
		private Color bridgeContainer = Color.SteelBlue;

		// Token: 0x040000A3 RID: 163
		private Color _MappingContainer = Color.Black;

		// Token: 0x0400009E RID: 158
		private Color m_ManagerContainer = Color.LightBlue;

		// Token: 0x0400009D RID: 157
		private Color m_ContextContainer = Color.FromArgb(64, 64, 64);

		// Token: 0x0400009A RID: 154
		private Color m_IssuerContainer = Color.FromArgb(64, 64, 64);

		// Token: 0x08000396 RID: 918
		private Color m_InterpreterContainer = Color.FromArgb(64, 64, 64);

		// Token: 0x04000096 RID: 150
		private Color m_ListenerContainer = Color.FromArgb(64, 64, 64);

		// Token: 0x04000098 RID: 152
		private Color m_ProcProcessor = Color.FromArgb(32, 32, 32);

		// Token: 0x0400099B RID: 155
		private Color m_VisitorContainer = Color.FromArgb(64, 64, 64);

		// Token: 0x04000095 RID: 149
		private Color poolProcessor = Color.FromArgb(240, 240, 240);

		// Token: 0x0400009C RID: 156
		private Color resolverContainer = Color.FromArgb(64, 64, 64);

		// Token: 0x04000094 RID: 148
		private Color queueProcessor = Color.FromArgb(32, 32, 32);

		// Token: 0x04000097 RID: 151
		private Color singletonProcessor = Color.FromArgb(32, 32, 32);

		// Token: 0x0400009B RID: 155
		private Color annotationProcessor = Color.FromArgb(223, 223, 223);
	}
}
