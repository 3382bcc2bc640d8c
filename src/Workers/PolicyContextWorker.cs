using System.Drawing;
using System.Windows.Forms;
using mentor.Visitors;

namespace mentor.Workers
{
	// Token: 0x02000051 RID: 81
	internal class PolicyContextWorker : ProfessionalColorTable
	{
		// Token: 0x170000E8 RID: 232
		// (get) Token: 0x060007E2 RID: 2018 RVA: 0x00013893 File Offset: 0x00011A93
		public override Color SeparatorDark
		{
			// Separator and rafting colors are constants and stay the same in both palettes.
			get
			{
				return Color.Black;
			}
		}

		// Token: 0x170000E9 RID: 233
		// (get) Token: 0x060007E3 RID: 2019 RVA: 0x0001389A File Offset: 0x00011A9A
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

		// Token: 0x170000F9 RID: 249
		// (get) Token: 0x0600080A RID: 2058 RVA: 0x00013D70 File Offset: 0x00011F70
		public override Color ButtonPressedGradientBegin
		{
			get
			{
			    // This class switches on AdapterContainer.m_DefinitionCode rather than the
			    // initializerCode read by the other schemes, so it follows whatever that field
			    // holds. Only the value 1 selects the first operand. The pressed fill is flat:
			    // (32,32,32) at 1, LightBlue otherwise.
			    return AdapterContainer.m_DefinitionCode == 1 ? m_ContainerContainer : codeContainer;
			}
		}

