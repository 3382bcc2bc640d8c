/*
 * Event handlers and grid helpers for a form that lists trade records and places orders. A record
 * from mdlRunFormula2.Finish is formatted into a new top row of parserClass, and rows leave that
 * grid by ID or all at once. ListProcessor and ChangeProcessor refresh cells in m_ParamClass and
 * m_RuleClass from values that AdapterTask computes for the Commission and Hold lists. Four order
 * handlers read the optional numeric inputs, get a tick-rounded price from CreateProcessor and
 * pass both to mdlRunFormula2.MapDic. Many handlers only forward to a *Container method with null
 * arguments or set the shared m_ValueProcessor flag, and _DicProcessor gates both bounds saving
 * and contract switching.
 */
using mentor;
using mentor.Adapter;
using mentor.Configurations;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Visitors;
using mentor.Workers;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mentor.Adapter
{
    internal partial class ConsumerManagerAdapter : Form
    {

        /// <summary>
        /// 協助:新增一筆 注單
        /// </summary>
        /// <param name="sumsetup"></param>
        internal void GetProcessor(///
            Int32 sumsetup)/// 注單號碼
        {
            // The record's contract code goes through ServerMappingMapper.RevertCode and then to
            // the product lookup, so the product's VolumeMultiple can divide the ratio below.
            String 變數 = ServerMappingMapper.RevertCode(mdlRunFormula2.Finish[sumsetup].FshContract);
            Int32 len = mdlRunFormula2.getProductIndex(變數);
            Int32 click = mdlRunFormula2.Product[len].VolumeMultiple;
            float rowcount = (Single)
                (mdlRunFormula2.Finish[sumsetup].FshProfitAmount
                / mdlRunFormula2.Finish[sumsetup].FshTradeQty
                / mdlRunFormula2.Finish[sumsetup].FshEntryPrice / click);
            // Inserting one row at index 0 puts the newest record at the top, and every cell write
            // that follows targets row 0.
            parserClass.Rows.Insert(0, 1);
            parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(2093312584 ^ 2093328864)].Value = mdlRunFormula2.Finish[sumsetup].FshUniqueID;
            // The entry time cell joins a date part and the IncludeCode part with a separator
            // string. When AdapterContainer.m_StructCode is set, a fixed string replaces the
            // GetCode date part.
            parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820030285)].Value = (AdapterContainer.m_StructCode
                    ? PublisherConsumer.CollectWrapper(-67209517 ^ -67235339) : AdapterContainer.GetCode(mdlRunFormula2.Finish[sumsetup].FshEntryDateTime))
                + PublisherConsumer.CollectWrapper(1825464351 ^ 1825464465) + AdapterContainer.IncludeCode(mdlRunFormula2.Finish[sumsetup].FshEntryDateTime);
            // The exit time cell is built the same way from FshExitDateTime.
            parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(-92178510 ^ -153116895 ^ 207497737)].Value = (AdapterContainer.m_StructCode
                    ? PublisherConsumer.CollectWrapper(282535672 ^ 282542558) : AdapterContainer.GetCode(mdlRunFormula2.Finish[sumsetup].FshExitDateTime))
                + PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100060094) + AdapterContainer.IncludeCode(mdlRunFormula2.Finish[sumsetup].FshExitDateTime);
            /// 取得 商品中文 名稱
            String 填滿 = AdapterContainer.ListCode(mdlRunFormula2.Finish[sumsetup].FshContractIndex, false, false);
            // When ListCode gives null or an empty string, the raw contract code fills the name
            // cell, so that cell is never left blank.
            if (String.IsNullOrEmpty(填滿))
            {
                /// 商品代碼 與 中文 同步
                填滿 = mdlRunFormula2.Finish[sumsetup].FshContract;
            }
            parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(255643143 ^ 255593665)].Value = 填滿;
            // FshDirection picks one of two fixed strings for this cell, and the same flag picks
            // its color just below.
            parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 28980462)].Value = (mdlRunFormula2.Finish[sumsetup].FshDirection
                    ? PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178917916) : PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147813327));
            if (mdlRunFormula2.Finish[sumsetup].FshDirection)
            {
                // ForeColor and SelectionForeColor are both set so the color stays when the row is
                // selected. When the direction is false, the color is green if m_FactoryCode is 2
                // and light green for any other value.
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(910192922 ^ 910180980)].Style.ForeColor = Color.Red;
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(-1680602337 ^ -1680590735)].Style.SelectionForeColor = Color.Red;
            }
            else
            {
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(1945809164 ^ 1945797218)].Style.ForeColor = (AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen);
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(unchecked(-(1932599474)) ^ -1932596192)].Style.SelectionForeColor = (AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen);
            }
            // Quantity, entry price, exit price and profit are copied unchanged into their cells.
            parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(692693301 ^ 692654251)].Value = mdlRunFormula2.Finish[sumsetup].FshTradeQty;
            parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(~1552958181 ^ -1553005468)].Value = mdlRunFormula2.Finish[sumsetup].FshEntryPrice;
            parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178952666)].Value = mdlRunFormula2.Finish[sumsetup].FshExitPrice;
            parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(-1622950589 ^ -1622962499)].Value = mdlRunFormula2.Finish[sumsetup].FshProfitAmount;
            // The ratio is multiplied by 100, formatted to two decimals and followed by a fixed
            // suffix string.
            parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(-1094925427 ^ -1094949991)].Value = (mdlRunFormula2.NumericFormat(rowcount * 100, 2) + PublisherConsumer.CollectWrapper(1778028235 ^ 1778028183));
            /// 損益別
            if (mdlRunFormula2.Finish[sumsetup].FshProfitAmount > 0)
            {
                // Only profit strictly above zero is red. Zero profit falls into the else branch
                // with losses and gets the green shade picked by m_FactoryCode. Two cells are
                // colored in each branch.
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(-1011626519 ^ -1011614185)].Style.ForeColor = Color.Red;
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(-931686993 ^ -931682735)].Style.SelectionForeColor = Color.Red;
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-1495819650)) ^ 1495844246)].Style.ForeColor = Color.Red;
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(-815998929 ^ -816023493)].Style.SelectionForeColor = Color.Red;
            }
            else
            {
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089843553)].Style.ForeColor = (AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen);
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(unchecked(-1440083660 + 1730651520) ^ 290555210)].Style.SelectionForeColor = (AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen);
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(-696088460 ^ -696113056)].Style.ForeColor = (AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen);
                parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(236375648 ^ 236351092)].Style.SelectionForeColor = (AdapterContainer.m_FactoryCode == 2 ? Color.Green : Color.LightGreen);
            }
            // The fee amount goes in last, after the coloring.
            parserClass.Rows[0].Cells[PublisherConsumer.CollectWrapper(-739510315 ^ -506300627 ^ 842613628)].Value = mdlRunFormula2.Finish[sumsetup].FeeAmount;//費用
            /// 限制顯示 100 筆
            if (parserClass.Rows.Count > 100)
            {
                // New rows always enter at the top, so removing the last row drops the oldest
                // record. One removal per call brings a grid that has just reached 101 rows back
                // to 100.
                parserClass.Rows.RemoveAt(parserClass.Rows.Count - 1);
            }
        }

        /// <summary>
        /// 協助:移除一筆 注單
        /// </summary>
        /// <param name="sumsetup"></param>
        internal void DeleteProcessor(///
            Int32 sumsetup)/// 注單
        {
            // A value of -1 clears every row instead of searching for one ID.
            if (sumsetup == -1)
            {
                parserClass.Rows.Clear();
                return;
            }
            // The search is linear. The ID cell must hold a boxed Int32 for the cast to succeed.
            // Only the first matching row is removed, and if nothing matches the grid is left
            // unchanged.
            for (var order = 0; order < parserClass.Rows.Count; order++)
            {
                if ((Int32)parserClass.Rows[order].Cells[PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159151228)].Value == sumsetup)
                {
                    parserClass.Rows.RemoveAt(order);
                    break;
                }
            }
        }

        /// <summary>
        /// 事件:自動儲存位置
        /// </summary>
        internal void CalcProcessor(///
            Object low, EventArgs spreadsheet)
        {
            // Height, left, top and width go into annotationContainer only after _DicProcessor is
            // set and only while the window is not maximized, so a maximized size never overwrites
            // the stored bounds.
            if (_DicProcessor)
                if (!(this.WindowState == FormWindowState.Maximized))
                {
                    AdapterContainer.annotationContainer.m_MappingAttribute = this.Height;
                    AdapterContainer.annotationContainer.m_BridgeAttribute = this.Left;
                    AdapterContainer.annotationContainer.m_ManagerAttribute = this.Top;
                    AdapterContainer.annotationContainer.m_PropertyAttribute = this.Width;
                }
        }

        /// <summary>
        /// 事件:自動儲存位置
        /// </summary>
        internal void MapProcessor(///
            Object global, EventArgs pivot)
        {
            // Same guard and the same four assignments as CalcProcessor.
            if (_DicProcessor)
                if (!(this.WindowState == FormWindowState.Maximized))
                {
                    AdapterContainer.annotationContainer.m_MappingAttribute = this.Height;
                    AdapterContainer.annotationContainer.m_BridgeAttribute = this.Left;
                    AdapterContainer.annotationContainer.m_ManagerAttribute = this.Top;
                    AdapterContainer.annotationContainer.m_PropertyAttribute = this.Width;
                }
        }

        /// <summary>
        /// 事件:刷新 成交紀錄查詢
        /// </summary>
        private void SearchProcessor(///
            Object defs, EventArgs dpi)
        {
            // Walks Commission from the last index down to 0 and calls CalcDic once per entry with
            // its RequestID, exchange number and OrderSysID. An empty list makes no calls.
            for (Int32 setup = mdlRunFormula2.Commission.Count - 1; setup >= 0; setup--)
            {
                mdlRunFormula2.CalcDic(
                    AdapterTask._GetterTask
                    , mdlRunFormula2.Commission[setup].RequestID, mdlRunFormula2.Commission[setup].CmmExchangeNO, mdlRunFormula2.Commission[setup].OrderSysID);
            }
        }

        /// <summary>
        /// 事件:測試
        /// </summary>
        internal void TestProcessor(///
            Object evccontainer, EventArgs counter)
        {
            // Forwards to MapContainer with null sender and args, which is the same call
            // CompareProcessor makes after a cell click.
            MapContainer(null, null);
        }

        /// <summary>
        /// 事件:查詢
        /// </summary>
        internal void LoginProcessor(///
            Object c, EventArgs depend)
        {
            // Forwards to SearchProcessor, so the commission refresh runs immediately.
            SearchProcessor(null, null);
        }

        internal void PatchProcessor(///
            Object command, EventArgs hs)
        {
            // Forwards to SearchContainer with null arguments.
            SearchContainer(null, null);
        }

        /// <summary>
        /// 事件:合約配置
        /// </summary>
        internal void IncludeProcessor(///
            Object source, EventArgs layout)
        {
            // stubInfo must be set on the instance PublishInfo returns before ShowDialog opens it
            // modally. This handler sets 2 and ExcludeProcessor sets 3.
            mentor.Mappers.StrategyMappingMapper.PublishInfo().stubInfo = 2;
            mentor.Mappers.StrategyMappingMapper.PublishInfo().ShowDialog();
        }

        internal void ConnectProcessor(///
            Object init, EventArgs layout)
        {
            // Forwards to TestContainer, which PushProcessor also calls.
            TestContainer(null, null);
        }

        internal void ResetProcessor(///
            Object low, EventArgs layout)
        {
            // Forwards to LoginContainer.
            LoginContainer(null, null);
        }

        internal void InterruptProcessor(///
            Object high, EventArgs define)
        {
            // Forwards to PatchContainer.
            PatchContainer(null, null);
        }

        /// <summary>
        /// 事件:移除選取的留倉單
        /// </summary>
        internal void ValidateProcessor(///
            Object layout, EventArgs defs)
        {
            /// 未選取不處理
            if (m_RuleClass.SelectedRows.Count <= 0)
            {
                // With no selected row there is no ID to look up, so nothing changes.
                return;
            }
            // The ID of the first selected row is read from a named cell and matched against
            // HldUniqueID in Hold.
            Int32 asc = (Int32)m_RuleClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655411058)].Value;
            Int32 ex;
            for (ex = 0; ex < mdlRunFormula2.Hold.Count; ex++)
            {
                if (mdlRunFormula2.Hold[ex].HldUniqueID == asc)
                {
                    // The contract index is saved in mod before the entry is removed, because
                    // DefineManager needs it afterwards. The hold's entry fee is added to
                    // _ClassCode first.
                    Int32 mod = mdlRunFormula2.Hold[ex].HldContractIndex;
                    AdapterContainer._ClassCode += mdlRunFormula2.Hold[ex].EntryFeeAmount;
                    if (this.Visible)
                    {
                        // DefineProcessor gets the hold's ID only while this form is visible, and
                        // it runs before the entry leaves Hold.
                        DefineProcessor(mdlRunFormula2.Hold[ex].HldUniqueID);
                    }
                    /// 移除
                    mdlRunFormula2.Hold.RemoveAt(ex);
                    // The query manager refreshes the saved contract only while it is visible.
                    if (ThreadIssuer.QueryManager().Visible)
                    {
                        /// 合約
                        ThreadIssuer.QueryManager().DefineManager(mod);
                    }
                    /// 整理帳面資訊
                    AdapterTask.PrepareDic();
                    // Only the first matching hold is processed. When none matches, Hold is
                    // unchanged but the title, quantity and margin updates below still run.
                    break;
                }
            }
            // The window title is rebuilt from AdapterContainer.RestartCode after the possible
            // removal.
            this.Text = AdapterContainer.RestartCode();
            if (AdapterTask.mapTask)
            {
                // When AdapterTask.mapTask is set, m_ClientProcessor is reset from CalculateDic
                // for the current contract index.
                m_ClientProcessor.Value = (Decimal)
                    AdapterTask.CalculateDic(wrapperProcessor);
            }
            /// 更新保證金
            if (mentor.Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible)
            {
                // RegisterDatabase(2, -1) runs only while the client's _AdapterComposer is
                // visible.
                mentor.Managers.ManagerDatabase.GetClient().RegisterDatabase(2, -1);
            }
            // CancelProcessor runs on every path that gets past the selection check.
            CancelProcessor();
        }

        /// <summary>
        /// 事件:合約配置
        /// </summary>
        internal void ExcludeProcessor(///
            Object container, EventArgs ecli)
        {
            mentor.Mappers.StrategyMappingMapper.PublishInfo().stubInfo = 3;
            mentor.Mappers.StrategyMappingMapper.PublishInfo().ShowDialog();
        }

        /// <summary>
        /// 事件:設定 成交回報
        /// </summary>
        internal void CompareProcessor(///
            Object cfg, DataGridViewCellEventArgs agent)
        {
            // A negative row index is ignored.
            if (agent.RowIndex < 0)
            { return; }

            // Each column is checked with Contains before the name indexer is used, so a missing
            // column is skipped instead of throwing. Clicks in these two columns never reach
            // MapContainer.
            if (m_ParamClass.Columns.Contains(PublisherConsumer.CollectWrapper(2009429965 ^ 2009338405)) && agent.ColumnIndex == m_ParamClass.Columns[PublisherConsumer.CollectWrapper(336080535 << 4 ^ 1082363032)].Index)
                return;
            // The second excluded column, guarded the same way.
            if (m_ParamClass.Columns.Contains(PublisherConsumer.CollectWrapper(-267676675 ^ -267717121)) && agent.ColumnIndex == m_ParamClass.Columns[PublisherConsumer.CollectWrapper(480449590 ^ -2125944588 ^ -1645552960)].Index)
                return;

            // Any other cell click in m_ParamClass forwards to MapContainer.
            MapContainer(null, null);
        }

        /// <summary>
        /// 事件:設定 留倉單
        /// </summary>
        internal void PushProcessor(///
            Object define, DataGridViewCellEventArgs formal)
        {
            // A negative row index is ignored.
            if (formal.RowIndex < 0)
            { return; }

            // Same pattern for m_RuleClass: clicks in the two named columns return early, and any
            // other click calls TestContainer.
            if (m_RuleClass.Columns.Contains(PublisherConsumer.CollectWrapper(255643143 ^ 255699007)) && formal.ColumnIndex == m_RuleClass.Columns[PublisherConsumer.CollectWrapper(-1445545121 ^ -1828325916 ^ 986851459)].Index)
                return;
            if (m_RuleClass.Columns.Contains(PublisherConsumer.CollectWrapper(95868000 ^ 95924788)) && formal.ColumnIndex == m_RuleClass.Columns[PublisherConsumer.CollectWrapper(~1552958181 ^ -1553015986)].Index)
                return;

            // Forwards like ConnectProcessor does.
            TestContainer(null, null);
        }

        /// <summary>
        /// 事件:開啟動態權益時
        /// </summary>
        internal void VerifyProcessor(///
            Object info, EventArgs checkpoint)
        {
            // This sets m_ValueProcessor to true and DestroyProcessor sets it back to false.
            // Several handlers below flip the same flag.
            m_ValueProcessor = true;
        }

        /// <summary>
        /// 事件:關閉動態權益時
        /// </summary>
        internal void DestroyProcessor(///
            Object low, EventArgs second)
        {
            m_ValueProcessor = false;
        }

        /// <summary>
        /// 事件:選單異動,商品的權益是否啟動動態
        /// </summary>
        internal void QueryProcessor(///
            Object context, EventArgs defs)
        {
            // Contract switching is ignored until _DicProcessor is set, the same flag that gates
            // bounds saving.
            if (!_DicProcessor)
                return;

            // The contract is looked up by the selector's text. A negative index leaves the
            // current contract unchanged, but the text is still remembered below.
            Int32 attribute = mdlRunFormula2.getContractIndex(m_ProcessorClass.Text);
            if (attribute >= 0)
            {
                // On a match the index is stored both globally and in wrapperProcessor, which the
                // order handlers and CreateProcessor read. The ContractID is copied, and
                // VisitProcessor(true) runs afterwards.
                AdapterContainer._CustomerContainer = attribute;
                wrapperProcessor = attribute;
                AdapterContainer.exporterContainer = ServerMappingMapper._ExporterCode[wrapperProcessor].ContractID;
                VisitProcessor(true);
            }

            /// 記憶 -- 選單
            m_TaskProcessor = m_ProcessorClass.Text;
            // The remembered text is also copied to AdapterTask._PageTask when _TemplateProcessor
            // is set.
            if (_TemplateProcessor)
            {
                AdapterTask._PageTask = m_TaskProcessor;
            }
        }

        internal void ConcatProcessor(Object token, EventArgs klass)
        {
            // These handlers come in pairs. One moves focus to an input and sets m_ValueProcessor
            // to true, the other clears it.
            m_AnnotationClass.Select();
            m_ValueProcessor = true;
        }

        internal void PrintProcessor(Object setup, EventArgs spreadsheet)
        {
            // Same as ConcatProcessor, with focus on m_ClientProcessor.
            m_ClientProcessor.Select();
            m_ValueProcessor = true;
        }

        internal void CloneProcessor(Object tuple, EventArgs definition)
        {
            // Clears the flag set by the focusing handlers.
            m_ValueProcessor = false;
        }

        internal void RestartProcessor(Object context, EventArgs delegate_)
        {
            // Clears the flag, the same as CloneProcessor.
            m_ValueProcessor = false;
        }

        internal void InsertProcessor(Object log, EventArgs function)
        {
            // Focuses repositoryProcessor, whose value becomes the Type argument of the order
            // handlers.
            repositoryProcessor.Select();
            m_ValueProcessor = true;
        }

        internal void RegisterProcessor(Object helper, EventArgs hs)
        {
            // Focuses merchantProcessor, whose value becomes the map argument of the order
            // handlers.
            merchantProcessor.Select();
            m_ValueProcessor = true;
        }

        internal void ReadProcessor(Object context, EventArgs spreadsheet)
        {
            // Clears the flag.
            m_ValueProcessor = false;
        }

        internal void PostProcessor(Object high, EventArgs spreadsheet)
        {
            // Clears the flag.
            m_ValueProcessor = false;
        }

        /// <summary>
        /// 事件:下單判斷
        /// </summary>
        internal void PrepareProcessor(///
            Object low, EventArgs geometry)
        {
            // A negative wrapperProcessor means no contract is selected, so a message box is shown
            // and no order is sent.
            if (wrapperProcessor < 0)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(1538621723 ^ 1538560543));
                return;
            }

            // Type comes from repositoryProcessor only when _DicClass is checked and the box text
            // is not blank. A blank box sends 0 instead of its stored Value.
            Single Type = 0;
            if (_DicClass.Checked)
            {
                if (repositoryProcessor.Text.Trim() == "")
                {
                    Type = 0;
                }
                else
                {
                    Type = (Single)repositoryProcessor.Value;
                }
            }
            else
            {
                Type = 0;
            }

            // map follows the same rule with valueClass and merchantProcessor.
            Single map = 0;
            if (valueClass.Checked)
            {
                if (merchantProcessor.Text.Trim() == "")
                {
                    map = 0;
                }
                else
                {
                    map = (Single)merchantProcessor.Value;
                }
            }
            else
            {
                map = 0;
            }

            // The four order handlers differ only in the (Boolean, Int32) pair passed here: true,0
            // here; false,1 in InstantiateProcessor; false,0 in AddProcessor; true,1 in
            // SetProcessor. The same Boolean goes to CreateProcessor. The m_ClientProcessor value
            // is cast to Int32, which truncates any fraction.
            mdlRunFormula2.MapDic(
                AdapterTask._GetterTask
                , wrapperProcessor, true, 0,
                CreateProcessor(true), (Int32)m_ClientProcessor.Value, "", 0, "", Type, map);

        }

        /// <summary>
        /// 事件:下單判斷
        /// </summary>
        internal void InstantiateProcessor(///
            Object high, EventArgs second)
        {
            // Same guard as PrepareProcessor.
            if (wrapperProcessor < 0)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(1514014283 ^ 1514083663));
                return;
            }

            // Same optional inputs as PrepareProcessor.
            Single Type = 0;
            if (_DicClass.Checked)
            {
                if (repositoryProcessor.Text.Trim() == "")
                {
                    Type = 0;
                }
                else
                {
                    Type = (Single)repositoryProcessor.Value;
                }
            }
            else
            {
                Type = 0;
            }

            Single map = 0;
            if (valueClass.Checked)
            {
                if (merchantProcessor.Text.Trim() == "")
                {
                    map = 0;
                }
                else
                {
                    map = (Single)merchantProcessor.Value;
                }
            }
            else
            {
                map = 0;
            }

            // Sends with false and 1, and prices with CreateProcessor(false).
            mdlRunFormula2.MapDic(
                AdapterTask._GetterTask
                , wrapperProcessor, false, 1,
                CreateProcessor(false), (Int32)m_ClientProcessor.Value, "", 0, "", Type, map);

        }

        /// <summary>
        /// 事件:下單判斷
        /// </summary>
        internal void AddProcessor(///
            Object provider, EventArgs init)
        {
            // Same guard as PrepareProcessor.
            if (wrapperProcessor < 0)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(1115358190 << 1 ^ -2064182056));
                return;
            }

            Single Type = 0;
            if (_DicClass.Checked)
            {
                if (repositoryProcessor.Text.Trim() == "")
                {
                    Type = 0;
                }
                else
                {
                    Type = (Single)repositoryProcessor.Value;
                }
            }
            else
            {
                Type = 0;
            }

            Single map = 0;
            if (valueClass.Checked)
            {
                if (merchantProcessor.Text.Trim() == "")
                {
                    map = 0;
                }
                else
                {
                    map = (Single)merchantProcessor.Value;
                }
            }
            else
            {
                map = 0;
            }

            // Sends with false and 0.
            mdlRunFormula2.MapDic(
                AdapterTask._GetterTask
                , wrapperProcessor, false, 0,
                CreateProcessor(false), (Int32)m_ClientProcessor.Value, "", 0, "", Type, map);

        }

        /// <summary>
        /// 事件:下單判斷
        /// </summary>
        internal void SetProcessor(///
            Object config, EventArgs hs)
        {
            // Same guard as PrepareProcessor.
            if (wrapperProcessor < 0)
            {
                MessageBox.Show(PublisherConsumer.CollectWrapper(439760775 ^ 439821443));
                return;
            }

            Single Type = 0;
            if (_DicClass.Checked)
            {
                if (repositoryProcessor.Text.Trim() == "")
                {
                    Type = 0;
                }
                else
                {
                    Type = (Single)repositoryProcessor.Value;
                }
            }
            else
            {
                Type = 0;
            }

            Single map = 0;
            if (valueClass.Checked)
            {
                if (merchantProcessor.Text.Trim() == "")
                {
                    map = 0;
                }
                else
                {
                    map = (Single)merchantProcessor.Value;
                }
            }
            else
            {
                map = 0;
            }

            // Sends with true and 1, and prices with CreateProcessor(true).
            mdlRunFormula2.MapDic(
                AdapterTask._GetterTask
                , wrapperProcessor, true, 1,
                CreateProcessor(true), (Int32)m_ClientProcessor.Value, "", 0, "", Type, map);

        }

        /// <summary>
        /// 成交價 回推 期望價
        /// </summary>
        /// <param name="isitem"></param>
        /// <returns></returns>
        private float CreateProcessor(Boolean isitem)
        {
            /// 沒有商品之價格不設定
            if (wrapperProcessor < 0)
            {
                // Returns 0 with no contract, before any array index is used.
                return 0;
            }
            // The tick size comes from the product of the selected contract and is used both for
            // the offset mode and for the final rounding.
            Int32 krow = ServerMappingMapper._ExporterCode[wrapperProcessor].ProductIndex;
            Single metadata = mdlRunFormula2.Product[krow].PriceTick;
            Single x = 0;
            // A visible m_AnnotationClass supplies the price directly. Otherwise _SingletonClass
            // text is compared with five fixed strings, and if none matches x stays 0.
            if (m_AnnotationClass.Visible)
            {
                x = (Single)m_AnnotationClass.Value;
            }
            else
            {
                if (_SingletonClass.Text == PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662737816))
                {
                    // First mode: true takes BuyPrice1 and false takes SellPrice1.
                    x = isitem
                        ? ServerMappingMapper._ExporterCode[wrapperProcessor].BuyPrice1
                        : ServerMappingMapper._ExporterCode[wrapperProcessor].SellPrice1;
                }
                if (_SingletonClass.Text == PublisherConsumer.CollectWrapper(-1327211176 ^ -1327207592))
                {
                    // Second mode: the opposite sides, so true takes SellPrice1.
                    x = isitem
                        ? ServerMappingMapper._ExporterCode[wrapperProcessor].SellPrice1
                        : ServerMappingMapper._ExporterCode[wrapperProcessor].BuyPrice1;
                }
                if (_SingletonClass.Text == PublisherConsumer.CollectWrapper(654081944 ^ 654068114))
                {
                    if (isitem)
                    {
                        // Third mode uses the upper limit for true and the lower limit for false.
                        // A limit of 0 falls back to the best price on the opposite side.
                        x = ServerMappingMapper._ExporterCode[wrapperProcessor].UpperLimitPrice;
                        if (x == 0)
                        {
                            x = ServerMappingMapper._ExporterCode[wrapperProcessor].SellPrice1;
                        }
                    }
                    else
                    {
                        x = ServerMappingMapper._ExporterCode[wrapperProcessor].LowerLimitPrice;
                        if (x == 0)
                        {
                            x = ServerMappingMapper._ExporterCode[wrapperProcessor].BuyPrice1;
                        }
                    }
                }
                if (_SingletonClass.Text == PublisherConsumer.CollectWrapper(-745788104 >> 1 ^ -372891506))
                {
                    // Fourth mode uses CurrentPrice whatever the Boolean is.
                    x = ServerMappingMapper._ExporterCode[wrapperProcessor].CurrentPrice;
                }
                if (_SingletonClass.Text == PublisherConsumer.CollectWrapper(~217886587 ^ -217880936))
                {
                    // Fifth mode moves one tick past the best opposite price: SellPrice1 + tick
                    // for true, BuyPrice1 - tick for false.
                    x = isitem
                        ? ServerMappingMapper._ExporterCode[wrapperProcessor].SellPrice1 + metadata
                        : ServerMappingMapper._ExporterCode[wrapperProcessor].BuyPrice1 - metadata;
                }
            }
            // The price is rounded to a whole number of ticks. For example, x = 100.37 with tick
            // 0.25 gives 401.48, which rounds to 401 and returns 100.25. Math.Round sends an exact
            // .5 to the even integer.
            return (Int32)Math.Round(x / metadata) * metadata;
        }

        /// <summary>
        /// 排序
        /// </summary>
        internal void SortProcessor(///
            Object pin, EventArgs helper)
        {
            // Forwards to ResetContainer.
            ResetContainer(null, null);
        }

        /// <summary>
        /// 事件:重新計算
        /// </summary>
        internal void CalculateProcessor(///
            Object define, EventArgs geometry)
        {
            // Forwards to InterruptContainer.
            InterruptContainer(null, null);
        }

        /// <summary>
        /// 更新注單信息
        /// </summary>
        internal void ListProcessor(Boolean movelast = false)
        {
            // ist is reused across iterations and only holds the last value InstantiateDic
            // returned.
            GlobalAttribute ist; ist = default(GlobalAttribute);
            for (Int32 ix = 0; ix < mdlRunFormula2.Commission.Count; ix++)
            {
                /// 合約異動
                if (mdlRunFormula2.Commission[ix].CmmContractIndex < 0)
                {/// 查無此合約
                    // Commissions without a valid contract index are skipped.
                    continue;
                }

                /// 檢查異動 系統異動
                if (!movelast && !ServerMappingMapper._ExporterCode[mdlRunFormula2.Commission[ix].CmmContractIndex].CmmNeedUpdate)
                {/// 合約異動
                    // Without movelast, only commissions whose contract has CmmNeedUpdate set are
                    // refreshed. With movelast, every commission with a valid contract is
                    // refreshed.
                    continue;
                }
                /// 不需要盤中更新
                ServerMappingMapper._ExporterCode[mdlRunFormula2.Commission[ix].CmmContractIndex].CmmNeedUpdate = false;
                // The contract's flag is cleared before the grid is searched, so it is reset even
                // when no row matches. The loop then finds the row whose number cell equals
                // RequestID.
                for (Int32 width = 0; width < m_ParamClass.Rows.Count; width++)
                {
                    Int32 hour = (Int32)m_ParamClass.Rows[width].Cells[PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826494374)].Value;/// 注號

                    /// 找到異動的注單
                    if (hour != mdlRunFormula2.Commission[ix].RequestID)
                    { continue; }

                    // Columns whose _DefinitionAttribute is off are skipped. Columns whose
                    // _EventAttribute is off are refreshed only when movelast is set.
                    for (Int32 line = 0; line < AdapterContainer._SerializerCode.Length; line++)
                    {
                        if (!AdapterContainer._SerializerCode[line]._DefinitionAttribute)
                        { continue; }
                        if (!AdapterContainer._SerializerCode[line]._EventAttribute && !movelast)
                        { continue; }

                        // InstantiateDic returns both the display value and its color for one
                        // commission and column. Its third argument is true exactly when
                        // m_FactoryCode is 2.
                        ist = AdapterTask.InstantiateDic(ix
                            , AdapterContainer._SerializerCode[line].factoryAttribute
                            , AdapterContainer.m_FactoryCode == 2 ? true : false
                            );
                        /// 異動設定
                        m_ParamClass.Rows[width].Cells[AdapterContainer._SerializerCode[line].factoryAttribute].Value = ist.objectAttribute;
                        // The cell is addressed by the column name in factoryAttribute, and
                        // ForeColor and SelectionForeColor get the same color.
                        m_ParamClass.Rows[width].Cells[AdapterContainer._SerializerCode[line].factoryAttribute].Style.ForeColor = ist._SchemaAttribute;
                        m_ParamClass.Rows[width].Cells[AdapterContainer._SerializerCode[line].factoryAttribute].Style.SelectionForeColor = ist._SchemaAttribute;
                    }
                    // Stops after the first matching row.
                    break;
                }
            }
        }

        /// <summary>
        /// 整理帳面資訊
        /// </summary>
        internal void ChangeProcessor(Boolean isinit = false)
        {
            // Works like ListProcessor, for Hold against m_RuleClass with m_ObserverCode columns.
            // isinit plays the role of movelast, and holds with a negative contract index are
            // skipped.
            for (Int32 width = 0; width < mdlRunFormula2.Hold.Count; width++)
            {
                /// 合約異動
                if (mdlRunFormula2.Hold[width].HldContractIndex < 0)
                {/// 查無此合約
                    continue;
                }

                /// 檢查異動 系統異動
                if (!isinit && !ServerMappingMapper._ExporterCode[mdlRunFormula2.Hold[width].HldContractIndex].HoldNeedUpdate)
                {/// 合約異動
                    // Without isinit, only holds whose contract has HoldNeedUpdate set are
                    // refreshed. This method does not clear that flag on the hold pass.
                    continue;
                }

                for (Int32 illegal = 0; illegal < m_RuleClass.Rows.Count; illegal++)
                {
                    // A row matches when its number cell equals the hold's HldUniqueID. Only the
                    // first match is updated.
                    Int32 height = (Int32)m_RuleClass.Rows[illegal].Cells[PublisherConsumer.CollectWrapper(~-992330104 ^ 992257897)].Value;/// 序號

                    /// 找到異動的注單
                    if (height != mdlRunFormula2.Hold[width].HldUniqueID)
                    { continue; }

                    for (Int32 ws = 0; ws < AdapterContainer.m_ObserverCode.Length; ws++)
                    {
                        if (!AdapterContainer.m_ObserverCode[ws]._DefinitionAttribute)
                        { continue; }
                        if (!AdapterContainer.m_ObserverCode[ws]._EventAttribute && !isinit)
                        { continue; }
                        // AddDic receives the position of the hold in Hold, so the list must not
                        // change order between the lookup and this call.
                        GlobalAttribute del = AdapterTask.AddDic(width
                            , AdapterContainer.m_ObserverCode[ws].factoryAttribute
                            , AdapterContainer.m_FactoryCode == 2 ? true : false
                            );
                        m_RuleClass.Rows[illegal].Cells[AdapterContainer.m_ObserverCode[ws].factoryAttribute].Value = del.objectAttribute;
                        m_RuleClass.Rows[illegal].Cells[AdapterContainer.m_ObserverCode[ws].factoryAttribute].Style.ForeColor = del._SchemaAttribute;
                        m_RuleClass.Rows[illegal].Cells[AdapterContainer.m_ObserverCode[ws].factoryAttribute].Style.SelectionForeColor = del._SchemaAttribute;
                    }
                    break;
                }
            }

            for (Int32 Index = 0; Index < ServerMappingMapper._ExporterCode.Length; Index++)
            {
                if (ServerMappingMapper._ExporterCode[Index].HoldNeedUpdate)
                {
                    ServerMappingMapper._ExporterCode[Index].HoldNeedUpdate = true;
                }
            }

            // The title is rebuilt in the same way as after removing a hold.
            this.Text = AdapterContainer.RestartCode();
        }

        /// <summary>
        /// 事件:成交紀錄 有異動 查詢時
        /// </summary>
        internal void StopProcessor(Object def, DataGridViewCellCancelEventArgs geometry)
        {
            // Sets m_ValueProcessor and paints the cell named by the event's row and column index
            // dark green.
            m_ValueProcessor = true;
            m_ParamClass.Rows[geometry.RowIndex].Cells[geometry.ColumnIndex].Style.BackColor = Color.DarkGreen;
        }
    }
}
