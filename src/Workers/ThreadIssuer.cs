/*
 * Shows a live quote board of 15 columns for the contracts in ServerMappingMapper._ExporterCode,
 * with a single shared instance of the form. The grid runs in virtual mode and stores no data:
 * GetManager reads each cell from the contract array and the Hold list when the cell is painted,
 * and FormatManager colours prices against the contract's reference price. Other code calls
 * RunManager when the contract list changes, MoveManager to redraw rows flagged BoardNeedUpdate,
 * and DefineManager to redraw a row after a holding changes. The window's bounds are read from and
 * written back to AdapterContainer.listenerCode, and a window button is highlighted while the form
 * is active.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mentor.Managers;
using mentor.Mappers;
using mentor.Visitors;

namespace mentor.Workers
{
    /// <summary>
    /// Quote board: one row for each contract of the replay, read live from
    /// ServerMappingMapper._ExporterCode, with the net holding of each contract.
    /// </summary>
    internal class ThreadIssuer : Form
    {
        /// <summary>
        /// Shared instance handed out by QueryManager; CloseManager clears it when the form closes.
        /// </summary>
        private static ThreadIssuer m_Instance = null;

        private DataGridView m_BoardGrid;
        private mentor.Composer.MessageIssuerComp m_WindowButton;
        /// <summary>
        /// Stays false from Load until Shown, so moves and resizes made while the stored bounds are
        /// being applied are not saved back.
        /// </summary>
        private bool m_BoundsLoaded = false;

        /// <summary>
        /// Builds the form on first use and returns the same one until it is closed; the next call
        /// after a close builds a fresh form.
        /// </summary>
        internal static ThreadIssuer QueryManager()
        {
            if (m_Instance == null)
            {
                m_Instance = new ThreadIssuer();
                m_Instance.FormClosed += new FormClosedEventHandler(CloseManager);
            }
            return m_Instance;
        }

        /// <summary>
        /// Dropping the closed form lets QueryManager build a new one, since a closed form cannot
        /// be shown again.
        /// </summary>
        private static void CloseManager(object sender, FormClosedEventArgs e)
        {
            m_Instance = null;
        }

        internal ThreadIssuer()
        {
            BuildManager();
        }

        private void BuildManager()
        {
            m_BoardGrid = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)m_BoardGrid).BeginInit();
            SuspendLayout();
            m_BoardGrid.Dock = DockStyle.Fill;
            // In virtual mode the grid asks GetManager for each cell value, so the board shows the
            // contract array as it is when a row is repainted.
            m_BoardGrid.VirtualMode = true;
            m_BoardGrid.ReadOnly = true;
            m_BoardGrid.AllowUserToAddRows = false;
            m_BoardGrid.AllowUserToDeleteRows = false;
            m_BoardGrid.AllowUserToResizeRows = false;
            m_BoardGrid.RowHeadersVisible = false;
            m_BoardGrid.MultiSelect = false;
            m_BoardGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_BoardGrid.BorderStyle = BorderStyle.None;
            m_BoardGrid.EnableHeadersVisualStyles = false;
            // With header resizing disabled, the fixed header height set in LogoutManager is kept.
            m_BoardGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            m_BoardGrid.Name = "m_BoardGrid";
            for (int i = 0; i < 15; i++)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                // The first two columns hold text from AdapterContainer.ListCode and ChangeCode
                // and align left; columns 2 to 14 hold numbers and align right.
                column.DefaultCellStyle.Alignment = i < 2 ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleRight;
                m_BoardGrid.Columns.Add(column);
            }
            m_BoardGrid.CellValueNeeded += new DataGridViewCellValueEventHandler(GetManager);
            m_BoardGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(FormatManager);
            m_BoardGrid.CellDoubleClick += new DataGridViewCellEventHandler(OpenManager);
            ClientSize = new Size(800, 400);
            Controls.Add(m_BoardGrid);
            Name = "ThreadIssuer";
            StartPosition = FormStartPosition.Manual;
            Load += new EventHandler(LoadManager);
            Shown += new EventHandler(ShowManager);
            Activated += new EventHandler(ActivateManager);
            Deactivate += new EventHandler(DeactivateManager);
            FormClosed += new FormClosedEventHandler(RemoveManager);
            // Both moving and resizing store the bounds, but SaveManager ignores them until the
            // form has been shown.
            LocationChanged += new EventHandler(SaveManager);
            Resize += new EventHandler(SaveManager);
            ((System.ComponentModel.ISupportInitialize)m_BoardGrid).EndInit();
            ResumeLayout(false);
        }

        private void LoadManager(object sender, EventArgs e)
        {
            // Cleared before Top, Left, Width and Height are set, because each of those raises
            // LocationChanged or Resize. Without this, setting Top would save the still-default
            // Left over the stored Left before it is read.
            m_BoundsLoaded = false;
            m_WindowButton = new mentor.Composer.MessageIssuerComp(Text, 1, 0);
            m_WindowButton.Owner = ManagerDatabase.GetClient().mapperRepository;
            // A stored value of zero or less is treated as unset: position falls back to 0 and
            // size to 800 by 400.
            Top = AdapterContainer.listenerCode.m_ManagerAttribute <= 0 ? 0 : AdapterContainer.listenerCode.m_ManagerAttribute;
            Left = AdapterContainer.listenerCode.m_BridgeAttribute <= 0 ? 0 : AdapterContainer.listenerCode.m_BridgeAttribute;
            Width = AdapterContainer.listenerCode.m_PropertyAttribute <= 0 ? 800 : AdapterContainer.listenerCode.m_PropertyAttribute;
            Height = AdapterContainer.listenerCode.m_MappingAttribute <= 0 ? 400 : AdapterContainer.listenerCode.m_MappingAttribute;
            // Rows are built before the styles are applied, so LogoutManager's row-height loop
            // reaches every row.
            RunManager();
            LogoutManager();
        }

        private void ShowManager(object sender, EventArgs e)
        {
            m_BoundsLoaded = true;
        }

        /// <summary>
        /// A row's double-click opens that contract's chart with the default layout.
        /// </summary>
        private void OpenManager(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, and the upper bound guards against a
            // contract list that has shrunk.
            if (e.RowIndex >= 0 && e.RowIndex < ServerMappingMapper._ExporterCode.Length)
            {
                ManagerDatabase.GetClient().ExcludeMerchant(AdapterContainer.AddCode(AdapterContainer.m_ReponseCode), false, ServerMappingMapper._ExporterCode[e.RowIndex].ContractID);
            }
        }

        private void SaveManager(object sender, EventArgs e)
        {
            // Only the normal window state is saved, so a minimized or maximized form does not
            // overwrite the restored bounds.
            if (m_BoundsLoaded && WindowState == FormWindowState.Normal)
            {
                AdapterContainer.listenerCode.m_ManagerAttribute = Top;
                AdapterContainer.listenerCode.m_BridgeAttribute = Left;
                AdapterContainer.listenerCode.m_PropertyAttribute = Width;
                AdapterContainer.listenerCode.m_MappingAttribute = Height;
            }
        }

        private void ActivateManager(object sender, EventArgs e)
        {
            // The button of the window active before this one loses its highlight first;
            // initializerCode 1 selects the dark grey colours, any other value the light blue
            // ones.
            if (AdapterContainer.m_InvocationContainer != null)
            {
                AdapterContainer.m_InvocationContainer.BackColor = AdapterContainer.initializerCode == 1 ? Color.FromArgb(80, 80, 80) : Color.LightBlue;
                AdapterContainer.m_InvocationContainer.ForeColor = AdapterContainer.initializerCode == 1 ? Color.LightGray : Color.Black;
                AdapterContainer.m_InvocationContainer.m_ServerList = false;
            }
            m_WindowButton.BackColor = Color.SteelBlue;
            m_WindowButton.ForeColor = Color.White;
            m_WindowButton.m_ServerList = true;
            // The button is recorded as the active one, so the next window to activate can restore
            // its colours.
            AdapterContainer.m_InvocationContainer = m_WindowButton;
        }

        private void DeactivateManager(object sender, EventArgs e)
        {
            m_WindowButton.Checked = false;
        }

        private void RemoveManager(object sender, FormClosedEventArgs e)
        {
            // The window button is removed from the repository's items when the form closes.
            ManagerDatabase.GetClient().mapperRepository.Items.Remove(m_WindowButton);
        }

        /// <summary>
        /// Applies the board settings: fonts, colours and row height.
        /// </summary>
        internal void LogoutManager()
        {
            BackColor = mdlRunFormula2.BackColor;
            m_BoardGrid.BackgroundColor = mdlRunFormula2.BackColor;
            m_BoardGrid.GridColor = mdlRunFormula2.GridColor;
            m_BoardGrid.DefaultCellStyle.BackColor = mdlRunFormula2.BackColor;
            m_BoardGrid.DefaultCellStyle.ForeColor = mdlRunFormula2.NumberColor;
            if (mdlRunFormula2.NumberFont != null)
            {
                m_BoardGrid.DefaultCellStyle.Font = mdlRunFormula2.NumberFont;
            }
            // printerCode 1 selects the navy selection background with near-white text; any other
            // value selects light steel blue with black text.
            m_BoardGrid.DefaultCellStyle.SelectionBackColor = AdapterContainer.printerCode == 1 ? Color.FromArgb(0, 0, 128) : Color.LightSteelBlue;
            m_BoardGrid.DefaultCellStyle.SelectionForeColor = AdapterContainer.printerCode == 1 ? Color.WhiteSmoke : Color.Black;
            m_BoardGrid.ColumnHeadersDefaultCellStyle.BackColor = mdlRunFormula2.BackColor;
            m_BoardGrid.ColumnHeadersDefaultCellStyle.ForeColor = mdlRunFormula2.TxtColor;
            // The two text columns use the text colour and font instead of the number ones.
            m_BoardGrid.Columns[0].DefaultCellStyle.ForeColor = mdlRunFormula2.TxtColor;
            m_BoardGrid.Columns[1].DefaultCellStyle.ForeColor = mdlRunFormula2.TxtColor;
            if (mdlRunFormula2.TxtFont != null)
            {
                m_BoardGrid.ColumnHeadersDefaultCellStyle.Font = mdlRunFormula2.TxtFont;
                m_BoardGrid.Columns[0].DefaultCellStyle.Font = mdlRunFormula2.TxtFont;
                m_BoardGrid.Columns[1].DefaultCellStyle.Font = mdlRunFormula2.TxtFont;
            }
            // A height of zero or less leaves the grid's current heights unchanged.
            if (mdlRunFormula2.BoardRowHeight > 0)
            {
                m_BoardGrid.RowTemplate.Height = mdlRunFormula2.BoardRowHeight;
                m_BoardGrid.ColumnHeadersHeight = mdlRunFormula2.BoardRowHeight;
                // RowTemplate only affects rows created later, so rows that already exist are
                // resized one by one.
                for (int i = 0; i < m_BoardGrid.Rows.Count; i++)
                {
                    m_BoardGrid.Rows[i].Height = mdlRunFormula2.BoardRowHeight;
                }
            }
            // Forces a repaint so the cells pick up the new colours at once.
            m_BoardGrid.Invalidate();
        }

        /// <summary>
        /// Redraws the rows of the contracts whose quote changed since the last refresh.
        /// </summary>
        internal void MoveManager()
        {
            // Bounded by both the array length and RowCount, because the array can change length
            // before RunManager rebuilds the rows.
            for (int i = 0; i < ServerMappingMapper._ExporterCode.Length && i < m_BoardGrid.RowCount; i++)
            {
                if (ServerMappingMapper._ExporterCode[i].BoardNeedUpdate)
                {
                    // The flag is cleared before the row is invalidated, so the row is not redrawn
                    // again on the next pass unless the quote changes again.
                    ServerMappingMapper._ExporterCode[i].BoardNeedUpdate = false;
                    m_BoardGrid.InvalidateRow(i);
                }
            }
        }

        /// <summary>
        /// Moves the selection to the row of the given contract.
        /// </summary>
        internal void InitManager(int contractIndex)
        {
            // Indexes outside the current rows are ignored.
            if (contractIndex < 0 || contractIndex >= m_BoardGrid.RowCount)
            {
                return;
            }
            m_BoardGrid.ClearSelection();
            m_BoardGrid.Rows[contractIndex].Selected = true;
            // Scrolls the grid so the selected row becomes the first visible row.
            m_BoardGrid.FirstDisplayedScrollingRowIndex = contractIndex;
        }

        /// <summary>
        /// Redraws one contract's row after its holding changed.
        /// </summary>
        internal void DefineManager(int contractIndex)
        {
            if (contractIndex >= 0 && contractIndex < m_BoardGrid.RowCount)
            {
                m_BoardGrid.InvalidateRow(contractIndex);
            }
        }

        /// <summary>
        /// Rebuilds the rows from the contract list.
        /// </summary>
        internal void RunManager()
        {
            // Going through zero makes the grid drop every existing row. Setting RowCount to an
            // unchanged length would keep rows whose cached values might be out of date.
            m_BoardGrid.RowCount = 0;
            m_BoardGrid.RowCount = ServerMappingMapper._ExporterCode.Length;
            for (int i = 0; i < ServerMappingMapper._ExporterCode.Length; i++)
            {
                // Every row will be fetched fresh, so pending update flags are cleared and
                // MoveManager does not redraw these rows again.
                ServerMappingMapper._ExporterCode[i].BoardNeedUpdate = false;
            }
            // Selects the row of the contract in AdapterContainer._CustomerContainer when that
            // index lies within the new rows.
            if (AdapterContainer._CustomerContainer >= 0 && AdapterContainer._CustomerContainer < m_BoardGrid.RowCount)
            {
                InitManager(AdapterContainer._CustomerContainer);
            }
        }

        /// <summary>
        /// Reference price for the change column and the colouring. The settle price is used when
        /// it is positive; otherwise the close is used. For example, a settle price of 0 and a
        /// close of 3500 give 3500.
        /// </summary>
        private static float ReferenceManager(int index)
        {
            if (ServerMappingMapper._ExporterCode[index].LastDaySettlePrice > 0f)
            {
                return ServerMappingMapper._ExporterCode[index].LastDaySettlePrice;
            }
            return ServerMappingMapper._ExporterCode[index].LastDayClosePrice;
        }

        /// <summary>
        /// Scans the whole Hold list on every call and sums the entries for this contract. A true
        /// direction adds the quantity and false subtracts it, so entries of 3 (true) and 5 (false)
        /// give -2.
        /// </summary>
        private static int HoldingManager(int index)
        {
            int net = 0;
            for (int i = 0; i < mdlRunFormula2.Hold.Count; i++)
            {
                if (mdlRunFormula2.Hold[i].HldContractIndex == index)
                {
                    net += mdlRunFormula2.Hold[i].HldDirection ? mdlRunFormula2.Hold[i].HldQty : -mdlRunFormula2.Hold[i].HldQty;
                }
            }
            return net;
        }

        /// <summary>
        /// The grid calls this for each visible cell. Rows outside the contract array get an empty
        /// value instead of throwing.
        /// </summary>
        private void GetManager(object sender, DataGridViewCellValueEventArgs e)
        {
            int i = e.RowIndex;
            if (i < 0 || i >= ServerMappingMapper._ExporterCode.Length)
            {
                e.Value = "";
                return;
            }
            struContract contract = ServerMappingMapper._ExporterCode[i];
            // Price columns use the contract's own decimal count; volume and open-interest columns
            // use 0.
            int decimals = contract.PriceDecimalSize;
            switch (e.ColumnIndex)
            {
                case 0:
                    e.Value = AdapterContainer.ListCode(i, false, false);
                    break;
                case 1:
                    e.Value = AdapterContainer.ChangeCode(i, false, false);
                    break;
                case 2:
                    e.Value = mdlRunFormula2.NumericFormat(contract.CurrentPrice, decimals);
                    break;
                case 3:
                    // Change against the reference price. A current price of 3520 with a reference
                    // of 3500 shows 20 at the contract's decimals.
                    e.Value = mdlRunFormula2.NumericFormat(contract.CurrentPrice - ReferenceManager(i), decimals);
                    break;
                case 4:
                    e.Value = mdlRunFormula2.NumericFormat(contract.BuyPrice1, decimals);
                    break;
                case 5:
                    e.Value = mdlRunFormula2.NumericFormat(contract.BuyVol1, 0);
                    break;
                case 6:
                    e.Value = mdlRunFormula2.NumericFormat(contract.SellPrice1, decimals);
                    break;
                case 7:
                    e.Value = mdlRunFormula2.NumericFormat(contract.SellVol1, 0);
                    break;
                case 8:
                    e.Value = mdlRunFormula2.NumericFormat(contract.DayTradeVol, 0);
                    break;
                case 9:
                    e.Value = mdlRunFormula2.NumericFormat(contract.OpenInt, 0);
                    break;
                case 10:
                    e.Value = mdlRunFormula2.NumericFormat(contract.DayOpenPrice, decimals);
                    break;
                case 11:
                    e.Value = mdlRunFormula2.NumericFormat(contract.DayHighPrice, decimals);
                    break;
                case 12:
                    e.Value = mdlRunFormula2.NumericFormat(contract.DayLowPrice, decimals);
                    break;
                case 13:
                    e.Value = mdlRunFormula2.NumericFormat(ReferenceManager(i), decimals);
                    break;
                case 14:
                    // A net holding of zero shows a blank cell rather than 0.
                    int net = HoldingManager(i);
                    e.Value = net == 0 ? "" : net.ToString();
                    break;
                default:
                    e.Value = "";
                    break;
            }
        }

        /// <summary>
        /// Prices above the reference are drawn in the up colour, below it in the down colour.
        /// </summary>
        private void FormatManager(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int i = e.RowIndex;
            if (i < 0 || i >= ServerMappingMapper._ExporterCode.Length)
            {
                return;
            }
            // Only the price columns and column 14 are coloured. Volumes, open interest and the
            // reference column 13 keep the default colour.
            float price;
            switch (e.ColumnIndex)
            {
                case 2:
                // The change column is coloured by the current price, so it has the same colour as
                // column 2.
                case 3:
                    price = ServerMappingMapper._ExporterCode[i].CurrentPrice;
                    break;
                case 4:
                    price = ServerMappingMapper._ExporterCode[i].BuyPrice1;
                    break;
                case 6:
                    price = ServerMappingMapper._ExporterCode[i].SellPrice1;
                    break;
                case 10:
                    price = ServerMappingMapper._ExporterCode[i].DayOpenPrice;
                    break;
                case 11:
                    price = ServerMappingMapper._ExporterCode[i].DayHighPrice;
                    break;
                case 12:
                    price = ServerMappingMapper._ExporterCode[i].DayLowPrice;
                    break;
                case 14:
                    // A positive net gets the up colour and anything else the down colour. A zero
                    // net shows a blank cell, so its colour is never seen.
                    e.CellStyle.ForeColor = HoldingManager(i) > 0 ? mdlRunFormula2.PriceColorUp : mdlRunFormula2.PriceColorDown;
                    // Setting the selection colour to match keeps the up or down colour visible on
                    // the selected row.
                    e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
                    return;
                default:
                    return;
            }
            float reference = ReferenceManager(i);
            // Above the reference uses the up colour, below uses the down colour, and equal uses
            // the equal colour.
            e.CellStyle.ForeColor = price > reference ? mdlRunFormula2.PriceColorUp : price < reference ? mdlRunFormula2.PriceColorDown : mdlRunFormula2.PriceColorEqual;
            e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
        }
    }
}