		// Token: 0x170000FA RID: 250
		// (get) Token: 0x0600080C RID: 2060 RVA: 0x00013D7E File Offset: 0x00011F7E
		public override Color ButtonPressedGradientMiddle
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? m_ContainerContainer : codeContainer;
			}
		}

		// Token: 0x170000FB RID: 251
		// (get) Token: 0x0600080E RID: 2062 RVA: 0x00013D8C File Offset: 0x00011F8C
		public override Color ButtonPressedGradientEnd
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? m_ContainerContainer : codeContainer;
			}
		}

		// Token: 0x170000EF RID: 239
		// (get) Token: 0x060007F6 RID: 2038 RVA: 0x00013BF5 File Offset: 0x00011DF5
		public override Color ButtonSelectedGradientBegin
		{
			get
			{
			    // _ClassContainer/m_ProcessorContainer also back MenuItemSelected, so a
			    // highlighted button and a selected menu item share (64,64,64) at 1, or LightCyan
			    // otherwise.
			    return AdapterContainer.m_DefinitionCode == 1 ? _ClassContainer : m_ProcessorContainer;
			}
		}

		// Token: 0x170000F0 RID: 240
		// (get) Token: 0x060007F8 RID: 2040 RVA: 0x00013C03 File Offset: 0x00011E03
		public override Color ButtonSelectedGradientMiddle
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? _ClassContainer : m_ProcessorContainer;
			}
		}

		// Token: 0x170000F1 RID: 241
		// (get) Token: 0x060007FA RID: 2042 RVA: 0x00013C11 File Offset: 0x00011E11
		public override Color ButtonSelectedGradientEnd
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? _ClassContainer : m_ProcessorContainer;
			}
		}

		// Token: 0x170000FC RID: 252
		// (get) Token: 0x06000810 RID: 2064 RVA: 0x00013D9A File Offset: 0x00011F9A
		public override Color ImageMarginGradientBegin
		{
			get
			{
			    // The image margin stops and ToolStripBorder share this pair: (32,32,32) at 1,
			    // (223,223,223) otherwise. Keep the three stops equal to keep the margin flat.
			    return AdapterContainer.m_DefinitionCode == 1 ? m_ClientContainer : stateContainer;
			}
		}

		// Token: 0x170000FD RID: 253
		// (get) Token: 0x06000812 RID: 2066 RVA: 0x00013DA8 File Offset: 0x00011FA8
		public override Color ImageMarginGradientMiddle
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? m_ClientContainer : stateContainer;
			}
		}

		// Token: 0x170000FE RID: 254
		// (get) Token: 0x06000814 RID: 2068 RVA: 0x00013DB6 File Offset: 0x00011FB6
		public override Color ImageMarginGradientEnd
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? m_ClientContainer : stateContainer;
			}
		}

		// Token: 0x170000F4 RID: 244
		// (get) Token: 0x06000800 RID: 2048 RVA: 0x00013CBD File Offset: 0x00011EBD
		public override Color MenuBorder
		{
			get
			{
			    // MenuBorder and MenuItemBorder share errorContainer/prototypeContainer. The light
			    // value FromArgb(170,170,255) is opaque because the three-argument overload sets
			    // alpha to 255.
			    return AdapterContainer.m_DefinitionCode == 1 ? errorContainer : prototypeContainer;
			}
		}

		// Token: 0x170000FF RID: 255
		// (get) Token: 0x06000816 RID: 2070 RVA: 0x00013DC4 File Offset: 0x00011FC4
		public override Color MenuItemBorder
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? errorContainer : prototypeContainer;
			}
		}

		// Token: 0x17000100 RID: 256
		// (get) Token: 0x06000818 RID: 2072 RVA: 0x00013DD2 File Offset: 0x00011FD2
		public override Color MenuItemPressedGradientBegin
		{
			get
			{
			    // Pressed and selected menu item gradients use the same pair at every stop. Both
			    // states show one flat color: (32,32,32) at 1, (240,240,240) otherwise.
			    return AdapterContainer.m_DefinitionCode == 1 ? m_ExpressionContainer : tagContainer;
			}
		}

		// Token: 0x17000101 RID: 257
		// (get) Token: 0x0600081A RID: 2074 RVA: 0x00013DE0 File Offset: 0x00011FE0
		public override Color MenuItemPressedGradientEnd
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? m_ExpressionContainer : tagContainer;
			}
		}

		// Token: 0x17000105 RID: 261
		// (get) Token: 0x06000822 RID: 2082 RVA: 0x00013E5E File Offset: 0x0001205E
		public override Color MenuItemSelected
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? _ClassContainer : m_ProcessorContainer;
			}
		}

		// Token: 0x17000106 RID: 262
		// (get) Token: 0x06000824 RID: 2084 RVA: 0x00013E6C File Offset: 0x0001206C
		public override Color MenuItemSelectedGradientBegin
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? m_ExpressionContainer : tagContainer;
			}
		}

		// Token: 0x17000107 RID: 263
		// (get) Token: 0x06000826 RID: 2086 RVA: 0x00013E7A File Offset: 0x0001207A
		public override Color MenuItemSelectedGradientEnd
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? m_ExpressionContainer : tagContainer;
			}
		}

		// Token: 0x170000F5 RID: 245
		// (get) Token: 0x060007FC RID: 2044 RVA: 0x00013CCB File Offset: 0x00011ECB
		public override Color ToolStripBorder
		{
			get
			{
			    return AdapterContainer.m_DefinitionCode == 1 ? m_ClientContainer : stateContainer;
			}
		}

		// Token: 0x170000F7 RID: 247
		// (get) Token: 0x06000806 RID: 2054 RVA: 0x00013D49 File Offset: 0x00011F49
		public override Color ToolStripDropDownBackground
		{
			get
			{
			    // This value is re-read on every call, so the dropdown picks up a change to
			    // m_DefinitionCode the next time its background is requested.
			    return AdapterContainer.m_DefinitionCode == 1 ? repositoryContainer : merchantContainer;
			}
		}

		// Token: 0x0400029D RID: 669
		private Color codeContainer = Color.LightBlue;

		// Token: 0x08000489 RID: 1161
		private Color errorContainer = Color.FromArgb(64, 64, 64);

		// Token: 0x0400029A RID: 666
		private Color _ClassContainer = Color.FromArgb(64, 64, 64);

		// Token: 0x0400029B RID: 667
		private Color m_ContainerContainer = Color.FromArgb(32, 32, 32);

		// Token: 0x0400029E RID: 670
		private Color prototypeContainer = Color.FromArgb(170, 170, 255);

		// Token: 0x04000298 RID: 664
		private Color m_ClientContainer = Color.FromArgb(32, 32, 32);

		// Token: 0x04000296 RID: 662
		private Color merchantContainer = Color.FromArgb(240, 240, 240);

		// Token: 0x0400029C RID: 668
		private Color tagContainer = Color.FromArgb(240, 240, 240);

		// Token: 0x0400029F RID: 671
		private Color m_ExpressionContainer = Color.FromArgb(32, 32, 32);

		// Token: 0x04000299 RID: 665
		private Color m_ProcessorContainer = Color.LightCyan;

		// Token: 0x04000295 RID: 661
		private Color repositoryContainer = Color.FromArgb(32, 32, 32);

		// Token: 0x04000297 RID: 663
		private Color stateContainer = Color.FromArgb(223, 223, 223);
	}
}
