/*
 * Window that lists instrument records from mdlRunFormula2 in a virtual-mode grid. The list is
 * filtered by a row of top buttons matched against ExchangeID, a row of product buttons matched
 * against ProductID, and a search box. VisitStub runs on Load: it restores saved bounds, computes
 * the expiry cutoff, builds the top buttons and selects the first one, which chains LogoutStub
 * into WriteStub. Every later filter change also ends in WriteStub, which refills _QueueProperty,
 * and GetStub reads that list by row index. The search text and last selections live in static
 * fields, so all instances share them. Double-clicking a row opens a CustomerContext window for
 * that instrument, dragging a row starts a copy drag, and AdapterContainer.printerCode drives all
 * colouring through CancelStub.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

using mentor.Managers;

namespace mentor.Wrappers
{
	//合约列表
	internal class CallbackProperty : Form
	{
		/// <summary>
		/// Tag of the selected top-strip button. It is static, so it outlives the form, and
		/// CancelStub compares it with each top button's Tag to decide which one stays highlighted.
		/// </summary>
		private static string registryProperty = "";
		/// <summary>
		/// Tag of the product button clicked last, used only for highlighting in CancelStub.
		/// LogoutStub does not clear it, even though it clears the product filter.
		/// </summary>
		private static string _BroadcasterProperty = "";
		/// <summary>
		/// Trimmed search text. It is static so that VisitStub can put it back into the text box
		/// when a new instance loads.
		/// </summary>
		private static string _ComparatorProperty = "";
		/// <summary>
		/// Top-strip Tag that WriteStub compares with Instrument.ExchangeID. LogoutStub sets it
		/// together with registryProperty.
		/// </summary>
		private static string _FieldProperty = "";
		/// <summary>
		/// ProductID filter used by WriteStub. An empty value means no product filter, and
		/// LogoutStub resets it to empty on every top-strip click.
		/// </summary>
		private static string m_GetterProperty = "";

		/// <summary>
		/// Gate for saving window bounds. It stays false until Shown fires, so the
		/// Top/Left/Width/Height assignments made during Load are not written back into
		/// _VisitorCode by the move and resize handlers.
		/// </summary>
		bool m_PoolProperty = false;
		/// <summary>
		/// Expiry cutoff used by WriteStub. VisitStub raises it to the latest last trade date of
		/// any product and then subtracts _MapperCode days.
		/// </summary>
		DateTime singletonProperty = mdlRunFormula2.SYBeginDate;

		/// <summary>
		/// Entry created in VisitStub and owned by the main client's mapperRepository strip.
		/// DefineStub highlights it on activation, UpdateStub unchecks it on deactivation, and
		/// PublishStub removes it on close.
		/// </summary>
		internal mentor.Composer.MessageIssuerComp m_ConfigurationProperty;

		/// <summary>
		/// Buttons on the top strip, built in VisitStub. The first button is fixed and each of the
		/// rest comes from one _WatcherTemplate entry; their Tags are compared with
		/// registryProperty.
		/// </summary>
		List<ToolStripButton> _WorkerProperty;
		/// <summary>
		/// Product buttons for the current top selection, rebuilt by LogoutStub. Their Tags are
		/// compared with _BroadcasterProperty.
		/// </summary>
		List<ToolStripButton> m_ProxyProperty;
		/// <summary>
		/// Data behind the virtual grid. GetStub indexes it by row index, so it must hold exactly
		/// as many entries as the rows WriteStub adds.
		/// </summary>
		List<struInstrument> _QueueProperty;

		mentor.Pools.TaskInterpreterPool _ProcProperty;
		mentor.Pools.TaskInterpreterPool m_ResolverMapper;

		/// <summary>
		/// Grid with VirtualMode on and no data source: every cell value comes from GetStub.
		/// </summary>
		internal mentor.Pools.PrototypeInterpreterPool listenerMapper = null;

		Panel visitorMapper;
		Label m_InterpreterMapper;
		TextBox m_IssuerMapper;
		Label contextMapper;
		ToolStripButton managerMapper;
		ToolStripButton m_BridgeMapper;
		DataGridViewTextBoxColumn mappingMapper;
		DataGridViewTextBoxColumn propertyMapper;
		DataGridViewTextBoxColumn m_MapperMapper;
		DataGridViewTextBoxColumn _DescriptorMapper;
		DataGridViewTextBoxColumn stubMapper;
		Panel m_SerializerMapper;
		ContextMenuStrip _ObserverMapper;
		ToolStripMenuItem _ParamMapper;
		ToolStripMenuItem _RuleMapper;

		/// <summary>
		/// Builds the controls and registers this form as the shared instance if none exists yet.
		/// Only ResetStub attaches ViewStub, so a form made directly here is not cleared from
		/// _HelperProperty by closing it.
		/// </summary>
		internal CallbackProperty()
		{
			ConnectStub();
			if(_HelperProperty == null)_HelperProperty = this;
		}
        #region 构造函数
        /// <summary>
        /// The instance that ResetStub returns. ViewStub sets it to null when that form closes, and
        /// InterruptStub can replace it.
        /// </summary>
        private static CallbackProperty _HelperProperty = null; //静态全局变量
        /// <summary>
        /// Returns the shared form, creating one on the first call or after the previous one
        /// closed. The new form already registers itself in its constructor, so the assignment here
        /// stores the same object.
        /// </summary>
        internal static CallbackProperty ResetStub()
        {
            if (_HelperProperty == null)
            {
                _HelperProperty = new CallbackProperty();
                _HelperProperty.FormClosed += new FormClosedEventHandler(ViewStub);
            }
            return _HelperProperty;
        }
        /// <summary>
        /// Replaces the shared instance directly, without attaching ViewStub. Passing null makes
        /// the next ResetStub build a new form.
        /// </summary>
        internal static void InterruptStub(CallbackProperty value)
        {
            _HelperProperty = value;
        }
        /// <summary>
        /// Clears the shared reference so that the next ResetStub builds a new form rather than
        /// returning the one that has just closed.
        /// </summary>
        private static void ViewStub(object task, FormClosedEventArgs caller)
        {
            _HelperProperty = null;
        }
        #endregion
        /// <summary>
        /// Load handler. The order matters: CancelStub colours the top buttons, so it must run
        /// after they are built. The final LogoutStub call needs both the buttons and the theme,
        /// and it builds the product strip and fills the grid.
        /// </summary>
        void VisitStub(object value, EventArgs pred)
		{
			// The flag handed to LogoutCode is 1 only under theme 1 and 0 for every other theme
			// value.
			int useDarkMode = Visitors.AdapterContainer.printerCode == 1 ? 1 : 0;
			Visitors.AdapterContainer.LogoutCode(Handle, 20, ref useDarkMode, 4);
			m_ResolverMapper.Renderer = new ToolStripProfessionalRenderer(new mentor.Managers.ParserContainer());
			_ProcProperty.Renderer = new ToolStripProfessionalRenderer(new mentor.Managers.ParserContainer());

			// Reset before the bounds are assigned below. Those assignments raise LocationChanged
			// and Resize, which would otherwise save the values straight back.
			m_PoolProperty = false;

			m_ConfigurationProperty = new mentor.Composer.MessageIssuerComp(Text, 3, 0);
			m_ConfigurationProperty.Owner = mentor.Managers.ManagerDatabase.GetClient().mapperRepository;

			// Stored values of zero or less fall back to defaults. For example, a stored width of
			// 0 gives 800, a stored height of -5 gives 400, and a stored top of 0 stays 0.
			Top = Visitors.AdapterContainer._VisitorCode.m_ManagerAttribute <= 0 ? 0 : Visitors.AdapterContainer._VisitorCode.m_ManagerAttribute;
			Left = Visitors.AdapterContainer._VisitorCode.m_BridgeAttribute <= 0 ? 0 : Visitors.AdapterContainer._VisitorCode.m_BridgeAttribute;
			Width = Visitors.AdapterContainer._VisitorCode.m_PropertyAttribute <= 0 ? 800 : Visitors.AdapterContainer._VisitorCode.m_PropertyAttribute;
			Height = Visitors.AdapterContainer._VisitorCode.m_MappingAttribute <= 0 ? 400 : Visitors.AdapterContainer._VisitorCode.m_MappingAttribute;

			//查找最后一个交易日,并重设时间终点值
			for (int i = 0; i < mdlRunFormula2.Product.Count; i++)
			{
				// Products with no trade dates are skipped, so the index of the last element below
				// is never -1.
				if (mdlRunFormula2.Product[i].ProductTradeDate.Length < 1)
					continue;
				// Keeps the later of the current cutoff and the TradeDate of this product's last
				// entry. With products whose last dates are D1 and D2, D1 earlier than D2, and a
				// start date earlier than both, the loop ends at D2.
				singletonProperty =
					singletonProperty > mdlRunFormula2.Product[i].ProductTradeDate[mdlRunFormula2.Product[i].ProductTradeDate.Length - 1].TradeDate ?
					singletonProperty : mdlRunFormula2.Product[i].ProductTradeDate[mdlRunFormula2.Product[i].ProductTradeDate.Length - 1].TradeDate;
			}
			// Moves the cutoff back _MapperCode days. If the latest date is D and _MapperCode is
			// 10, instruments expiring on or after D minus 10 days pass the expiry test in
			// WriteStub.
			singletonProperty = singletonProperty.AddDays(-Visitors.AdapterContainer._MapperCode);

			m_ProxyProperty = new List<ToolStripButton>();
			_WorkerProperty = new List<ToolStripButton>();

			// Removes the designer button m_BridgeMapper before the generated buttons are added.
			m_ResolverMapper.Items.Clear();

			ToolStripButton butt = new ToolStripButton(mentor.Definitions.PublisherConsumer.CollectWrapper(282535672 ^ 282568822));
			// Assigning Owner places the button on that strip, so no separate Items.Add call is
			// needed.
			butt.Owner = m_ResolverMapper;
			butt.Tag = mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945780122);
			butt.ForeColor = Color.White;
			butt.Click += new EventHandler(LogoutStub);
			// This first button is the one passed to LogoutStub at the end, so every load starts
			// with it selected.
			_WorkerProperty.Add(butt);
			
			for (int i = 0; i < mdlRunFormula2._WatcherTemplate.Length; i++)
			{
				// The button text joins the two attributes, but the Tag holds only
				// m_ProcessAttribute, which LogoutStub copies into the ExchangeID filter.
				ToolStripButton b = new ToolStripButton(mdlRunFormula2._WatcherTemplate[i].m_ProcessAttribute + mdlRunFormula2._WatcherTemplate[i]._MessageAttribute);
				b.Owner = m_ResolverMapper;
				b.Tag = mdlRunFormula2._WatcherTemplate[i].m_ProcessAttribute;
				b.Click += new EventHandler(LogoutStub);
				_WorkerProperty.Add(b);
			}

			// If the stored text differs from the box's text, TextChanged fires MoveStub, and a
			// WriteStub runs right away with the filter values left from earlier. LogoutStub below
			// rebuilds the grid again.
			m_IssuerMapper.Text = _ComparatorProperty;

			// Runs after both button lists exist, because it recolours them.
			CancelStub();
			// Null event args are acceptable here because LogoutStub reads only the sender.
			LogoutStub(butt, null);
		}
		/// <summary>
		/// Uses a Fixed3D grid border only while the form is maximized. It is called from
		/// CancelStub and on every SizeChanged.
		/// </summary>
		internal void PopStub()
		{
			if (WindowState == FormWindowState.Maximized)
			{
				listenerMapper.BorderStyle = BorderStyle.Fixed3D;
			}
			else
			{
				listenerMapper.BorderStyle = BorderStyle.None;
			}
		}
		/// <summary>
		/// Applies the theme in printerCode to the grid, strips, footer and buttons. A value other
		/// than 1 takes the light side of the shared ternaries but skips both blocks below, so the
		/// strips and buttons keep their current colours.
		/// </summary>
		internal void CancelStub()
		{
			PopStub();
			
			ForeColor = Visitors.AdapterContainer.printerCode == 1 ? Color.WhiteSmoke : Color.Black;
			listenerMapper.DefaultCellStyle.BackColor = Visitors.AdapterContainer.printerCode == 1 ? Color.Black : Color.WhiteSmoke;
			listenerMapper.DefaultCellStyle.Font = mdlRunFormula2.TxtFont;
			listenerMapper.DefaultCellStyle.ForeColor =
				Visitors.AdapterContainer.printerCode == 1 ? Color.Silver : Color.Black;
			listenerMapper.GridColor = Visitors.AdapterContainer.printerCode == 1 ? Color.FromArgb(64, 64, 64) : Color.FromArgb(160, 160, 160);
			listenerMapper.BackgroundColor = Visitors.AdapterContainer.printerCode == 1 ? Color.Black : Color.WhiteSmoke;
			listenerMapper.RowTemplate.DefaultCellStyle.SelectionBackColor = Visitors.AdapterContainer.printerCode == 1 ? Color.FromArgb(0, 0, 128) : Color.LightSteelBlue;
			listenerMapper.RowTemplate.DefaultCellStyle.SelectionForeColor = Visitors.AdapterContainer.printerCode == 1 ? Color.WhiteSmoke : Color.Black;
			// Existing rows took their styles from RowTemplate only when they were created, so
			// their selection colours and height are updated one by one.
			for (int i = 0; i < listenerMapper.Rows.Count; i++)
			{
				listenerMapper.Rows[i].DefaultCellStyle.SelectionBackColor = Visitors.AdapterContainer.printerCode == 1 ? Color.FromArgb(0, 0, 128) : Color.LightSteelBlue;
				listenerMapper.Rows[i].DefaultCellStyle.SelectionForeColor = Visitors.AdapterContainer.printerCode == 1 ? Color.WhiteSmoke : Color.Black;
				listenerMapper.Rows[i].Height = mdlRunFormula2.BoardRowHeight;
			}
			listenerMapper.RowTemplate.Height = mdlRunFormula2.BoardRowHeight;
			listenerMapper.ColumnHeadersDefaultCellStyle.Font = mdlRunFormula2.TxtFont;
			listenerMapper.ColumnHeadersHeight = mdlRunFormula2.BoardRowHeight;
			if (Visitors.AdapterContainer.printerCode == 1)
			{
				listenerMapper.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
				// Inside this block the condition is always true, so the header text is
				// WhiteSmoke.
				listenerMapper.ColumnHeadersDefaultCellStyle.ForeColor = Visitors.AdapterContainer.printerCode == 1 ? Color.WhiteSmoke : Color.Black;
				listenerMapper.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.Black;
				listenerMapper.GridColor = Color.FromArgb(64, 64, 64);

				// The chained assignment gives both button strips the same dark gray.
				_ProcProperty.BackColor = m_ResolverMapper.BackColor = Color.FromArgb(64, 64, 64);
				m_SerializerMapper.BackColor = visitorMapper.BackColor = Color.Black;
				m_InterpreterMapper.ForeColor = contextMapper.ForeColor = m_IssuerMapper.ForeColor = Color.White;
				m_IssuerMapper.BackColor = Color.FromArgb(64, 64, 64);
				for (int i = 0; i < _WorkerProperty.Count; i++)
				{
					_WorkerProperty[i].ForeColor = Color.White;
					_WorkerProperty[i].BackColor = Color.FromArgb(64, 64, 64);
					// Re-highlights the current selection so it stays marked after a theme change.
					if (((string)_WorkerProperty[i].Tag) == registryProperty)
					{
						_WorkerProperty[i].BackColor = Color.SteelBlue;
					}
				}
				for (int i = 0; i < m_ProxyProperty.Count; i++)
				{
					m_ProxyProperty[i].ForeColor = Color.White;
					m_ProxyProperty[i].BackColor = Color.FromArgb(64, 64, 64);
					if (((string)m_ProxyProperty[i].Tag) == _BroadcasterProperty)
					{
						m_ProxyProperty[i].BackColor = Color.SteelBlue;
					}
				}
			}
			if (Visitors.AdapterContainer.printerCode == 2)
			{
				listenerMapper.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
				// Inside this block printerCode is 2, so the header text is Black.
				listenerMapper.ColumnHeadersDefaultCellStyle.ForeColor = Visitors.AdapterContainer.printerCode == 1 ? Color.WhiteSmoke : Color.Black;
				listenerMapper.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(224, 224, 224);
				listenerMapper.GridColor = Color.FromArgb(160, 160, 160);

				_ProcProperty.BackColor = m_ResolverMapper.BackColor = Color.FromArgb(224, 224, 224);
				m_SerializerMapper.BackColor = Color.FromArgb(250, 250, 250);
				visitorMapper.BackColor = Color.White;
				m_InterpreterMapper.ForeColor = contextMapper.ForeColor = m_IssuerMapper.ForeColor = Color.Black;
				m_IssuerMapper.BackColor = Color.FromArgb(250, 250, 250);

				for (int i = 0; i < _WorkerProperty.Count; i++)
				{
					_WorkerProperty[i].ForeColor = Color.Black;
					_WorkerProperty[i].BackColor = Color.FromArgb(224, 224, 224);
					if (((string)_WorkerProperty[i].Tag) == registryProperty)
					{
						_WorkerProperty[i].BackColor = Color.LightBlue;
					}
				}
				for (int i = 0; i < m_ProxyProperty.Count; i++)
				{
					m_ProxyProperty[i].ForeColor = Color.Black;
					m_ProxyProperty[i].BackColor = Color.FromArgb(224, 224, 224);
					if (((string)m_ProxyProperty[i].Tag) == _BroadcasterProperty)
					{
						m_ProxyProperty[i].BackColor = Color.LightBlue;
					}
				}
			}
			// ResetStub returns the shared form and creates one if none exists, so InitCode
			// receives the shared form even when this instance is a different one.
			mentor.Visitors.AdapterContainer.InitCode(ResetStub(), Visitors.AdapterContainer.printerCode);
		}

		/// <summary>
		/// Click handler for the top buttons. It stores the Tag both as the highlight key and as
		/// the ExchangeID filter, highlights the clicked button, and rebuilds the product strip
		/// with one button per Product whose ExchangeID equals that Tag. It then clears the product
		/// filter and reloads the grid.
		/// </summary>
		void LogoutStub(object first, System.EventArgs col)
		{
			registryProperty = ((ToolStripButton)first).Tag.ToString();
			_FieldProperty = registryProperty;
			for (int i = 0; i < _WorkerProperty.Count; i++)
			{
				// Resets every top button to the strip colour, so only the clicked button ends up
				// highlighted.
				_WorkerProperty[i].BackColor = m_ResolverMapper.BackColor;
			}
			if (Visitors.AdapterContainer.printerCode == 1)
			{
				((ToolStripButton)first).BackColor = Color.SteelBlue;
			}
			if (Visitors.AdapterContainer.printerCode == 2)
			{
				((ToolStripButton)first).BackColor = Color.LightBlue;
			}

			// The list is replaced even when m_WriterContainer is 3 or 4. In that case the old
			// product buttons are not removed from the strip, but WriteStub hides the strip.
			m_ProxyProperty = new List<ToolStripButton>();
			if (mentor.Visitors.AdapterContainer.m_WriterContainer != 3 && mentor.Visitors.AdapterContainer.m_WriterContainer != 4)
			{
				// Removes the previous product buttons before the new ones take Owner.
				_ProcProperty.Items.Clear();
				for (int i = 0; i < mdlRunFormula2.Product.Count; i++)
				{
					if (mdlRunFormula2.Product[i].ExchangeID == _FieldProperty)
					{
						// The text is ProductID followed by ProductName. The Tag holds only
						// ProductID, which WriteStub compares with Instrument.ProductID.
						ToolStripButton button = new ToolStripButton(mdlRunFormula2.Product[i].ProductID + mdlRunFormula2.Product[i].ProductName);
						if (Visitors.AdapterContainer.printerCode == 1)
						{
							button.ForeColor = Color.White;
							button.BackColor=Color.FromArgb(64, 64, 64);
						}
						if (Visitors.AdapterContainer.printerCode == 2)
						{
							button.ForeColor = Color.Black;
							button.BackColor=Color.FromArgb(224,224,224);
						}
						button.Owner = _ProcProperty;
						button.Tag = mdlRunFormula2.Product[i].ProductID;
						button.Click += new EventHandler(RemoveStub);
						m_ProxyProperty.Add(button);
					}
				}
			}

			// Cleared so that a new top selection shows all of its products until a product button
			// is clicked.
			m_GetterProperty = "";
			WriteStub();
		}
		
		/// <summary>
		/// Product button click. The ProductID Tag becomes both the filter and the highlight key,
		/// all product buttons are reset to the strip colour, the clicked one is highlighted, and
		/// the grid is reloaded.
		/// </summary>
		void RemoveStub(object asset, EventArgs cfg)
		{
			m_GetterProperty = ((ToolStripButton)asset).Tag.ToString();
			_BroadcasterProperty = m_GetterProperty;
			for (int i = 0; i < m_ProxyProperty.Count; i++)
			{
				m_ProxyProperty[i].BackColor = _ProcProperty.BackColor;
			}
			if (Visitors.AdapterContainer.printerCode == 1)
			{
				((ToolStripButton)asset).BackColor = Color.SteelBlue;
			}
			if (Visitors.AdapterContainer.printerCode == 2)
			{
				((ToolStripButton)asset).BackColor = Color.LightBlue;
			}
			WriteStub();
		}
		/// <summary>
		/// Rebuilds _QueueProperty from mdlRunFormula2.Instrument and sizes the virtual grid to
		/// match. Rows are cleared before the list is replaced, so no existing row index points
		/// past the new list.
		/// </summary>
		private void WriteStub()
		{
			Cursor = Cursors.WaitCursor;
			// The product strip is hidden when _FieldProperty equals this CollectWrapper value or
			// when m_WriterContainer is 3 or 4.
			if (_FieldProperty == mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671091455) || mentor.Visitors.AdapterContainer.m_WriterContainer == 3 || mentor.Visitors.AdapterContainer.m_WriterContainer == 4)
			{
				_ProcProperty.Visible = false;
			}
			else
			{
				_ProcProperty.Visible = true;
			}

			listenerMapper.Rows.Clear();

			_QueueProperty = new List<struInstrument>();
			// Upper-cased once here. The test below is a case-insensitive substring match on
			// either InstrumentID or InstrumentName; for example, a filter of "x" matches an ID
			// containing "X".
			string filter = _ComparatorProperty.ToUpper();

			for (int i = 0; i < mdlRunFormula2.Instrument.Count; i++)
			{
				// All three tests must pass. The ExchangeID test is skipped when _FieldProperty
				// equals the first CollectWrapper value. The ProductID test is skipped when it
				// equals the second value or when m_GetterProperty is empty. The text test is
				// skipped when the filter is empty.
				if ((_FieldProperty == mentor.Definitions.PublisherConsumer.CollectWrapper(-1747715642 ^ -1747749040) || mdlRunFormula2.Instrument[i].ExchangeID == _FieldProperty) && 
					(_FieldProperty == mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439793937) || m_GetterProperty == "" || mdlRunFormula2.Instrument[i].ProductID == m_GetterProperty) &&
					(filter == "" || mdlRunFormula2.Instrument[i].InstrumentID.ToUpper().Contains(filter) || mdlRunFormula2.Instrument[i].InstrumentName.ToUpper().Contains(filter)))
				{
					// The expiry cutoff applies only while classError is below 100 and
					// _ProducerContainer is false. Otherwise every instrument that passed the
					// filters is listed whatever its ExpireDate.
					if (mentor.Visitors.ObserverError.classError < 100 &&
							!mentor.Visitors.AdapterContainer._ProducerContainer)
					{
						// The comparison is inclusive, so an instrument expiring exactly on the
						// cutoff is kept.
						if (mdlRunFormula2.Instrument[i].ExpireDate >= singletonProperty)
						{
							_QueueProperty.Add(mdlRunFormula2.Instrument[i]);
						}
					}
					else
					{
						_QueueProperty.Add(mdlRunFormula2.Instrument[i]);
					}
				}
			}
			// Rows.Add(int) rejects counts below 1, so an empty result leaves the grid empty. With
			// 25 matches, 25 blank rows are added and GetStub fills their cells as they are drawn.
			if (_QueueProperty.Count > 0)
			{
				listenerMapper.Rows.Add(_QueueProperty.Count);
			}
			Cursor = Cursors.Default;
		}
		/// <summary>
		/// Double-click handler. It opens a CustomerContext window for the instrument on the
		/// clicked row, but only after ResolveAttribute reports no conflicts.
		/// </summary>
		void RunStub(object i, DataGridViewCellEventArgs cont)
		{
			// Double-clicks on the column header arrive with RowIndex -1 and are ignored.
			if (cont.RowIndex < 0)
			{
				return;
			}

			Cursor = Cursors.WaitCursor;

			// The returned index points into mdlRunFormula2.Instrument, not into _QueueProperty.
			int iProduct = mdlRunFormula2.getInstrumentIndex((string)listenerMapper.Rows[cont.RowIndex].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1565043020 ^ -1706527352 ^ 956235984)].Value);
			mentor.Adapter.RulesManagerAdapter queryAdapter = new mentor.Adapter.RulesManagerAdapter();
			queryAdapter._SetterError = mdlRunFormula2.Instrument[iProduct].ProductID;
			queryAdapter.m_PredicateError = mdlRunFormula2.Instrument[iProduct].InstrumentID;
			queryAdapter.m_SystemError = mdlRunFormula2.Instrument[iProduct].InstrumentName;
			queryAdapter._WatcherError = mdlRunFormula2.Instrument[iProduct].OpenDate;
			queryAdapter.roleError = mdlRunFormula2.Instrument[iProduct].ExpireDate;

			List<mentor.Adapter.RulesManagerAdapter> queryList = new List<mentor.Adapter.RulesManagerAdapter>();
			queryList.Add(queryAdapter);
			List<Workers.ServerContextWorker> conflicts = mentor.Shared.InterceptorPrototype.ResolveAttribute(queryList, 1);
			// The cursor is restored before the modal dialog opens. The check then runs again
			// after the dialog closes, and the window opens only if that second check returns
			// nothing; the early return leaves the cursor already at Default.
			if (conflicts.Count > 0)
			{
				Cursor = Cursors.Default;
				mentor.Shared.TestsContext.ReflectBridge().interceptorContext = conflicts;
				mentor.Shared.TestsContext.ReflectBridge().ShowDialog();
				conflicts = mentor.Shared.InterceptorPrototype.ResolveAttribute(queryList, 1);
				if (conflicts.Count > 0)
				{
					return;
				}
			}

			// These values are read back from queryAdapter rather than from the instrument record,
			// and the two dates are cast from its fields.
			string productId = queryAdapter._SetterError;
			int iProduct1 = mdlRunFormula2.getProductIndex(productId);
			string instrumentId = queryAdapter.m_PredicateError;
			DateTime openDate = (DateTime)queryAdapter._WatcherError;
			DateTime expireDate = (DateTime)queryAdapter.roleError;

			// Grows the shared array by one. If its length is 3, it becomes 4, the new form goes
			// at index 3, and _UtilsManager records 3.
			int colInstance = mentor.Visitors.AdapterContainer._AccountContainer.Length;
			Array.Resize(ref mentor.Visitors.AdapterContainer._AccountContainer, colInstance + 1);
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance] = new Workers.CustomerContext();
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance].StartPosition = FormStartPosition.WindowsDefaultLocation;
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance]._UtilsManager = colInstance;
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance].m_AlgoManager = mentor.Definitions.PublisherConsumer.CollectWrapper(654081944 ^ 654080644);
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance].m_SetterManager = -1;
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance]._DicManager = instrumentId;

			//根据品种交易日设置最后时间
			if (mdlRunFormula2.Product[iProduct1].DatePeriod.Length > 0)
			{
				for (int k = 0; k < mdlRunFormula2.Product[iProduct1].DatePeriod.Length; k++)
				{
					if (mdlRunFormula2.Product[iProduct1].DatePeriod[k].BeginDate <= expireDate &&
						expireDate <= mdlRunFormula2.Product[iProduct1].DatePeriod[k].EndDate)
					{
						struTimePeriod[] timePeriods = mdlRunFormula2.Product[iProduct1].DatePeriod[k].TimePeriod;
						mentor.Visitors.AdapterContainer._AccountContainer[colInstance]._RequestManager = timePeriods[timePeriods.Length - 1].EndTime;
						break;
					}
				}
			}

			// Overrides the StartPosition set above before Show is called, so CenterScreen is the
			// position used.
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance].StartPosition = FormStartPosition.CenterScreen;
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance]._ConfigurationManager = true;
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance].m_RegistryManager = false;
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance]._BroadcasterManager = false;
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance].m_ImporterManager = expireDate;
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance]._WorkerManager = openDate;
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance].m_ProxyManager = new List<struOptimizeFinish>();
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance].m_PageManager = -1;
			// The parent is the DefineDescriptor() form while it is visible and the main client
			// otherwise. _AttributeCode chooses between an MDI child and an owned top-level
			// window.
			if (mentor.Pools.TemplateInterpreterPool.DefineDescriptor().Visible)
			{
				if (mentor.Visitors.AdapterContainer._AttributeCode)
				{
					mentor.Visitors.AdapterContainer._AccountContainer[colInstance].MdiParent = mentor.Pools.TemplateInterpreterPool.DefineDescriptor();
					mentor.Visitors.AdapterContainer._AccountContainer[colInstance].Show();
				}
				else
				{
					mentor.Visitors.AdapterContainer._AccountContainer[colInstance].Show(mentor.Pools.TemplateInterpreterPool.DefineDescriptor());
				}
			}
			else
			{
				if (mentor.Visitors.AdapterContainer._AttributeCode)
				{
					mentor.Visitors.AdapterContainer._AccountContainer[colInstance].MdiParent = mentor.Managers.ManagerDatabase.GetClient();
					mentor.Visitors.AdapterContainer._AccountContainer[colInstance].Show();
				}
				else
				{
					mentor.Visitors.AdapterContainer._AccountContainer[colInstance].Show(mentor.Managers.ManagerDatabase.GetClient());
				}
			}
			// Set after Show, so this client size replaces whatever size the form had when it
			// appeared.
			mentor.Visitors.AdapterContainer._AccountContainer[colInstance].ClientSize = new Size(mentor.Visitors.AdapterContainer._ComposerCode._ThreadAttribute,
				mentor.Visitors.AdapterContainer._ComposerCode.m_PublisherAttribute);

			Cursor = Cursors.Default;
		}
		/// <summary>
		/// TextChanged handler. Each edit trims the text, stores it in the static filter and reruns
		/// WriteStub, so leading and trailing spaces never affect matching.
		/// </summary>
		private void MoveStub(object asset, EventArgs pol)
		{
			_ComparatorProperty = m_IssuerMapper.Text.Trim();
			WriteStub();
		}
		/// <summary>
		/// MouseMove handler that starts a copy drag while the left button is held over a row. The
		/// pointer only has to be over some row; the payload always comes from the first selected
		/// row, and MultiSelect is off.
		/// </summary>
		void InitStub(object res, MouseEventArgs b)
		{
			int rowIndex = listenerMapper.HitTest(b.X, b.Y).RowIndex;
			if (rowIndex >= 0 && b.Button == MouseButtons.Left && listenerMapper.SelectedRows.Count > 0)
			{
				mentor.Shared.ObjectTask dragData = new mentor.Shared.ObjectTask();
				dragData.m_BaseTask = (string)listenerMapper.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360541343)].Value;
				// Parses strings that GetStub produced with SearchCode, so SearchCode's format
				// must be readable by DateTime.Parse or this line throws.
				dragData._StrategyTask = DateTime.Parse((string)listenerMapper.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773337187)].Value);
				// Uses the same name expression as _DescriptorMapper in ConnectStub, which is the
				// fourth column; GetStub fills that column from ExpireDate.
				dragData.m_ConnectionTask = DateTime.Parse((string)listenerMapper.SelectedRows[0].Cells[mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17143095)].Value);
				dragData._SchemaTask = true;
				dragData.m_PolicyTask = false;
				dragData.m_TestsTask = false;
				// DoDragDrop blocks until the drop finishes or is cancelled.
				listenerMapper.DoDragDrop(dragData, DragDropEffects.Copy);
			}
		}
		
		/// <summary>
		/// Activated handler. It resets the colours of the entry currently held in the shared
		/// m_InvocationContainer: initializerCode 1 gives gray on dark gray, and any other value
		/// gives black on light blue. It then highlights this form's entry and makes it the current
		/// one; if this entry was already current, it is reset and highlighted again.
		/// </summary>
		internal void DefineStub(object reference, System.EventArgs ivk)
		{
			if (Visitors.AdapterContainer.m_InvocationContainer != null)
			{
				Color cb = Color.FromArgb(80, 80, 80);
				Color ce = Color.LightBlue;
				Color cf = Color.LightGray;
				Color cff = Color.FromArgb(0, 0, 0);

				Visitors.AdapterContainer.m_InvocationContainer.BackColor = Visitors.AdapterContainer.initializerCode == 1 ? cb : ce;
				Visitors.AdapterContainer.m_InvocationContainer.ForeColor = Visitors.AdapterContainer.initializerCode == 1 ? cf : cff;
				Visitors.AdapterContainer.m_InvocationContainer.m_ServerList = false;
			}
			m_ConfigurationProperty.BackColor = Color.SteelBlue;
			m_ConfigurationProperty.ForeColor = Color.White;
			m_ConfigurationProperty.m_ServerList = true;
			Visitors.AdapterContainer.m_InvocationContainer = m_ConfigurationProperty;
		}
		/// <summary>
		/// On Deactivate the entry is unchecked, but its highlight colours stay.
		/// </summary>
		void UpdateStub(object config, EventArgs result)
		{
			m_ConfigurationProperty.Checked = false;
		}
		/// <summary>
		/// Removes this form's entry from the main client's strip. m_InvocationContainer may still
		/// refer to it afterwards.
		/// </summary>
		void PublishStub(object init, FormClosedEventArgs b)
		{
			ManagerDatabase.GetClient().mapperRepository.Items.Remove(m_ConfigurationProperty);
		}
		/// <summary>
		/// CellValueNeeded handler for the virtual grid. ColumnIndex is a column's position in
		/// Columns, not its display order, so user reordering does not change the mapping. RowIndex
		/// indexes _QueueProperty directly, and the fifth column and any others get an empty
		/// string.
		/// </summary>
		void GetStub(object item, DataGridViewCellValueEventArgs cfg)
		{
			switch (cfg.ColumnIndex)
			{
				case 0:
					cfg.Value = _QueueProperty[cfg.RowIndex].InstrumentID;
					break;
				case 1:
					cfg.Value = _QueueProperty[cfg.RowIndex].InstrumentName;
					break;
				case 2:
					// SearchCode turns the date into the string shown; InitStub later parses that
					// string back.
					cfg.Value = mentor.Visitors.AdapterContainer.SearchCode(_QueueProperty[cfg.RowIndex].OpenDate);
					break;
				case 3:
					cfg.Value = mentor.Visitors.AdapterContainer.SearchCode(_QueueProperty[cfg.RowIndex].ExpireDate);
					break;
				default:
					cfg.Value = "";
					break;
			}
		}

		/// <summary>
		/// LocationChanged handler. It saves bounds only after Shown and only in the normal window
		/// state, so maximizing or minimizing does not overwrite the saved normal bounds.
		/// </summary>
		void DeleteStub(object instance, EventArgs vis)
		{
			if (m_PoolProperty && WindowState != FormWindowState.Maximized && WindowState != FormWindowState.Minimized)
			{
				Visitors.AdapterContainer._VisitorCode.m_ManagerAttribute = Top;
				Visitors.AdapterContainer._VisitorCode.m_BridgeAttribute = Left;
				Visitors.AdapterContainer._VisitorCode.m_MappingAttribute = Height;
				Visitors.AdapterContainer._VisitorCode.m_PropertyAttribute = Width;
			}
		}

		/// <summary>
		/// Resize handler, following the same rule as DeleteStub.
		/// </summary>
		void CalcStub(object first, EventArgs cust)
		{
			if (m_PoolProperty && WindowState != FormWindowState.Maximized && WindowState != FormWindowState.Minimized)
			{
				Visitors.AdapterContainer._VisitorCode.m_ManagerAttribute = Top;
				Visitors.AdapterContainer._VisitorCode.m_BridgeAttribute = Left;
				Visitors.AdapterContainer._VisitorCode.m_MappingAttribute = Height;
				Visitors.AdapterContainer._VisitorCode.m_PropertyAttribute = Width;
			}
		}

		/// <summary>
		/// ResizeEnd handler, which saves without checking the window state. ResizeEnd fires after
		/// the user finishes a move or resize drag.
		/// </summary>
		void MapStub(object sender, EventArgs connection)
		{
			if (m_PoolProperty)
			{
				Visitors.AdapterContainer._VisitorCode.m_ManagerAttribute = Top;
				Visitors.AdapterContainer._VisitorCode.m_BridgeAttribute = Left;
				Visitors.AdapterContainer._VisitorCode.m_MappingAttribute = Height;
				Visitors.AdapterContainer._VisitorCode.m_PropertyAttribute = Width;
			}
		}
		/// <summary>
		/// Shown fires after Load, so turning saving on here keeps the bounds restored in VisitStub
		/// from being saved again.
		/// </summary>
		void SearchStub(object i, EventArgs result)
		{
			m_PoolProperty = true;
		}
		/// <summary>
		/// Paint handler that draws a 1-pixel MediumOrchid line across the full grid width on the
		/// last pixel row of the column header, on top of the grid's own painting.
		/// </summary>
		void TestStub(object item, PaintEventArgs result)
		{
			DataGridView grdTemp = item as DataGridView;
			if (grdTemp != null)
			{
				Graphics g = result.Graphics;
				Pen myPen = new Pen(Color.MediumOrchid, 1);
				g.DrawLine(myPen, 0, grdTemp.ColumnHeadersHeight - 1, grdTemp.Width, grdTemp.ColumnHeadersHeight - 1);
			}
		}
		/// <summary>
		/// SizeChanged handler that switches the grid border when the form is maximized or
		/// restored.
		/// </summary>
		void LoginStub(object task, EventArgs pol)
		{
			PopStub();
		}

		/// <summary>
		/// Context-menu handler that sets the shared theme to 1. If the QueryManager window is
		/// visible, it calls LogoutManager on it, then reapplies the theme here. printerCode is
		/// static on AdapterContainer, so every reader sees the change.
		/// </summary>
		void PatchStub(object instance, EventArgs selection)
		{
			Visitors.AdapterContainer.printerCode = 1;
			if (mentor.Workers.ThreadIssuer.QueryManager().Visible)
			{
				mentor.Workers.ThreadIssuer.QueryManager().LogoutManager();
			}
			CancelStub();
		}
		/// <summary>
		/// Same as PatchStub but sets theme 2.
		/// </summary>
		void IncludeStub(object res, EventArgs pol)
		{
			Visitors.AdapterContainer.printerCode = 2;
			if (mentor.Workers.ThreadIssuer.QueryManager().Visible)
			{
				mentor.Workers.ThreadIssuer.QueryManager().LogoutManager();
			}
			CancelStub();
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// Only components added to components, here the context menu, are freed here; the
			// docked controls are disposed through the Controls collection by base.Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void ConnectStub()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CallbackProperty));
			this.visitorMapper = new System.Windows.Forms.Panel();
			this.contextMapper = new System.Windows.Forms.Label();
			this.m_InterpreterMapper = new System.Windows.Forms.Label();
			this.m_IssuerMapper = new System.Windows.Forms.TextBox();
			this.m_SerializerMapper = new System.Windows.Forms.Panel();
			this.listenerMapper = new mentor.Pools.PrototypeInterpreterPool();
			this.mappingMapper = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.propertyMapper = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.m_MapperMapper = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._DescriptorMapper = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.stubMapper = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._ProcProperty = new mentor.Pools.TaskInterpreterPool();
			this.managerMapper = new System.Windows.Forms.ToolStripButton();
			this.m_ResolverMapper = new mentor.Pools.TaskInterpreterPool();
			this.m_BridgeMapper = new System.Windows.Forms.ToolStripButton();
			// Created in components so that Dispose frees it.
			this._ObserverMapper = new System.Windows.Forms.ContextMenuStrip(this.components);
			this._ParamMapper = new System.Windows.Forms.ToolStripMenuItem();
			this._RuleMapper = new System.Windows.Forms.ToolStripMenuItem();
			// Layout is suspended on every container while properties are set and resumed at the
			// end of this method.
			this.visitorMapper.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listenerMapper)).BeginInit();
			this._ProcProperty.SuspendLayout();
			this.m_ResolverMapper.SuspendLayout();
			this._ObserverMapper.SuspendLayout();
			this.SuspendLayout();
			// 
			// visitorMapper
			// 
			this.visitorMapper.BackColor = System.Drawing.Color.Black;
			this.visitorMapper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.visitorMapper.Controls.Add(this.contextMapper);
			this.visitorMapper.Controls.Add(this.m_InterpreterMapper);
			this.visitorMapper.Controls.Add(this.m_IssuerMapper);
			this.visitorMapper.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.visitorMapper.Location = new System.Drawing.Point(0, 429);
			this.visitorMapper.Margin = new System.Windows.Forms.Padding(2);
			this.visitorMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898492091);
			this.visitorMapper.Size = new System.Drawing.Size(860, 57);
			this.visitorMapper.TabIndex = 13;
			// 
			// contextMapper
			// 
			this.contextMapper.AutoSize = true;
			this.contextMapper.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.contextMapper.Location = new System.Drawing.Point(257, 21);
			this.contextMapper.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.contextMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(712880184 ^ 712875588);
			this.contextMapper.Size = new System.Drawing.Size(155, 12);
			this.contextMapper.TabIndex = 39;
			this.contextMapper.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1755779084 - -1242133180) ^ -1297085390);
			// 
			// m_InterpreterMapper
			// 
			this.m_InterpreterMapper.AutoSize = true;
			this.m_InterpreterMapper.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.m_InterpreterMapper.Location = new System.Drawing.Point(8, 21);
			this.m_InterpreterMapper.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.m_InterpreterMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178914396);
			this.m_InterpreterMapper.Size = new System.Drawing.Size(41, 12);
			this.m_InterpreterMapper.TabIndex = 38;
			this.m_InterpreterMapper.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1845708199 ^ 1845742271);
			// 
			// m_IssuerMapper
			// 
			this.m_IssuerMapper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.m_IssuerMapper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.m_IssuerMapper.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.m_IssuerMapper.Location = new System.Drawing.Point(51, 17);
			this.m_IssuerMapper.Margin = new System.Windows.Forms.Padding(2);
			this.m_IssuerMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216750272);
			this.m_IssuerMapper.Size = new System.Drawing.Size(178, 21);
			this.m_IssuerMapper.TabIndex = 37;
			// Every edit of the search box runs MoveStub.
			this.m_IssuerMapper.TextChanged += new System.EventHandler(this.MoveStub);
			// 
			// m_SerializerMapper
			// 
			this.m_SerializerMapper.BackColor = System.Drawing.Color.Black;
			this.m_SerializerMapper.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_SerializerMapper.Location = new System.Drawing.Point(0, 398);
			this.m_SerializerMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826530328);
			this.m_SerializerMapper.Size = new System.Drawing.Size(860, 3);
			this.m_SerializerMapper.TabIndex = 15;
			// 
			// listenerMapper
			// 
			this.listenerMapper.AllowUserToAddRows = false;
			this.listenerMapper.AllowUserToDeleteRows = false;
			this.listenerMapper.AllowUserToOrderColumns = true;
			this.listenerMapper.AllowUserToResizeRows = false;
			this.listenerMapper.BackgroundColor = System.Drawing.Color.Black;
			this.listenerMapper.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listenerMapper.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			// Initial header style; CancelStub replaces its colours during Load.
			this.listenerMapper.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.listenerMapper.ColumnHeadersHeight = 30;
			this.listenerMapper.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mappingMapper,
            this.propertyMapper,
            this.m_MapperMapper,
            this._DescriptorMapper,
            this.stubMapper});
			this.listenerMapper.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listenerMapper.EnableHeadersVisualStyles = false;
			this.listenerMapper.Location = new System.Drawing.Point(0, 0);
			this.listenerMapper.MultiSelect = false;
			this.listenerMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~578237711 ^ -578228260);
			this.listenerMapper.ReadOnly = true;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.listenerMapper.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.listenerMapper.RowHeadersVisible = false;
			this.listenerMapper.RowHeadersWidth = 51;
			this.listenerMapper.RowTemplate.Height = 28;
			this.listenerMapper.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.listenerMapper.Size = new System.Drawing.Size(860, 370);
			this.listenerMapper.TabIndex = 12;
			// In virtual mode the cells store no values. WriteStub sets the row count and GetStub
			// supplies each value when it is needed.
			this.listenerMapper.VirtualMode = true;
			this.listenerMapper.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RunStub);
			this.listenerMapper.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.GetStub);
			this.listenerMapper.Paint += new System.Windows.Forms.PaintEventHandler(this.TestStub);
			this.listenerMapper.MouseMove += new System.Windows.Forms.MouseEventHandler(this.InitStub);
			// 
			// mappingMapper
			// 
			this.mappingMapper.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.mappingMapper.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265178008);
			this.mappingMapper.MinimumWidth = 6;
			this.mappingMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663209407);
			this.mappingMapper.ReadOnly = true;
			this.mappingMapper.Width = 125;
			// 
			// propertyMapper
			// 
			this.propertyMapper.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.propertyMapper.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117786231);
			this.propertyMapper.MinimumWidth = 6;
			this.propertyMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011619335);
			this.propertyMapper.ReadOnly = true;
			this.propertyMapper.Width = 200;
			// 
			// m_MapperMapper
			// 
			this.m_MapperMapper.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.m_MapperMapper.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(848751081 - -329863724) ^ 1178645047);
			this.m_MapperMapper.MinimumWidth = 6;
			this.m_MapperMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183005518);
			this.m_MapperMapper.ReadOnly = true;
			this.m_MapperMapper.Width = 150;
			// 
			// _DescriptorMapper
			// 
			this._DescriptorMapper.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this._DescriptorMapper.HeaderText = mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898492001);
			this._DescriptorMapper.MinimumWidth = 6;
			this._DescriptorMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17143095);
			this._DescriptorMapper.ReadOnly = true;
			this._DescriptorMapper.Width = 150;
			// 
			// stubMapper
			// 
			this.stubMapper.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			// Fifth column with an empty header that fills the remaining width; GetStub returns an
			// empty string for it.
			this.stubMapper.HeaderText = "";
			this.stubMapper.MinimumWidth = 6;
			this.stubMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1538621723 ^ 1538634827);
			this.stubMapper.ReadOnly = true;
			// 
			// _ProcProperty
			// 
			this._ProcProperty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this._ProcProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._ProcProperty.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this._ProcProperty.ImageScalingSize = new System.Drawing.Size(20, 20);
			this._ProcProperty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.managerMapper});
			this._ProcProperty.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this._ProcProperty.Location = new System.Drawing.Point(0, 370);
			this._ProcProperty.Margin = new System.Windows.Forms.Padding(5);
			this._ProcProperty.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100042244);
			this._ProcProperty.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			// VisitStub later replaces this strip's Renderer with a professional renderer built on
			// ParserContainer.
			this._ProcProperty.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this._ProcProperty.ShowItemToolTips = false;
			this._ProcProperty.Size = new System.Drawing.Size(860, 28);
			this._ProcProperty.TabIndex = 3;
			this._ProcProperty.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844494328);
			// 
			// managerMapper
			// 
			this.managerMapper.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.managerMapper.Image = ((System.Drawing.Image)(resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898442555))));
			this.managerMapper.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.managerMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670734921);
			this.managerMapper.Size = new System.Drawing.Size(24, 24);
			this.managerMapper.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(293226007 ^ 293211023);
			// 
			// m_ResolverMapper
			// 
			this.m_ResolverMapper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.m_ResolverMapper.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.m_ResolverMapper.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.m_ResolverMapper.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.m_ResolverMapper.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_BridgeMapper});
			this.m_ResolverMapper.Location = new System.Drawing.Point(0, 401);
			this.m_ResolverMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-267676675 ^ -267707169);
			this.m_ResolverMapper.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.m_ResolverMapper.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.m_ResolverMapper.ShowItemToolTips = false;
			this.m_ResolverMapper.Size = new System.Drawing.Size(860, 28);
			this.m_ResolverMapper.TabIndex = 4;
			this.m_ResolverMapper.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819980937);
			// 
			// m_BridgeMapper
			// 
			this.m_BridgeMapper.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.m_BridgeMapper.Image = ((System.Drawing.Image)(resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169795618))));
			this.m_BridgeMapper.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.m_BridgeMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~33683919 ^ -33650340);
			this.m_BridgeMapper.Size = new System.Drawing.Size(24, 24);
			this.m_BridgeMapper.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~-58467288 ^ 58502331);
			// 
			// _ObserverMapper
			// 
			this._ObserverMapper.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ParamMapper,
            this._RuleMapper});
			this._ObserverMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28973674);
			this._ObserverMapper.Size = new System.Drawing.Size(125, 48);
			// 
			// _ParamMapper
			// 
			this._ParamMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645497528);
			this._ParamMapper.Size = new System.Drawing.Size(124, 22);
			this._ParamMapper.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1945809164 ^ 1945812650);
			this._ParamMapper.Click += new System.EventHandler(this.PatchStub);
			// 
			// _RuleMapper
			// 
			this._RuleMapper.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826537228);
			this._RuleMapper.Size = new System.Drawing.Size(124, 22);
			this._RuleMapper.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1778024709);
			this._RuleMapper.Click += new System.EventHandler(this.IncludeStub);
			// 
			// CallbackProperty
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(860, 486);
			// Right-clicking the form opens the theme menu, except over a child control that has
			// its own menu.
			this.ContextMenuStrip = this._ObserverMapper;
			// Docking is resolved from the last added control to the first. visitorMapper takes
			// the bottom 57 of 486 pixels starting at 429, m_ResolverMapper 28 above it at 401,
			// m_SerializerMapper 3 at 398 and _ProcProperty 28 at 370, and listenerMapper fills
			// the remaining 370.
			this.Controls.Add(this.listenerMapper);
			this.Controls.Add(this._ProcProperty);
			this.Controls.Add(this.m_SerializerMapper);
			this.Controls.Add(this.m_ResolverMapper);
			this.Controls.Add(this.visitorMapper);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595967916))));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950078115);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48975491);
			// Load runs VisitStub before Shown runs SearchStub; the bounds-saving gate relies on
			// that order.
			this.Activated += new System.EventHandler(this.DefineStub);
			this.Deactivate += new System.EventHandler(this.UpdateStub);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PublishStub);
			this.Load += new System.EventHandler(this.VisitStub);
			this.Shown += new System.EventHandler(this.SearchStub);
			this.ResizeEnd += new System.EventHandler(this.MapStub);
			this.LocationChanged += new System.EventHandler(this.DeleteStub);
			this.SizeChanged += new System.EventHandler(this.LoginStub);
			this.Resize += new System.EventHandler(this.CalcStub);
			this.visitorMapper.ResumeLayout(false);
			this.visitorMapper.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.listenerMapper)).EndInit();
			this._ProcProperty.ResumeLayout(false);
			this._ProcProperty.PerformLayout();
			this.m_ResolverMapper.ResumeLayout(false);
			this.m_ResolverMapper.PerformLayout();
			this._ObserverMapper.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
