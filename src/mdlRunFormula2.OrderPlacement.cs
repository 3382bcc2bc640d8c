/*
 * Builds and queues trading commissions and answers quote, balance and dividend queries for
 * formula code. It works on two parallel sets of state. One is the shared lists Commission, Hold
 * and Finish, with quote rows from ServerMappingMapper._ExporterCode. The other is the
 * struOptimizeCmm lists held by an objOptimizeMulti, or by InfoParser when that argument is null.
 * MapDic and createOptimizeMultiCmm/SearchDic each validate quantity and price, round the price,
 * refuse the order when too many records share one timestamp, require an opposite hold for exits,
 * then append a record with a new sequence number and a queue position. BK and BP size an order
 * from current holdings before calling MapDic.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mentor.Visitors;
using mentor.Managers;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Mappers;
using mentor.Adapter;

namespace mentor
{
public partial class mdlRunFormula2
{
    // ''' <summary>
    // ''' 下买卖盘交易单
    // ''' </summary>
    internal static void MapDic(string SubTaskName, int ContractIndex, bool Direction, int IsExit, float CmmPrice, int CmmQty, string FormulaName, int ExitHldUniqueID, string Memo, float StopWinDiff = -1.0F, float StopLostDiff = -1.0F)
    {
        // A zero or negative quantity, or a negative contract index (getContractIndex's not-found
        // result in BK and BP), ends the call before ServerMappingMapper._ExporterCode is indexed.
        if (CmmQty <= 0 || ContractIndex < 0)
        {
            return;
        }
        if (CmmPrice <= 0.0F)
        {
            return;
        }
        // Rounds to the contract's own decimal size, e.g. 3.14159 with PriceDecimalSize 2 becomes
        // 3.14, so later exact comparisons against BuyPrice1/SellPrice1 can match.
        CmmPrice = (float)Math.Round((double)CmmPrice, ServerMappingMapper._ExporterCode[ContractIndex].PriceDecimalSize);

        // Counts trailing Commission entries stamped with CurrentDateTime, stopping at the first
        // older one. With m_InterceptorTask at 100, a 101st commission in the same bar makes count
        // 101 and the order is dropped.
        int count = 0;
        for (int i = Commission.Count - 1; i >= 0; i--)
        {
            if (Commission[i].CmmDateTime != CurrentDateTime)
            {
                break;
            }
            count = count + 1;
        }
        if (count > AdapterTask.m_InterceptorTask)
        {
            return;
        }

        // Same per-timestamp limit applied to Hold entries created at CurrentDateTime.
        count = 0;
        for (int i = Hold.Count - 1; i >= 0; i--)
        {
            if (Hold[i].HldDateTime != CurrentDateTime)
            {
                break;
            }
            count = count + 1;
        }
        if (count > AdapterTask.m_InterceptorTask)
        {
            return;
        }

        // Same limit applied to Finish entries whose exit time is CurrentDateTime.
        count = 0;
        for (int i = Finish.Count - 1; i >= 0; i--)
        {
            if (Finish[i].FshExitDateTime != CurrentDateTime)
            {
                break;
            }
            count = count + 1;
        }
        if (count > AdapterTask.m_InterceptorTask)
        {
            return;
        }

        // When dispatcherTask is set, every queued commission of this sub-task and contract with
        // the opposite direction is passed to CalcDic before the new one is added.
        if (AdapterTask.dispatcherTask)
        {
            for (int i = Commission.Count - 1; i >= 0; i--)
            {
                if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmContractIndex == ContractIndex && Commission[i].CmmDirection == !Direction)
                {
                    CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
                }
            }
        }
        // When readerTask is set, commissions in the same direction for this sub-task and contract
        // are passed to CalcDic as well. Both flags can apply in one call.
        if (AdapterTask.readerTask)
        {
            for (int i = Commission.Count - 1; i >= 0; i--)
            {
                if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmContractIndex == ContractIndex && Commission[i].CmmDirection == Direction)
                {
                    CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
                }
            }
        }

        // An exit order is only queued if Hold holds at least one position for this sub-task and
        // contract whose direction differs from the order's. Otherwise nothing is added.
        if (IsExit == 1)
        {
            int holdCount = Hold.Count;
            int i;
            for (i = 0; i < holdCount; i++)
            {
                if (Hold[i].SubTaskName == SubTaskName && Hold[i].HldContractIndex == ContractIndex && Hold[i].HldDirection != Direction)
                {
                    break;
                }
            }
            if (i >= holdCount)
            {
                return;
            }
        }

        int tmpProductIndex = getProductIndex(ContractIndex);

        // Exits never carry a stop-win. A StopWinDiff of -1 is the "not given" marker and takes
        // the product's StopWinDiff only when IsUseStopWin is set, else 0. Any other value is used
        // as passed, so an explicit -1 cannot be requested.
        float tmpStopWin;
        if (IsExit == 1)
        {
            tmpStopWin = 0.0f;
        }
        else if (StopWinDiff == -1.0F)
        {
            if (Product[tmpProductIndex].IsUseStopWin)
            {
                tmpStopWin = Product[tmpProductIndex].StopWinDiff;
            }
            else
            {
                tmpStopWin = 0.0f;
            }
        }
        else
        {
            tmpStopWin = StopWinDiff;
        }

        // Stop-loss follows the same three cases as stop-win, using the product's IsUseStopLost
        // and StopLostDiff.
        float tmpStopLost;
        if (IsExit == 1)
        {
            tmpStopLost = 0.0f;
        }
        else if (StopLostDiff == -1.0F)
        {
            if (Product[tmpProductIndex].IsUseStopLost)
            {
                tmpStopLost = Product[tmpProductIndex].StopLostDiff;
            }
            else
            {
                tmpStopLost = 0.0f;
            }
        }
        else
        {
            tmpStopLost = StopLostDiff;
        }

        // 往购物车添加委托单
        struCommission _objCommission = default(struCommission);
        _objCommission.SubTaskName = SubTaskName;
        _objCommission.CmmExchangeNO = ServerMappingMapper._ExporterCode[ContractIndex].ExchangeID;
        _objCommission.CmmExchangeName = ServerMappingMapper._ExporterCode[ContractIndex].ExchangeName;
        _objCommission.CmmExchangeIndex = ServerMappingMapper._ExporterCode[ContractIndex].ExchangeIndex;
        _objCommission.CmmCategoryNO = ServerMappingMapper._ExporterCode[ContractIndex].ProductID;
        _objCommission.CmmCategoryName = ServerMappingMapper._ExporterCode[ContractIndex].ProductName;
        _objCommission.CmmCategoryIndex = ServerMappingMapper._ExporterCode[ContractIndex].ProductIndex;
        _objCommission.CmmContract = ServerMappingMapper._ExporterCode[ContractIndex].ContractID;
        _objCommission.CmmContractIndex = ContractIndex;
        _objCommission.CmmContractName = ServerMappingMapper._ExporterCode[ContractIndex].ContractName;
        _objCommission.CmmDateTime = CurrentDateTime;
        _objCommission.CmmDirection = Direction;
        // m_WriterCode is incremented before use, so each commission gets the next number as
        // RequestID, and OrderSysID is that number as text.
        ServerMappingMapper.m_WriterCode += 1;
        _objCommission.RequestID = ServerMappingMapper.m_WriterCode;
        _objCommission.OrderSysID = _objCommission.RequestID.ToString();
        _objCommission.CmmIsExit = IsExit;
        _objCommission.CmmPrice = CmmPrice;
        _objCommission.CmmQty = CmmQty;
        _objCommission.StopWinDiff = tmpStopWin;
        _objCommission.StopLostDiff = tmpStopLost;
        _objCommission.FormulaName = FormulaName;
        _objCommission.Memo = Memo;
        _objCommission.ExitHldUniqueID = ExitHldUniqueID;
        // QueueStation is the volume already waiting at the order's price. At the best bid it is
        // BuyVol1, at the best ask SellVol1, and at any other price int.MaxValue.
        if (_objCommission.CmmPrice == ServerMappingMapper._ExporterCode[ContractIndex].BuyPrice1)
        {
            _objCommission.QueueStation = (int)ServerMappingMapper._ExporterCode[ContractIndex].BuyVol1;
        }
        else if (_objCommission.CmmPrice == ServerMappingMapper._ExporterCode[ContractIndex].SellPrice1)
        {
            _objCommission.QueueStation = (int)ServerMappingMapper._ExporterCode[ContractIndex].SellVol1;
        }
        else
        {
            _objCommission.QueueStation = int.MaxValue;
        }
        // The record is appended at the end, so Commission.Count - 1 is its index for
        // MoveProcessor below.
        Commission.Add(_objCommission);
        if (ConsumerManagerAdapter.CountContainer().Visible)
        {
            ConsumerManagerAdapter.CountContainer().MoveProcessor(Commission.Count - 1);
        }
        if (ManagerDatabase.GetClient()._AdapterComposer.Visible)
        {
            ManagerDatabase.GetClient().RegisterDatabase(2, -1);
        }
        // RegisterDic runs after the append so it sees the new commission. The visible-form
        // refreshes around it only touch UI state.
        AdapterTask.RegisterDic(ContractIndex, 0.0F, true);
        if (ConsumerManagerAdapter.CountContainer().Visible)
        {
            ConsumerManagerAdapter.CountContainer().CancelProcessor();
        }
        if (ConsumerManagerAdapter.CountContainer().Visible && AdapterTask.mapTask)
        {
            ConsumerManagerAdapter.CountContainer().m_ClientProcessor.Value = (decimal)AdapterTask.CalculateDic(AdapterContainer._CustomerContainer);
        }
        return;
    }// end function

    // ''' <summary>
    // ''' 计算账户余额
    // ''' </summary>
    public static double getMoneyReal()
    {
        // Result is _ClassCode plus ConcatCode() minus CloneCode(). getPreBalance returns the same
        // sum without subtracting CloneCode().
        float tmpFYPro = 0;
        float tmpSXF = 0;
        tmpFYPro = AdapterContainer.ConcatCode();
        tmpSXF = AdapterContainer.CloneCode();
        double tmpMoneyReal = AdapterContainer._ClassCode + tmpFYPro - tmpSXF;
        return tmpMoneyReal;
    }


    /// <summary>
    /// Sums the money effect of BonusRight events between entry and exit for a position of Volume
    /// lots. It returns 0 early for contracts ending in the suffix produced by CollectWrapper, for
    /// index -1, or for an empty event list.
    /// </summary>
    public static float getBonusRightProfit(string ContractNO, int ProductIndex, int BonusRightIndex, float Volume, DateTime EntryDateTime, DateTime ExitDateTime, float ExitPrice)
    {
        bool tmpCSFlag = ContractNO.EndsWith(PublisherConsumer.CollectWrapper(1778028235 ^ 1777993631));
        if (tmpCSFlag)
        {
            return 0;
        }

        // Only calendar dates are compared, so time of day on entry and exit is ignored.
        DateTime tmpEntryDateTime = EntryDateTime.Date;
        DateTime tmpExitDateTime = ExitDateTime.Date;

        if (BonusRightIndex == -1)
            return 0;
        List<struBonusRight2> arry = BonusRight[BonusRightIndex].BonusRight2;

        if (arry.Count == 0)
            return 0;
        float tmpReturn = 0;
        // Each term is scaled by Volume and the product's VolumeMultiple and rounded to two
        // decimals on its own. Example with Volume 2 and multiple 100: BonusAmount 0.5 gives 100.
        int tmplVolumeMultiple = Product[ProductIndex].VolumeMultiple;

        // An event on the entry date is excluded and one on the exit date is included. Continuing
        // the example with ExitPrice 10: BonusStock 0.1 adds 200, and IssueStock 0.3 at IssuePrice
        // 8 adds 0.3*2*2*100 = 120, totalling 420.
        for (int i = 0; i < arry.Count; i++)
        {
        // 左开右闭
            if (tmpEntryDateTime < arry[i].TradeDate && arry[i].TradeDate <= tmpExitDateTime)
            {
        // 现金红利
                tmpReturn = tmpReturn + (float)Math.Round((double)(arry[i].BonusAmount * Volume * tmplVolumeMultiple), 2);
                // 派送股票
                tmpReturn = tmpReturn + (float)Math.Round((double)(arry[i].BonusStock * ExitPrice * Volume * tmplVolumeMultiple), 2);
                // 配股
                tmpReturn = tmpReturn + (float)Math.Round((double)(arry[i].IssueStock * (ExitPrice - arry[i].IssuePrice) * Volume * tmplVolumeMultiple), 2);
            }
        }
        return tmpReturn;
    }

    

    // ''' <summary>
    // ''' 获取合约的涨跌、量额、持仓等数据
    // ''' </summary>
    // ''' <param name="ContractNO">合约标识</param>
    // ''' <param name="DataType">返回数据类型</param>
    public static double? getContractData(string ContractNO, string DataType)
{
    // Unknown contracts and DataType strings that match no branch both give null. Each branch
    // compares DataType against a string produced by CollectWrapper and returns one field of the
    // contract's quote row.
    int pos = getContractIndex(ContractNO);

    if (pos < 0)
    {
        return null;
    }

    if (DataType == PublisherConsumer.CollectWrapper(~-58467288 ^ 58466329))
    {
        return ServerMappingMapper._ExporterCode[pos].BuyPrice1;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400734155))
    {
        return ServerMappingMapper._ExporterCode[pos].BuyVol1;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(910192922 ^ 910193284))
    {
        return ServerMappingMapper._ExporterCode[pos].SellPrice1;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(1424833727 ^ 1424834307))
    {
        return ServerMappingMapper._ExporterCode[pos].SellVol1;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(-1335212145 ^ -1335212939))
    {
        return ServerMappingMapper._ExporterCode[pos].CurrentPrice;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(~-308220313 ^ 308239924))
    {
        return ServerMappingMapper._ExporterCode[pos].CurrentVol;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487899601))
    {
        return ServerMappingMapper._ExporterCode[pos].OpenInt;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178941918))
    {
        // A day open, high or low of exactly 0 is reported as null rather than as a price.
        if (ServerMappingMapper._ExporterCode[pos].DayOpenPrice == 0)
        {
            return null;
        }

        return ServerMappingMapper._ExporterCode[pos].DayOpenPrice;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(1285679734 ^ 1654752862 ^ 771767354))
    {
        if (ServerMappingMapper._ExporterCode[pos].DayHighPrice == 0)
        {
            return null;
        }

        return ServerMappingMapper._ExporterCode[pos].DayHighPrice;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595961384))
    {
        if (ServerMappingMapper._ExporterCode[pos].DayLowPrice == 0)
        {
            return null;
        }

        return ServerMappingMapper._ExporterCode[pos].DayLowPrice;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(833909565 ^ 834217743))
    {
        return ServerMappingMapper._ExporterCode[pos].DayTradeVol;
    }

    return null;
}// end function


    /// <summary>
    /// Mirrors getContractData over CandidateManagerAdapter rows. Rows come from
    /// InfoParser._ReponseParser when OptimizeMulti is null, else from
    /// OptimizeMulti.specificationParser, with the index looked up in the matching source.
    /// </summary>
    public static double? getOptimizeMultiContractData(objOptimizeMulti OptimizeMulti, string ContractNO, string DataType)
{
    List<CandidateManagerAdapter> PreQuotes = null;
    int pos = 0;
    if (OptimizeMulti == null)
    {
        PreQuotes = InfoParser._ReponseParser;
        pos = InfoParser.PopIdentifier(ContractNO);
    }
    else
    {
        PreQuotes = OptimizeMulti.specificationParser;
        pos = OptimizeMulti.CloneIdentifier(ContractNO);
    }
    // Here an unknown contract yields 0, while an unmatched DataType still yields null.
    if (pos < 0)
    {
        return 0;
    }

    if (DataType == PublisherConsumer.CollectWrapper(-1360532851 ^ -1360533181))
    {
        return PreQuotes[pos].m_PublisherParser;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(-800765876 >> 3 ^ -100095261))
    {
        return PreQuotes[pos].m_ConfigParser;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(~1688721436 ^ -1688722307))
    {
        return PreQuotes[pos].candidateParser;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100059276))
    {
        return PreQuotes[pos].m_SetterParser;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(-1327211176 ^ -1327210846))
    {
        return PreQuotes[pos].m_SystemParser;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(-784077456 >> 4 ^ -48991877))
    {
        return PreQuotes[pos].m_ThreadParser;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(1424833727 ^ 1424832653))
    {
        return PreQuotes[pos].m_UtilsParser;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(~1068303928 ^ -1068321231))
    {
        // As in getContractData, these three fields are reported as null when they hold 0.
        if (PreQuotes[pos].m_ValParser == 0)
        {
            return null;
        }

        return PreQuotes[pos].m_ValParser;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(~471614233 ^ -471601932))
    {
        if (PreQuotes[pos]._StructParser == 0)
        {
            return null;
        }

        return PreQuotes[pos]._StructParser;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685936754))
    {
        if (PreQuotes[pos]._RefParser == 0)
        {
            return null;
        }

        return PreQuotes[pos]._RefParser;
    }
    else if (DataType == PublisherConsumer.CollectWrapper(604242820 ^ 604592054))
    {
        return PreQuotes[pos].m_ItemParser;
    }

    return null;
}// end function


    // ''' <summary>
    // ''' 计算账户余额
    // ''' </summary>
    public static double getOptimizeMultiMoneyReal(objOptimizeMulti OptimizeMulti)
    {

        // A null OptimizeMulti reads the balance from InfoParser's shared state, otherwise from
        // the instance.
        if (OptimizeMulti == null)
        {
            return InfoParser.SearchIdentifier();
        }

        return OptimizeMulti.SortIdentifier();
    }

    

    


    /// <summary>
    /// A null OptimizeMulti delegates to SearchDic with the same arguments, which applies the same
    /// rules to InfoParser's lists. Otherwise the order goes to OptimizeMulti's own lists.
    /// </summary>
    public static void createOptimizeMultiCmm(objOptimizeMulti OptimizeMulti, string SubTaskName, string ContractNO, float CmmPrice, int CmmQty, bool Direction, int IsExit, int ExitHldUniqueID, DateTime CurrentDateTime, string FormulaName, string Memo, float OriginPrice = 0.0F, bool IsCalc = true)
    {
        if (OptimizeMulti == null)
        {
            SearchDic(SubTaskName, ContractNO, CmmPrice, CmmQty, Direction, IsExit, ExitHldUniqueID, CurrentDateTime, FormulaName, Memo, OriginPrice, IsCalc);
            return;
        }

        if (CmmPrice <= 0)
        {
            return;
        }

        if (CmmQty <= 0)
        {
            return;
        }

        int tmpContractIndex = OptimizeMulti.CloneIdentifier(ContractNO);
        if (tmpContractIndex == -1)
        {
            return;
        }

        // OriginPrice defaults to the price before rounding. For example, 3.14159 keeps
        // OriginPrice 3.14159 while CmmPrice becomes 3.14.
        if (OriginPrice == 0)
        {
            OriginPrice = CmmPrice;
        }

        int tmpProductIndex = getProductIndex(OptimizeMulti.specificationParser[tmpContractIndex].m_WrapperParser);

        // Rounding uses the product's PriceDecimalSize, found through the contract row's
        // m_WrapperParser.
        CmmPrice = (float)Math.Round(CmmPrice, Product[tmpProductIndex].PriceDecimalSize);

        // Unlike MapDic, the limit is fixed at 100. Each scan starts one before the last element
        // and compares with the last element's timestamp, not the CurrentDateTime argument. An
        // empty or one-item list gives count 0, and 102 items sharing the last timestamp give
        // count 101, which rejects the order.
        int count;
        int k = 100;
        count = 0;
        for (int i = OptimizeMulti.m_RequestParser.Count - 2; i >= 0; i--)
        {
            if (OptimizeMulti.m_RequestParser[i].CmmDateTime != OptimizeMulti.m_RequestParser[OptimizeMulti.m_RequestParser.Count - 1].CmmDateTime)
            {
                break;
            }

            count = count + 1;
        }

        if (count > k)
        {
            return;
        }

        count = 0;
        for (int i = OptimizeMulti.m_ParamsParser.Count - 2; i >= 0; i--)
        {
            if (OptimizeMulti.m_ParamsParser[i].EntryDateTime != OptimizeMulti.m_ParamsParser[OptimizeMulti.m_ParamsParser.Count - 1].EntryDateTime)
            {
                break;
            }

            count = count + 1;
        }

        if (count > k)
        {
            return;
        }

        count = 0;
        for (int i = OptimizeMulti.m_StatusParser.Count - 2; i >= 0; i--)
        {
            if (OptimizeMulti.m_StatusParser[i].ExitDateTime != OptimizeMulti.m_StatusParser[OptimizeMulti.m_StatusParser.Count - 1].ExitDateTime)
            {
                break;
            }

            count = count + 1;
        }

        if (count > k)
        {
            return;
        }

        // 模型寄存持仓信息
        if (IsExit == 1)
        {
            // Exit orders need an entry in m_ParamsParser with this sub-task, this contract code
            // and a different direction. Otherwise nothing is queued.
            int m = OptimizeMulti.m_ParamsParser.Count;
            int i;
            for (i = 0; i < m; i++)
            {
                if (OptimizeMulti.m_ParamsParser[i].SubTaskName == SubTaskName && OptimizeMulti.m_ParamsParser[i].InstrumentID == ContractNO && OptimizeMulti.m_ParamsParser[i].HldDirection != Direction)
                {
                    break;
                }
            }

            if (!(i < m))
            {
                return;
            }
        }

        // 往购物车添加下单信号
        struOptimizeCmm _objCommission = default;

        _objCommission.SubTaskName = SubTaskName;

        // The per-instance counter m_InterceptorParser numbers OrderSysID, so numbering is
        // separate for each objOptimizeMulti.
        OptimizeMulti.m_InterceptorParser += 1;
        _objCommission.ExchangID = Product[tmpProductIndex].ExchangeID;
        _objCommission.OrderSysID = OptimizeMulti.m_InterceptorParser.ToString();
        _objCommission.ProductIndex = tmpProductIndex;
        _objCommission.ContractIndex = tmpContractIndex;
        _objCommission.ProductID = Product[tmpProductIndex].ProductID;
        _objCommission.InstrumentID = ContractNO;
        _objCommission.CmmDateTime = CurrentDateTime;
        _objCommission.CmmDirection = Direction;
        _objCommission.CmmIsExit = IsExit;
        _objCommission.CmmPrice = CmmPrice;
        _objCommission.CmmQty = CmmQty;
        _objCommission.FormulaName = FormulaName;
        _objCommission.Memo = Memo;
        _objCommission.ExitHldUniqueID = ExitHldUniqueID;
        _objCommission.OriginPrice = OriginPrice;

        // QueueStation is taken from the volume field paired with whichever top-of-book price
        // equals CmmPrice exactly, else int.MaxValue.
        if (_objCommission.CmmPrice == OptimizeMulti.specificationParser[tmpContractIndex].m_PublisherParser)
        {
            _objCommission.QueueStation = (int)OptimizeMulti.specificationParser[tmpContractIndex].m_ConfigParser;
        }
        else if (_objCommission.CmmPrice == OptimizeMulti.specificationParser[tmpContractIndex].candidateParser)
        {
            _objCommission.QueueStation = (int)OptimizeMulti.specificationParser[tmpContractIndex].m_SetterParser;
        }
        else
        {
            _objCommission.QueueStation = int.MaxValue;
        }

        OptimizeMulti.m_RequestParser.Add(_objCommission);

        // With IsCalc true, exactly one of three instance methods processes the contract right
        // after the append. The choice depends on m_InvocationParser being 0, then on
        // m_DispatcherParser being 1.
        if (IsCalc)
        {
            if (OptimizeMulti.m_InvocationParser == 0)
            {
                if (OptimizeMulti.m_DispatcherParser == 1)
                {
                    OptimizeMulti.InstantiateIdentifier(tmpContractIndex, true);
                }
                else
                {
                    OptimizeMulti.AddIdentifier(tmpContractIndex, true);
                }
            }
            else
            {
                OptimizeMulti.PrepareIdentifier(tmpContractIndex, true);
            }
        }

        return;
    }// end function

    

    

    // ''' <summary>
    // ''' 下买卖盘交易单
    // ''' </summary>
    private static void SearchDic(string SubTaskName, string ContractNO, float CmmPrice, int CmmQty, bool Direction, int IsExit, int ExitHldUniqueID, DateTime CurrentDateTime, string FormulaName, string Memo, float OriginPrice = 0.0F, bool IsCalc = true)
{
    // The whole body runs only for a positive price. A zero or negative price falls through to the
    // final return with no change.
    if (CmmPrice > 0)
    {
        if (CmmQty <= 0)
        {
            return;
        }
        // The contract is resolved in InfoParser's table, and -1 means not found.
        int tmpContractIndex = InfoParser.PopIdentifier(ContractNO);
        if (tmpContractIndex == -1)
        {
            return;
        }
        if (OriginPrice == 0)
        {
            OriginPrice = CmmPrice;
        }
        int tmpProductIndex = getProductIndex(InfoParser._ReponseParser[tmpContractIndex].m_WrapperParser);
        CmmPrice = (float)Math.Round((double)CmmPrice, Product[tmpProductIndex].PriceDecimalSize);

        int count;
        int k = 100;
        count = 0;
        // Same 100-per-timestamp limits as createOptimizeMultiCmm, over InfoParser.databaseParser,
        // composerParser and _RepositoryParser.
        for (int i = InfoParser.databaseParser.Count - 2; i >= 0; i--)
        {
            if (InfoParser.databaseParser[i].CmmDateTime != InfoParser.databaseParser[InfoParser.databaseParser.Count - 1].CmmDateTime)
            {
                break;
            }
            count = count + 1;
        }
        if (count > k)
        {
            return;
        }
        count = 0;
        for (int i = InfoParser.composerParser.Count - 2; i >= 0; i--)
        {
            if (InfoParser.composerParser[i].EntryDateTime != InfoParser.composerParser[InfoParser.composerParser.Count - 1].EntryDateTime)
            {
                break;
            }
            count = count + 1;
        }
        if (count > k)
        {
            return;
        }
        count = 0;
        for (int i = InfoParser._RepositoryParser.Count - 2; i >= 0; i--)
        {
            if (InfoParser._RepositoryParser[i].ExitDateTime != InfoParser._RepositoryParser[InfoParser._RepositoryParser.Count - 1].ExitDateTime)
            {
                break;
            }
            count = count + 1;
        }
        if (count > k)
        {
            return;
        }
        if (IsExit == 1)
        {
            int m = InfoParser.composerParser.Count;
            int i;
            for (i = 0; i < m; i++)
            {
                if (InfoParser.composerParser[i].SubTaskName == SubTaskName && InfoParser.composerParser[i].InstrumentID == ContractNO && InfoParser.composerParser[i].HldDirection != Direction)
                {
                    break;
                }
            }
            if (i >= m)
            {
                return;
            }
        }
        struOptimizeCmm _objCommission = default(struOptimizeCmm);
        _objCommission.SubTaskName = SubTaskName;
        // InfoParser._ExpressionParser supplies OrderSysID for orders without an objOptimizeMulti.
        InfoParser._ExpressionParser += 1;
        _objCommission.ExchangID = Product[tmpProductIndex].ExchangeID;
        _objCommission.OrderSysID = InfoParser._ExpressionParser.ToString();
        _objCommission.ProductIndex = tmpProductIndex;
        _objCommission.ContractIndex = tmpContractIndex;
        _objCommission.ProductID = Product[tmpProductIndex].ProductID;
        _objCommission.InstrumentID = ContractNO;
        _objCommission.CmmDateTime = CurrentDateTime;
        _objCommission.CmmDirection = Direction;
        _objCommission.CmmIsExit = IsExit;
        _objCommission.CmmPrice = CmmPrice;
        _objCommission.CmmQty = CmmQty;
        _objCommission.FormulaName = FormulaName;
        _objCommission.Memo = Memo;
        _objCommission.ExitHldUniqueID = ExitHldUniqueID;
        _objCommission.OriginPrice = OriginPrice;
        if (_objCommission.CmmPrice == InfoParser._ReponseParser[tmpContractIndex].m_PublisherParser)
        {
            _objCommission.QueueStation = (int)InfoParser._ReponseParser[tmpContractIndex].m_ConfigParser;
        }
        else if (_objCommission.CmmPrice == InfoParser._ReponseParser[tmpContractIndex].candidateParser)
        {
            _objCommission.QueueStation = (int)InfoParser._ReponseParser[tmpContractIndex].m_SetterParser;
        }
        else
        {
            _objCommission.QueueStation = int.MaxValue;
        }
        InfoParser.databaseParser.Add(_objCommission);
        // Branch choice mirrors createOptimizeMultiCmm, using InfoParser.containerParser and
        // _CodeParser.
        if (IsCalc)
        {
            if (InfoParser.containerParser == 0)
            {
                if (InfoParser._CodeParser == 1)
                {
                    InfoParser.MoveIdentifier(tmpContractIndex, true);
                }
                else
                {
                    InfoParser.DefineIdentifier(tmpContractIndex, true);
                }
            }
            else
            {
                InfoParser.RunIdentifier(tmpContractIndex, true);
            }
        }
    }
    return;
}// end function

    /// <summary>
    /// Returns the InstrumentID of the first MainInstrument2 range, both ends inclusive, that
    /// contains TradeDate. It scans every MainInstrument entry with the given ProductID and returns
    /// an empty string when none matches.
    /// </summary>
    public static string getMainContract(string ProductID, DateTime TradeDate)
    {

        for (int i = 0; i < MainInstrument.Count; i++)
        {
            if ((MainInstrument[i].ProductID == ProductID))
            {
                for (int k = 0; k < MainInstrument[i].MainInstrument2.Count; k++)
                {
                    if (MainInstrument[i].MainInstrument2[k].BeginDate <= TradeDate && TradeDate <= MainInstrument[i].MainInstrument2[k].EndDate)
                    {
                        return MainInstrument[i].MainInstrument2[k].InstrumentID;
                    }
                }
            }
        }

        return "";
    }


    /// <summary>
    /// Without an instance, a non-null InfoParser.templateParser is indexed by ProductIndex.
    /// Otherwise the date-based lookup in getMainContract is used. With an instance, a non-empty
    /// instanceParser overrides the lookup.
    /// </summary>
    public static string getOptimizeMultiMainContract(objOptimizeMulti OptimizeMulti, int ProductIndex, DateTime TradeDate)
    {

        if (OptimizeMulti == null)
        {
            if ((InfoParser.templateParser == null))
            {
                return getMainContract(Product[ProductIndex].ProductID, TradeDate);
            }
            return InfoParser.templateParser[ProductIndex].m_StubParser;
        }

        if ((OptimizeMulti.instanceParser == ""))
        {
            return getMainContract(Product[ProductIndex].ProductID, TradeDate);
        }
        return OptimizeMulti.instanceParser;
    }


    // ''' <summary>
    // ''' 每股红利金额
    // ''' </summary>
    public static float getTotalBonusAmount(string ContractNO, DateTime TradeDate, int BonusRightIndex)
    {
        // Adds BonusAmount for events dated on or before TradeDate. The loop stops at the first
        // later event, so it assumes BonusRight2 is in ascending date order. Example: 0.2 on day 5
        // and 0.3 on day 20, queried on day 10, gives 0.2.
        if (BonusRightIndex == -1)
            return 0;

        if (BonusRight[BonusRightIndex].BonusRight2.Count <= 0)
            return 0;


        float tmpReturn = 0;

        for (int i = 0; i < BonusRight[BonusRightIndex].BonusRight2.Count; i++)
        {
            if (BonusRight[BonusRightIndex].BonusRight2[i].TradeDate <= TradeDate)
            {
                tmpReturn = tmpReturn + BonusRight[BonusRightIndex].BonusRight2[i].BonusAmount;
            }
            else
            {
                break;
            }
        }

        return tmpReturn;
    }



    // ''' <summary>
    // ''' 计算账户余额
    // ''' </summary>
    public static double getOptimizeMultiPreBalance(objOptimizeMulti OptimizeMulti)
    {

        // A null OptimizeMulti reads InfoParser.m_ParserParser, otherwise the instance's
        // m_CustomerParser.
        if (OptimizeMulti == null)
        {
            return InfoParser.m_ParserParser;
        }
        return OptimizeMulti.m_CustomerParser;
    }



    // ''' <summary>
    // ''' 计算账户余额
    // ''' </summary>
    public static double getPreBalance()
    {
        // Same as getMoneyReal without subtracting CloneCode().
        return AdapterContainer._ClassCode + AdapterContainer.ConcatCode();
    }



    // ''' <summary>
    // ''' 每股红利金额
    // ''' </summary>
    public static double getTotalExtensionDiff(int BonusRightIndex, DateTime CurrentTradeDate)
    {
        // Same date-ordered accumulation as getTotalBonusAmount, but in double. This version has
        // no early checks on the index or list size, and an empty list returns 0 through the loop.
        double ExtensionDiff = 0;

        for (int i = 0; i < BonusRight[BonusRightIndex].BonusRight2.Count; i++)
        {
            if (BonusRight[BonusRightIndex].BonusRight2[i].TradeDate <= CurrentTradeDate)
            {
                ExtensionDiff = ExtensionDiff + BonusRight[BonusRightIndex].BonusRight2[i].BonusAmount;
            }
            else
            {
                break;
            }
        }
        return ExtensionDiff;
    }

    /// <summary>
    /// Before sizing, every queued non-exit commission for this sub-task and contract with
    /// CmmDirection false is passed to CalcDic, newest first.
    /// </summary>
    public static int BK(string SubTaskName, string Contract, int TradeQty, float TradePrice, string FormulaName)
{
    for (int i = Commission.Count - 1; i >= 0; i--)
    {
        if (Commission[i].SubTaskName == SubTaskName && Commission[i].CmmContract == Contract && !Commission[i].CmmDirection && Commission[i].CmmIsExit == 0)
        {
            CalcDic(SubTaskName, Commission[i].RequestID, Commission[i].CmmExchangeNO, Commission[i].OrderSysID);
        }
    }

    // Opens only the shortfall between TradeQty and what AssetDic reports. For example, a target
    // of 5 with 3 held queues 2 and returns 2. Holding 7 returns -2 and queues nothing.
    int LongAmount = AdapterTask.AssetDic(SubTaskName, Contract, true);
    int OpenAllowedAmount = TradeQty - LongAmount;

    if (OpenAllowedAmount > 0)
    {
        int tmpContractIndex = getContractIndex(Contract);
        // MapDic gets the default stop values (-1), so the product's stop-win and stop-loss
        // settings apply.
        MapDic(SubTaskName, tmpContractIndex, true, 0, TradePrice, OpenAllowedAmount, FormulaName, 0, "");
    }

    return OpenAllowedAmount;
}// end function

    // ''' <param name="SubTaskName">任务名称</param>
    // ''' <param name="Contract">合约标志</param>
    // ''' <param name="TradeQty">交易手数</param>
    // ''' <param name="TradePrice">交易价格</param>
    // ''' <param name="FormulaName">公式名称</param>
    public static void BP(string SubTaskName, string Contract, int TradeQty, float TradePrice, string FormulaName)
{
    // The exit quantity is capped at what CallDic reports. A request for 5 with 3 available exits
    // 3, and 0 available queues nothing.
    int ShortAmount = AdapterTask.CallDic(SubTaskName, Contract, false);

    TradeQty = Math.Min(TradeQty, ShortAmount);

    if (TradeQty > 0)
    {
        int tmpContractIndex = getContractIndex(Contract);
        // Passes direction true with IsExit 1, so MapDic's exit check needs a Hold entry whose
        // direction is false.
        MapDic(SubTaskName, tmpContractIndex, true, 1, TradePrice, TradeQty, FormulaName, 0, "");
    }
}// end function
}
}
