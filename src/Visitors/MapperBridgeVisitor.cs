/*
 * Builds a fixed-size dialog in which the user ticks products, grouped by exchange with one tab
 * and one tree per exchange, and keeps the ticked set in the static m_CreatorExpression array. On
 * Load, CalculateExpression rebuilds the tabs and trees from mdlRunFormula2.Product and pre-ticks
 * products already held in m_CreatorExpression. ChangeExpression, the accept button's handler,
 * writes the ticked nodes back and closes the form. One shared instance is handed out by
 * CollectExpression and cleared when that form closes. Search treats all trees as one flattened
 * list in tab order, with searchPosition holding the flattened index of the current node, kept in
 * step by the tab-enter and node-select handlers.
 */
using System;
using System.Windows.Forms;

namespace mentor.Visitors
{
	internal class MapperBridgeVisitor : Form
	{
		internal TabControl systemExpression;
		internal Button watcherExpression;
		internal Button roleExpression;
		internal Button threadExpression;
		internal Panel publisherExpression;
		private TextBox searchTextBox;
		internal Button m_ValExpression;
		internal Button structExpression;

		private static MapperBridgeVisitor instance;
		/// <summary>
		/// Kept parallel to the tab pages: tree k sits on page k, and both carry k in their Tag. It
		/// starts empty, so the loops over it do nothing before Load.
		/// </summary>
		private mentor.Serialization.StubIssuerDeSerializer[] productTrees = new mentor.Serialization.StubIssuerDeSerializer[0];
		/// <summary>
		/// Flattened index across all trees in tab order, where -1 means before the first node.
		/// </summary>
		private int searchPosition;
		/// <summary>
		/// Static, so the selection outlives each form. Load reads its Length, so it must be
		/// non-null before the form loads; OK replaces it whole.
		/// </summary>
		internal static mentor.Serialization.ListenerAttribute[] m_CreatorExpression;
		protected override void Dispose(bool isitem)
		{
			try
			{
				if (isitem && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(isitem);
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager b = new System.ComponentModel.ComponentResourceManager(typeof(MapperBridgeVisitor));
			systemExpression = new System.Windows.Forms.TabControl();
			watcherExpression = new System.Windows.Forms.Button();
			roleExpression = new System.Windows.Forms.Button();
			threadExpression = new System.Windows.Forms.Button();
			publisherExpression = new System.Windows.Forms.Panel();
			searchTextBox = new System.Windows.Forms.TextBox();
			m_ValExpression = new System.Windows.Forms.Button();
			structExpression = new System.Windows.Forms.Button();
			publisherExpression.SuspendLayout();
			this.SuspendLayout();
			systemExpression.Dock = System.Windows.Forms.DockStyle.Fill;
			systemExpression.ItemSize = new System.Drawing.Size(0, 21);
			systemExpression.Location = new System.Drawing.Point(0, 0);
			systemExpression.Multiline = true;
			systemExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888783230);
			systemExpression.SelectedIndex = 0;
			systemExpression.Size = new System.Drawing.Size(715, 463);
			systemExpression.TabIndex = 1;
			watcherExpression.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			watcherExpression.Image = (System.Drawing.Image)b.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819955357));
			watcherExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			watcherExpression.Location = new System.Drawing.Point(623, 477);
			watcherExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986935235);
			watcherExpression.Size = new System.Drawing.Size(100, 25);
			watcherExpression.TabIndex = 28;
			watcherExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773364259);
			watcherExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			watcherExpression.UseVisualStyleBackColor = true;
			watcherExpression.Click += new System.EventHandler(StopExpression);
			roleExpression.Image = (System.Drawing.Image)b.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(-929956908 ^ -929964228));
			roleExpression.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			roleExpression.Location = new System.Drawing.Point(517, 477);
			roleExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(631920422)) ^ -631927338);
			roleExpression.Size = new System.Drawing.Size(100, 25);
			roleExpression.TabIndex = 27;
			roleExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439751331);
			roleExpression.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			roleExpression.UseVisualStyleBackColor = true;
			roleExpression.Click += new System.EventHandler(ChangeExpression);
			threadExpression.Location = new System.Drawing.Point(385, 477);
			threadExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-662181988 ^ -662265812);
			threadExpression.Size = new System.Drawing.Size(126, 25);
			threadExpression.TabIndex = 30;
			threadExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(2009429965 ^ 2009346051);
			threadExpression.UseVisualStyleBackColor = true;
			threadExpression.Click += new System.EventHandler(OrderExpression);
			publisherExpression.Controls.Add((System.Windows.Forms.Control)systemExpression);
			publisherExpression.Location = new System.Drawing.Point(8, 8);
			publisherExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552965092);
			publisherExpression.Size = new System.Drawing.Size(715, 463);
			publisherExpression.TabIndex = 31;
			searchTextBox.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685917594), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			searchTextBox.Location = new System.Drawing.Point(8, 478);
			searchTextBox.Margin = new System.Windows.Forms.Padding(2);
			searchTextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-67209517 ^ -67218875);
			searchTextBox.Size = new System.Drawing.Size(178, 23);
			searchTextBox.TabIndex = 32;
			searchTextBox.Enter += new System.EventHandler(SearchTextBox_Enter);
			searchTextBox.Leave += new System.EventHandler(SearchTextBox_Leave);
			m_ValExpression.Location = new System.Drawing.Point(191, 477);
			m_ValExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986843493);
			m_ValExpression.Size = new System.Drawing.Size(67, 25);
			m_ValExpression.TabIndex = 33;
			m_ValExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1282978579 ^ 1282994881);
			m_ValExpression.UseVisualStyleBackColor = true;
			m_ValExpression.Click += new System.EventHandler(FindButton_Click);
			structExpression.Location = new System.Drawing.Point(308, 478);
			structExpression.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1837913594 << 1 ^ -619058172);
			structExpression.Size = new System.Drawing.Size(70, 25);
			structExpression.TabIndex = 34;
			structExpression.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654129044);
			structExpression.UseVisualStyleBackColor = true;
			structExpression.Click += new System.EventHandler(SelectAllButton_Click);
			this.AcceptButton = roleExpression;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.CancelButton = watcherExpression;
			this.ClientSize = new System.Drawing.Size(728, 510);
			this.Controls.Add((System.Windows.Forms.Control)structExpression);
			this.Controls.Add((System.Windows.Forms.Control)m_ValExpression);
			this.Controls.Add((System.Windows.Forms.Control)searchTextBox);
			this.Controls.Add((System.Windows.Forms.Control)publisherExpression);
			this.Controls.Add((System.Windows.Forms.Control)watcherExpression);
			this.Controls.Add((System.Windows.Forms.Control)threadExpression);
			this.Controls.Add((System.Windows.Forms.Control)roleExpression);
			this.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(680025811 ^ 680024853), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945893140);
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48924959);
			this.Load += new System.EventHandler(CalculateExpression);
			publisherExpression.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The first form constructed claims the shared slot if it is empty; later forms leave it
		/// as it is.
		/// </summary>
		internal MapperBridgeVisitor()
		{

			InitializeComponent();

			if (instance == null)
				instance = this;
		}

		/// <summary>
		/// Only forms created here get the close hook, so the next call after closing builds a
		/// fresh form. Forms made by the constructor or set through InvokeExpression are not
		/// cleared on close.
		/// </summary>
		internal static MapperBridgeVisitor CollectExpression()
		{
			if (instance == null)
			{
				instance = new MapperBridgeVisitor();
				instance.FormClosed += new FormClosedEventHandler(OnInstanceClosed);
			}

			return instance;
		}
		internal static void InvokeExpression(MapperBridgeVisitor info) => instance = info;

		private static void OnInstanceClosed(object spec, FormClosedEventArgs result)
		{
			instance = null;
		}

		internal void CalculateExpression(object asset, EventArgs attr)
		{
			// The select-all button is hidden when ObserverError.classError is below 200.
			if (ObserverError.classError < 200)
			{
				structExpression.Visible = false;
			}

			if (!AdapterContainer._AttributeCode && mentor.Consumers.AdapterTask._AdvisorTask)
			{
				TopMost = true;
			}

			// Resets search so the next Find starts from the first node.
			searchPosition = -1;

			systemExpression.TabPages.Clear();
			TreeNode b;
			for (int i = 0, m = mdlRunFormula2.Product.Count; i < m; i++)
			{
				// When AdapterContainer._ProducerContainer is set, only products whose ExchangeID
				// equals one of three fixed values are listed; otherwise every product is.
				if (!AdapterContainer._ProducerContainer || mdlRunFormula2.Product[i].ExchangeID == mentor.Definitions.PublisherConsumer.CollectWrapper(2058502531 ^ 2058486329) || mdlRunFormula2.Product[i].ExchangeID == mentor.Definitions.PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064167010) || mdlRunFormula2.Product[i].ExchangeID == mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29052878))
				{
					int o = systemExpression.TabPages.Count, m1;
					// Linear lookup of the tab by name; m1 ends at the matching index, or at o
					// when none matches, which is exactly the index the new tab receives.
					for (m1 = 0; m1 < o; m1++)
					{
						if (systemExpression.TabPages[m1].Name == mdlRunFormula2.Product[i].ExchangeID)
						{
							break;
						}
					}
					if (m1 >= o)
					{
						systemExpression.TabPages.Add(mdlRunFormula2.Product[i].ExchangeID, mdlRunFormula2.Product[i].ExchangeID + mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17117627) + mdlRunFormula2.Product[i].ExchangeSName);

						// Grows the array by one per new tab, keeping it aligned with the pages;
						// with two tabs, m1 is 2 and the array becomes length 3.
						Array.Resize(ref productTrees, m1 + 1);
						productTrees[m1] = new mentor.Serialization.StubIssuerDeSerializer();
						systemExpression.TabPages[m1].Controls.Add(productTrees[m1]);
						productTrees[m1].Tag = m1;
						productTrees[m1].Dock = DockStyle.Fill;
						productTrees[m1].CheckBoxes = true;
						productTrees[m1].ItemHeight = 19;
						productTrees[m1].HideSelection = false;
						productTrees[m1].AfterSelect += new TreeViewEventHandler(ProductTree_AfterSelect);
						systemExpression.TabPages[m1].Tag = m1;
						systemExpression.TabPages[m1].Enter += new EventHandler(ExchangePage_Enter);
					}
					string s;
					// The suffix spans the first and last trade date entries; an empty array gives
					// no suffix.
					if (mdlRunFormula2.Product[i].ProductTradeDate.Length != 0)
					{
						DateTime ag = mdlRunFormula2.Product[i].ProductTradeDate[0].TradeDate;
						DateTime ah = mdlRunFormula2.Product[i].ProductTradeDate[mdlRunFormula2.Product[i].ProductTradeDate.Length - 1].TradeDate;
						s = mentor.Definitions.PublisherConsumer.CollectWrapper(2112102648 ^ -1923836216 ^ -256770458) + AdapterContainer.SearchCode(ag) + mentor.Definitions.PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147827869) + AdapterContainer.SearchCode(ah) + mentor.Definitions.PublisherConsumer.CollectWrapper(848751081 - -329863724 ^ 1178614141);
					}
					else
					{
						s = "";
					}

					// The node key is ProductID, which ChangeExpression later reads back as the
					// product.
					b = productTrees[m1].Nodes.Add(mdlRunFormula2.Product[i].ProductID, mdlRunFormula2.Product[i].ProductID + mentor.Definitions.PublisherConsumer.CollectWrapper(-(-1093534897) ^ 1093545723) + mdlRunFormula2.Product[i].ProductName + s);
					for (int ai = 0; ai < m_CreatorExpression.Length; ai++)
					{
						if (m_CreatorExpression[ai].m_VisitorAttribute == mdlRunFormula2.Product[i].ExchangeID && m_CreatorExpression[ai]._InterpreterAttribute == mdlRunFormula2.Product[i].ProductID)
						{
							b.Checked = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the selection from scratch over top-level nodes only, taking the exchange from
		/// the tab Name, the product from the node key, and ClassType via getProductIndex.
		/// </summary>
		internal void ChangeExpression(object i, EventArgs reg)
		{
			m_CreatorExpression = new mentor.Serialization.ListenerAttribute[0];
			for (int b = 0; b < productTrees.Length; b++)
			{
				for (int c = 0; c < productTrees[b].Nodes.Count; c++)
				{
					if (productTrees[b].Nodes[c].Checked)
					{
						int m = m_CreatorExpression.Length;
						Array.Resize(ref m_CreatorExpression, m + 1);
						m_CreatorExpression[m].m_VisitorAttribute = systemExpression.TabPages[b].Name;
						m_CreatorExpression[m]._InterpreterAttribute = productTrees[b].Nodes[c].Name;
						m_CreatorExpression[m].issuerAttribute = mdlRunFormula2.Product[mdlRunFormula2.getProductIndex(m_CreatorExpression[m]._InterpreterAttribute)].ClassType;
					}
				}
			}
			Close();
		}

		internal void StopExpression(object spec, EventArgs ord)
		{
			Close();
		}

		/// <summary>
		/// Clears every tick without touching m_CreatorExpression; the stored set changes only when
		/// OK is pressed.
		/// </summary>
		internal void OrderExpression(object config, EventArgs token)
		{
			for (int b = 0; b < productTrees.Length; b++)
			{
				for (int c = 0; c < productTrees[b].Nodes.Count; c++)
				{
					productTrees[b].Nodes[c].Checked = false;
				}
			}
		}

		/// <summary>
		/// Case-insensitive substring search on the trimmed text. The first pass takes the first
		/// match after searchPosition; failing that, a wrap pass from the start looks for a match
		/// before it.
		/// </summary>
		private void FindButton_Click(object config, EventArgs visitor)
		{
			string b = searchTextBox.Text.Trim().ToUpper();
			int c = 0, e, i = productTrees.Length;
			for (e = 0; e < i; e++)
			{
				for (int m = 0; m < productTrees[e].Nodes.Count; m++)
				{
					if (c > searchPosition && productTrees[e].Nodes[m].Text.ToUpper().Contains(b))
					{
						systemExpression.SelectedIndex = e;
						productTrees[e].SelectedNode = productTrees[e].Nodes[m];
						searchPosition = c;
						searchTextBox.Focus();
						return;
					}
					c++;
				}
			}
			if (e >= i)
			{
				c = 0;
				for (e = 0; e < i; e++)
				{
					for (int m = 0; m < productTrees[e].Nodes.Count; m++)
					{
						if (c < searchPosition && productTrees[e].Nodes[m].Text.ToUpper().Contains(b))
						{
							systemExpression.SelectedIndex = e;
							productTrees[e].SelectedNode = productTrees[e].Nodes[m];
							searchPosition = c;
							searchTextBox.Focus();
							return;
						}
						c++;
						// Stops the wrap pass on reaching the current node, so a lone match at the
						// current position leaves everything unchanged.
						if (c >= searchPosition)
						{
							return;
						}
					}
				}
			}
		}

		private void ProductTree_AfterSelect(object key, TreeViewEventArgs counter)
		{
			// Flattened index is the node counts of the earlier trees plus this node's Index; with
			// trees of 4 and 3 nodes, picking the second node of tree 1 gives 4 + 1 = 5.
			int b = (int)counter.Node.TreeView.Tag;
			searchPosition = 0;
			for (int c = 0; c < b; c++)
			{
				searchPosition += productTrees[c].Nodes.Count;
			}
			searchPosition += counter.Node.Index;
		}
		private void ExchangePage_Enter(object value, EventArgs result)
		{
			TabPage b = (TabPage)value;
			int c = (int)b.Tag;
			searchPosition = 0;
			for (int e = 0; e < c; e++)
			{
				searchPosition += productTrees[e].Nodes.Count;
			}
			if (productTrees[c].SelectedNode != null)
			{
				searchPosition += productTrees[c].SelectedNode.Index;
			}
			else
			{
				// With no selected node, the position sits one before this tab's first node, so
				// Find starts at that node.
				searchPosition -= 1;
			}
		}
		private void SearchTextBox_Enter(object item, EventArgs b)
		{
			// While the search box has focus, Enter runs Find instead of OK; Leave restores OK.
			AcceptButton = m_ValExpression;
		}

		private void SearchTextBox_Leave(object param, EventArgs cust)
		{
			AcceptButton = roleExpression;
		}

		private void SelectAllButton_Click(object config, EventArgs ivk)
		{
			for (int b = 0; b < productTrees.Length; b++)
			{
				for (int c = 0; c < productTrees[b].Nodes.Count; c++)
				{
					productTrees[b].Nodes[c].Checked = true;
				}
			}
		}
	}
}
