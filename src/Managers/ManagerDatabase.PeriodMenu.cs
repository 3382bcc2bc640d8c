/*
 * Handles the main window's period menu, the start/stop toggle, a heartbeat watchdog worker and
 * several window-opening handlers, and converts times to positions within the time segments in
 * ServerMappingMapper.helperCode. Each helperCode entry has a start (m_ReaderAttribute), an end
 * (_InstanceAttribute) and a cumulative millisecond offset (serviceAttribute). CalculateDatabase,
 * SortDatabase and ListDatabase walk these entries in order. AwakeDatabase records the start
 * anchors modelContainer and serviceContainer in AdapterContainer. CreateDatabase later reads
 * these anchors to turn a target time into a millisecond delay. The period handlers at the end
 * update the selected account entry, then call AddDatabase so the menu shows the new period.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.ComponentModel;

using mentor.Visitors ;
using mentor.Workers ;
using mentor.Consumers;
using mentor.Definitions;
using mentor.Serialization;
using mentor.Configurations;

namespace mentor.Managers
{
    partial class ManagerDatabase : Form
    {
        /// <summary>
        /// Puts the menu into a state where nothing can be chosen. It disables the three top items,
        /// which are not unchecked here, and disables and unchecks every period, info and composer
        /// item. AddDatabase can later re-check items, but it never re-enables them.
        /// </summary>
        internal void InstantiateDatabase()
        {
            producerDatabase.Enabled = false;
            m_CustomerComposer.Enabled = false;
            _ComposerComposer.Enabled = false;
            //source database
            _CollectionDatabase.Enabled = false;
            invocationDatabase.Enabled = false;
            _DispatcherDatabase.Enabled = false;
            readerDatabase.Enabled = false;
            _InstanceDatabase.Enabled = false;
            //source computation
            _DicDatabase.Enabled = false;
            paramsDatabase.Enabled = false;
            m_ValueDatabase.Enabled = false;
            _WrapperDatabase.Enabled = false;
            m_TaskDatabase.Enabled = false;
            m_ConsumerDatabase.Enabled = false;
            m_RulesDatabase.Enabled = false;
            m_AdapterDatabase.Enabled = false;
            m_CandidateDatabase.Enabled = false;
            _ServiceDatabase.Enabled = false;
            m_RegDatabase.Enabled = false;
            _StatusDatabase.Enabled = false;
            //info database
            itemDatabase.Enabled = false;
            _UtilsDatabase.Enabled = false;
            m_FilterDatabase.Enabled = false;
            _AdvisorDatabase.Enabled = false;

            _InfoComposer.Enabled = false;
            _ReponseComposer.Enabled = false;

            utilsComposer.Enabled = false;
            m_CreatorComposer.Enabled = false;
            m_IteratorComposer.Enabled = false;
            m_TokenComposer.Enabled = false;
            _DecoratorComposer.Enabled = false;
            m_InitializerComposer.Enabled = false;
            _PrinterComposer.Enabled = false;
            m_FactoryComposer.Enabled = false;
            _RecordComposer.Enabled = false;
            regComposer.Enabled = false;
            _DefinitionComposer.Enabled = false;
            _ParameterComposer.Enabled = false;
            eventComposer.Enabled = false;
            indexerComposer.Enabled = false;
            _TokenizerComposer.Enabled = false;

            _RuleRepository.Enabled = false;
            m_ReaderComposer.Enabled = false;
            _ObjectComposer.Enabled = false;
            _InvocationComposer.Enabled = false;
            processComposer.Enabled = false;
            //source database
            _CollectionDatabase.Checked = false;
            invocationDatabase.Checked = false;
            _DispatcherDatabase.Checked = false;
            readerDatabase.Checked = false;
            _InstanceDatabase.Checked = false;
            //source computation
            _DicDatabase.Checked = false;
            paramsDatabase.Checked = false;
            m_ValueDatabase.Checked = false;
            _WrapperDatabase.Checked = false;
            m_TaskDatabase.Checked = false;
            m_ConsumerDatabase.Checked = false;
            m_RulesDatabase.Checked = false;
            m_AdapterDatabase.Checked = false;
            m_CandidateDatabase.Checked = false;
            _ServiceDatabase.Checked = false;
            m_RegDatabase.Checked = false;
            _StatusDatabase.Checked = false;
            //info database
            itemDatabase.Checked = false;
            _UtilsDatabase.Checked = false;
            m_FilterDatabase.Checked = false;
            _AdvisorDatabase.Checked = false;

            utilsComposer.Checked = false;
            m_CreatorComposer.Checked = false;
            m_IteratorComposer.Checked = false;
            m_TokenComposer.Checked = false;
            _DecoratorComposer.Checked = false;
            m_InitializerComposer.Checked = false;
            _PrinterComposer.Checked = false;
            m_FactoryComposer.Checked = false;
            _RecordComposer.Checked = false;
            regComposer.Checked = false;
            _DefinitionComposer.Checked = false;
            _ParameterComposer.Checked = false;
            eventComposer.Checked = false;
            indexerComposer.Checked = false;
            _TokenizerComposer.Checked = false;
            _RuleRepository.Checked = false;
            m_ReaderComposer.Checked = false;
            _ObjectComposer.Checked = false;
            _InvocationComposer.Checked = false;
            processComposer.Checked = false;
        }
        /// <summary>
        /// Checks at most one period item and any matching info items for a given period and result
        /// string. Every period item is unchecked first, so two period items never stay checked at
        /// once.
        /// </summary>
        internal void AddDatabase(float var1, string result)
        {
            //source database
            _CollectionDatabase.Checked = false;
            invocationDatabase.Checked = false;
            _DispatcherDatabase.Checked = false;
            readerDatabase.Checked = false;
            _InstanceDatabase.Checked = false;
            //source computation
            _DicDatabase.Checked = false;
            paramsDatabase.Checked = false;
            m_ValueDatabase.Checked = false;
            _WrapperDatabase.Checked = false;
            m_TaskDatabase.Checked = false;
            m_ConsumerDatabase.Checked = false;
            m_RulesDatabase.Checked = false;
            m_AdapterDatabase.Checked = false;
            m_CandidateDatabase.Checked = false;
            _ServiceDatabase.Checked = false;
            m_RegDatabase.Checked = false;
            _StatusDatabase.Checked = false;

            // Maps sub-unit periods to whole thousandths. For example, 0.015 gives 15 and 0.03
            // gives 30. Rounding avoids the float error that makes 0.015f * 1000 not exactly 15.
            int b = (int)Math.Round(var1 * 1000f);

            // Period items change only when result equals this string. For any other result, all
            // period items stay unchecked after the clearing above.
            if (result ==
           PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777886620))
            {
                // The thousandths tests come first. Whole periods still reach their own branches
                // because 5f gives b = 5000, not 5, so b == 5 does not match and control falls to
                // var1 == 5f.
                if (b == 5)
                {
                    _CollectionDatabase.Checked = true;
                }
                else if (b == 10)
                {
                    invocationDatabase.Checked = true;
                }
                else if (b == 15)
                {
                    _DispatcherDatabase.Checked = true;
                }
                else if (b == 20)
                {
                    readerDatabase.Checked = true;
                }
                else if (b == 30)
                {
                    _InstanceDatabase.Checked = true;
                }
                else if (var1 == 1f)
                {
                    _DicDatabase.Checked = true;
                }
                else if (var1 == 3f)
                {
                    paramsDatabase.Checked = true;
                }
                else if (var1 == 5f)
                {
                    m_ValueDatabase.Checked = true;
                }
                else if (var1 == 10f)
                {
                    _WrapperDatabase.Checked = true;
                }
                else if (var1 == 15f)
                {
                    m_TaskDatabase.Checked = true;
                }
                else if (var1 == 30f)
                {
                    m_ConsumerDatabase.Checked = true;
                }
                else if (var1 == 60f)
                {
                    m_RulesDatabase.Checked = true;
                }
                else if (var1 == 240f)
                {
                    m_AdapterDatabase.Checked = true;
                }
                else if (var1 == 1440f)
                {
                    m_CandidateDatabase.Checked = true;
                }
                else if (var1 == -1f)
                {
                    _ServiceDatabase.Checked = true;
                }
                else if (var1 == -2f)
                {
                    m_RegDatabase.Checked = true;
                }
                else
                {
                    _StatusDatabase.Checked = true;
                }
            }

            // Each of the four info items is checked or unchecked on its own comparison with
            // result, independent of the period branch above.
            if (result == PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950108207))
            {
                itemDatabase.Checked = true;
            }
            else
            {
                itemDatabase.Checked = false;
            }

            if (result == PublisherConsumer.CollectWrapper(255643143 ^ 255643143))
            {
                _UtilsDatabase.Checked = true;
            }
            else
            {
                _UtilsDatabase.Checked = false;
            }

            if (result == PublisherConsumer.CollectWrapper(1514014283 ^ 1514014303))
            {
                m_FilterDatabase.Checked = true;
            } else {
                m_FilterDatabase.Checked = false;
            }

            if (result == PublisherConsumer.CollectWrapper(-1622950589 ^ -1622951925))
            {
                _AdvisorDatabase.Checked = true;
            }
            else
            {
                _AdvisorDatabase.Checked = false;
            }
        }
        /// <summary>
        /// Splits a count into a first part capped at 100 and the remainder, after clamping
        /// negative input to 0. For example, 250 gives m_ClientRepository = 100 and
        /// m_StateRepository = 150. An input of 40 gives 40 and 0, and -5 gives 0 and 0.
        /// </summary>
        private void SetDatabase(int remove_LASTAt)
        {
              int g = 0;

        if (remove_LASTAt < 0)
        {
            remove_LASTAt = 0;
        }

        int h = 100;

        if (remove_LASTAt > h)
        {
            g = h;
        }
        else
        {
            g = remove_LASTAt;
        }

        remove_LASTAt -= g;

        m_ClientRepository = g;
        m_StateRepository = remove_LASTAt;
        }
        /// <summary>
        /// Returns a code or a delay in milliseconds for moving from time key to time ivk. -2 means
        /// the range is empty or _RefCode is set. -1 comes from the two boundary checks. -3 comes
        /// from the end-of-segment check. Otherwise the result is a non-negative millisecond delay,
        /// with 0 meaning no wait.
        /// </summary>
        private int CreateDatabase(DateTime key, DateTime ivk)
        {
         // A range where key is not strictly before ivk is rejected before any table lookup.
         if (key >= ivk || mentor.Visitors.AdapterContainer._RefCode) return -2;
        long j;
        long k;
        int l;
        // Each _ModelCode entry is a time of day added to key's date. If that instant lies after
        // key and at or before ivk, the range crosses it. All three checks are skipped once
        // AwakeDatabase has set _ExpressionRepository.
        if (mentor.Mappers.ServerMappingMapper.m_AccountCode && !_ExpressionRepository)
        {
            for (int m = 0; m < mentor.Mappers.ServerMappingMapper._ModelCode.Length; m++)
            {
                if (key < key.Date.Add(mentor.Mappers.ServerMappingMapper._ModelCode[m]) &&
                  key.Date.Add(mentor.Mappers.ServerMappingMapper._ModelCode[m]) <= ivk)
                {
                    return -1;//休市
                }
            }
        }
        if (mentor.Mappers.ServerMappingMapper._ServiceCode && !_ExpressionRepository)
        {
            // SortDatabase gives each time's bucket index. Times in different buckets mean the
            // range crosses a bucket boundary.
            int n = SortDatabase(key);
            int o = SortDatabase(ivk);
            if (n != o)
            {
                return -1;//休市
            }
        }
        if (!_ExpressionRepository && 
            mentor.Mappers.ServerMappingMapper.processCode)
        {
            DateTime p = mdlRunFormula2.DeleteDic(mdlRunFormula2.UsingTradeDate, mentor.Mappers.ServerMappingMapper._InvocationCode);
            // A Friday _InvocationCode paired with a Monday p never triggers this check, whatever
            // the day count. Otherwise the check applies only when the day difference exceeds
            // m_MessageCode.
            if ((mentor.Mappers.ServerMappingMapper._InvocationCode.DayOfWeek != DayOfWeek.Friday || p.DayOfWeek != DayOfWeek.Monday) &&
                mdlRunFormula2.DateDiff(enumDateInterval.Day, mentor.Mappers.ServerMappingMapper._InvocationCode, p) > mentor.Mappers.ServerMappingMapper.m_MessageCode)
            {
                DateTime q;
                // q is the end of the last helperCode entry. With an empty table it falls back to
                // midnight after ivk.
                if (mentor.Mappers.ServerMappingMapper.helperCode.Length > 0)
                {
                    q = mentor.Mappers.ServerMappingMapper. helperCode[mentor.Mappers.ServerMappingMapper.helperCode.Length - 1].m_ModelAttribute;
                }
                else
                {
                    q = ivk.Date.AddDays(1);
                }
                // Returns -3 when key is more than _ImporterCode minutes before q but ivk is
                // within that window. For example, with _ImporterCode = 5, this happens if key is
                // 10 minutes before q and ivk is 3 minutes before q.
                if (mdlRunFormula2.DateDiff(enumDateInterval.Second, key, q) > mentor.Mappers.ServerMappingMapper._ImporterCode * 60 &&
                  mdlRunFormula2.DateDiff(enumDateInterval.Second, ivk, q) <= mentor.Mappers.ServerMappingMapper._ImporterCode * 60)
                {
                    return -3;
                }
            }
        }
        // j is ivk's position in milliseconds on the segment timeline, from CalculateDatabase.
        j = CalculateDatabase(ivk);
        k = (long)DateTime.Now.TimeOfDay.TotalMilliseconds;
        // A start time of day later than now means the clock has passed midnight since the start,
        // so the start anchor moves back one day (86,400,000 ms) before the delay is computed.
        if (mentor.Visitors.AdapterContainer.modelContainer > k)
        {
            // The shift is written back to the shared anchor, so it happens once. After that the
            // anchor is negative and stays below any later k.
            mentor.Visitors.AdapterContainer.modelContainer -= 24 * 3600000;
        }
        // Converts timeline milliseconds since the start anchor into clock milliseconds by
        // dividing by _PageCode, then subtracts how far the clock has moved since the start. For
        // example, j = 120000, serviceContainer = 60000, _PageCode = 1, modelContainer = 36000000
        // and k = 36030000 give l = 60000 + 36000000 - 36030000 = 30000.
        l = (int)((j - mentor.Visitors.AdapterContainer.serviceContainer) / mentor.Mappers.ServerMappingMapper._PageCode + mentor.Visitors.AdapterContainer.modelContainer - k);
        if (l <= 0)
        {
            return 0;//立即计算
        }
        else
        {
            return l;
        }
        }
        /// <summary>
        /// Counts whole seconds from the first segment up to var1, then divides by a bucket of
        /// _RegCode minutes. For example, two 7200-second segments, _RegCode = 5 and var1 1800 s
        /// into the second segment give (7200 + 1800) / 300 = 30. A var1 outside every segment's
        /// [m_MethodAttribute, advisorAttribute) window gets the length of all segments.
        /// </summary>
        private int SortDatabase(DateTime var1)
        {
      
        int b = 0;
        DateTime c;
        for (int e = 0; e < mentor.Mappers.ServerMappingMapper.helperCode.Length; e++)
        {
            if (e == 0)
            {
                c = mentor.Mappers.ServerMappingMapper.helperCode [e].m_AccountAttribute;
            }
            else
            {
                c = mentor.Mappers.ServerMappingMapper.helperCode [e].m_AccountAttribute;
            }
            // The window test uses m_MethodAttribute and advisorAttribute, but the seconds are
            // measured from m_AccountAttribute. So a time in the window but before the segment's
            // start counts as offset 0.
            if (mentor.Mappers.ServerMappingMapper.helperCode [e].m_MethodAttribute <= var1 && var1 < mentor.Mappers.ServerMappingMapper.helperCode[e].advisorAttribute)
            {
                int o = (int)(mdlRunFormula2.DateDiff(enumDateInterval.Second, c, var1));
                int s = (int)(mdlRunFormula2.DateDiff(enumDateInterval.Second, c, mentor.Mappers.ServerMappingMapper.helperCode [e].m_ModelAttribute));
                if (o < 0)
                {
                    o = 0;
                }
                // Clamping to s - 1 keeps a time at or past the segment's end inside that
                // segment's last bucket. With s = 7200, an offset of 7200 becomes 7199 and divides
                // into bucket 23, not 24, when _RegCode = 5.
                if (o >= s)
                {
                    o = s - 1;
                }
                b += o;
                break;
            }
            else
            {
                b += (int)(mdlRunFormula2.DateDiff(enumDateInterval.Second, c, mentor.Mappers.ServerMappingMapper.helperCode [e].m_ModelAttribute));
            }
        }
        // Integer division truncates, so all seconds within the same _RegCode-minute span share
        // one index.
        return b / (mentor.Mappers.ServerMappingMapper._RegCode * 60);
        }
        /// <summary>
        /// Returns spec's position in milliseconds on the segment timeline. It uses the first entry
        /// whose advisorAttribute is not before spec, and returns 0 for an empty table.
        /// </summary>
        private static int CalculateDatabase(DateTime spec)
        {
       if (mentor.Mappers.ServerMappingMapper.helperCode.Length == 0) return 0;
        int b = 0;
        for (; b < mentor.Mappers.ServerMappingMapper.helperCode.Length; b++)
        {
            if (spec <= mentor.Mappers.ServerMappingMapper.helperCode [b].advisorAttribute)
            {
                break;
            }
        }
        // The offset into the entry is clamped to run from its start to its end. For example, with
        // a 13:00–15:00 entry whose serviceAttribute is 7200000, spec 13:30 gives 1800000 +
        // 7200000 = 9000000. spec 12:50 gives 7200000, and spec 15:10 gives 14400000.
        int c = (int)(mdlRunFormula2.DateDiff(enumDateInterval.MilliSecond, mentor.Mappers.ServerMappingMapper.helperCode [b].m_ReaderAttribute, spec));
        if (c < 0)
        {
            c = 0;
        }
        int e = (int)(mdlRunFormula2.DateDiff(enumDateInterval.MilliSecond, mentor.Mappers.ServerMappingMapper.helperCode [b].m_ReaderAttribute, mentor.Mappers.ServerMappingMapper.helperCode [b]._InstanceAttribute));
        if (c > e)
        {
            c = e;
        }
        c += mentor.Mappers.ServerMappingMapper.helperCode [b].serviceAttribute;
        return c;//毫秒
        }
        /// <summary>
        /// Moves info forward by cfg seconds along the segments, skipping the gaps between them. It
        /// starts from the first entry whose end is after info. A time before that entry's start is
        /// first moved up to the start.
        /// </summary>
        private static DateTime ListDatabase(DateTime info, float cfg)
        {
       int b = 0;
        for (; b < mentor.Mappers.ServerMappingMapper.helperCode.Length; b++)
        {
            if (info < mentor.Mappers.ServerMappingMapper.helperCode [b]._InstanceAttribute)
            {
                break;
            }
        }
        if (info < mentor.Mappers.ServerMappingMapper.helperCode [b].m_ReaderAttribute)
        {
            info = mentor.Mappers.ServerMappingMapper.helperCode [b].m_ReaderAttribute;
        }
        // The raw addition can run past the entry's end. The loop below carries any overflow into
        // later entries.
        info = info.AddSeconds(cfg);
        // Each overflow past entry m's end restarts at entry m+1's start, plus the overflow in
        // seconds. For example, with entries 9:30–11:30 and 13:00–15:00, info 11:20 plus 1200 s
        // gives 11:40, which is 600 s past 11:30, so the result is 13:10.
        for (int m = b; m < mentor.Mappers.ServerMappingMapper.helperCode.Length - 1; m++)
        {
            if (mentor.Mappers.ServerMappingMapper.helperCode [m]._InstanceAttribute < info)
            {
                info = mentor.Mappers.ServerMappingMapper.helperCode [m + 1].m_ReaderAttribute.AddSeconds((double)(mdlRunFormula2.DateDiff(enumDateInterval.Second, mentor.Mappers.ServerMappingMapper.helperCode [m]._InstanceAttribute, info)));
            }
            else
            {
                break;//不用执行了，已经满足
            }
        }
        // A result beyond the last entry's end is capped at that end, so the result never leaves
        // the table.
        if (mentor.Mappers.ServerMappingMapper.helperCode [mentor.Mappers.ServerMappingMapper.helperCode.Length - 1]._InstanceAttribute < info)
        {
            info = mentor.Mappers.ServerMappingMapper.helperCode [mentor.Mappers.ServerMappingMapper.helperCode.Length - 1]._InstanceAttribute;
        }
        return info;
        }
        /// <summary>
        /// Runs as a worker's DoWork body and checks the heartbeat time once per second. It returns
        /// only when _RulesError is set during a retry or when a retry window of 10 minutes runs
        /// out.
        /// </summary>
        internal void ChangeDatabase(object asset, DoWorkEventArgs result)
        {
        for (; ; )
        {
            Thread.Sleep(1000);
            if (mentor.Visitors.ObserverError._ValueError.AddSeconds(10) < DateTime.Now)//超过10秒没有检查心跳clientStatus
            {
                DateTime a = DateTime.Now;
                // The retry window starts when the stale heartbeat is found. The message reported
                // on each attempt goes to the status label through the progress handler.
                for (; ; )
                {
                    if (DateTime.Now < a.AddMinutes(10))//10分钟
                    {
                        if (mentor.Visitors.ObserverError._RulesError)
                        {
                            return;
                        }

                        _ClientDatabase.ReportProgress(0, PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089900709));
                        try
                        {
                            // If DestroyAttribute throws, the worker reports a second message and
                            // waits 10 seconds before the next attempt. It then loops again, still
                            // within the same 10-minute window.
                            mentor.Visitors.ObserverError.DestroyAttribute();
                        }
                        catch
                        {
                            _ClientDatabase.ReportProgress(0, PublisherConsumer.CollectWrapper(-28374064 ^ -28436068));
                            Thread.Sleep(10000);
                            continue;
                        }
                        // On success the empty string clears the status text. The break returns to
                        // the one-second outer loop.
                        _ClientDatabase.ReportProgress(0, "");
                        break;
                    }
                    // Reached only once the 10-minute window has passed without success. Ending
                    // DoWork raises the worker's completion.
                    return;
                }
            }
        }
        }
        /// <summary>
        /// Shows the string carried in each progress report in _SerializerRepository. The worker's
        /// empty string clears it.
        /// </summary>
        private void StopDatabase(object asset, ProgressChangedEventArgs map)
        {
          string text;//消息
        text = (string)map.UserState;
        _SerializerRepository.Text = text;
        }
        /// <summary>
        /// When the worker ends without _RulesError set, this warns the user and marks the run as
        /// stopped. It disables the run controls here and on the two other windows if they are
        /// visible, then closes this form. DefaultDesktopOnly shows the box on the default desktop,
        /// not as a child of this form.
        /// </summary>
        internal void OrderDatabase(object value, RunWorkerCompletedEventArgs reg)
        {
            if (!mentor.Visitors.ObserverError._RulesError)
        {
            string text;
            text = (string)reg.Result;
            MessageBox.Show(PublisherConsumer.CollectWrapper(910192922 ^ 910254916), "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            mentor.Visitors.AdapterContainer._GetterContainer = true;
            mentor.Visitors.AdapterContainer.m_FieldContainer = false;
            m_ProductDatabase.Enabled = false;
            if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
            {
               mentor.Adapter. ConsumerManagerAdapter.CountContainer().predicateClass.Enabled = false;
            }
            if (ObserverTag.NewClass().Visible)
            {
                ObserverTag.NewClass().m_ClientTag.Enabled = false;
            }
            this.Close();
        }
        }
        /// <summary>
        /// Starts the session watchdog and the keep-alive sender for the logged-in session.
        /// </summary>
        private void ConcatDatabase()
        {
            // BackgroundWorker.RunWorkerAsync throws if the worker is already running, so each
            // worker is started only when idle. This makes repeated calls harmless.
            if (!_ClientDatabase.IsBusy)
            {
                _ClientDatabase.RunWorkerAsync();
            }
            if (!templateComposer.IsBusy)
            {
                templateComposer.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Shows the ParameterReponse form and raises it above other windows.
        /// </summary>
        internal void StartDatabase(object item, EventArgs col)
        {
            mentor.Managers.ParameterReponse .OrderReponse().Show();
        mentor.Managers.ParameterReponse .OrderReponse().BringToFront();
        }
        /// <summary>
        /// Picks which window to show from _ConfigCode: 0, 1, or any other value. The chosen window
        /// is shown owned by this form only if it is not already visible, which avoids calling Show
        /// on a form already open.
        /// </summary>
        internal void AssetDatabase(object var1, EventArgs counter)
        {
           if (mentor.Visitors.AdapterContainer._ConfigCode == 0)
                {
                    if (!VisitorIssuerDeSerializer.CreateBridge().Visible)
                            VisitorIssuerDeSerializer.CreateBridge().Show(this);
                }
                else if (mentor.Visitors.AdapterContainer._ConfigCode == 1)
                {
                    if (!AnnotationConsumer.InterruptTag().Visible)
                            AnnotationConsumer.InterruptTag().Show(this);
                }
                else
                {
                    if (!InitializerVisitorDef.VisitContext().Visible)
                            InitializerVisitorDef.VisitContext().Show(this);
                }
        }
        /// <summary>
        /// Toggles between running and stopped using _GetterContainer, where false means running.
        /// Images come from _MappingRepository. In each branch a flag equal to 1 selects one image
        /// and any other value selects the other.
        /// </summary>
        internal void AwakeDatabase(object item, EventArgs caller)
        {
       
        if (!mentor.Visitors.AdapterContainer._GetterContainer)
        {
            //system is running, stop it
            System.Diagnostics.Process.GetCurrentProcess().PriorityClass = System.Diagnostics.ProcessPriorityClass.Normal;
            // Clearing _RefCode lets CreateDatabase return times again instead of -2.
            mentor.Visitors.AdapterContainer._RefCode = false;
            mentor.Visitors.AdapterContainer._GetterContainer = true;
            m_ProductDatabase.Image = mentor.Visitors.AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(-931686993 ^ -931750167)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1879002499)];
            m_ProductDatabase.Text = PublisherConsumer.CollectWrapper(-1308288761 ^ -1308358511);
            if (mentor.Adapter.ConsumerManagerAdapter .CountContainer().Visible)
            {
                mentor.Adapter.ConsumerManagerAdapter.CountContainer().predicateClass.Image = mentor.Visitors.AdapterContainer.m_FactoryCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400801525)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(293226007 ^ 293293225)];
            }
            if (mentor.Configurations.ObserverTag. NewClass().Visible)
            {
                mentor.Configurations.ObserverTag.NewClass().m_ClientTag.Image = mentor.Visitors.AdapterContainer.recordCode == 1 ? _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089894475)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685848290)];
            }
        }
        else
        {
            //系统没有运行时，激活

            _ExpressionRepository = true;

            // Windows grants RealTime only with the increase-base-priority privilege; otherwise
            // the process gets High. Mono refuses it outright to a user who is not root, and the
            // run goes on at the priority it has.
            try
            {
                // The empty catch lets a refused priority change pass. The start goes on either
                // way.
                System.Diagnostics.Process.GetCurrentProcess().PriorityClass = System.Diagnostics.ProcessPriorityClass.RealTime;
            }
            catch (System.ComponentModel.Win32Exception)
            {
            }
            // _ExpressionRepository, set just above, makes CreateDatabase skip its three boundary
            // checks. The stop branch leaves it set.
            mentor.Visitors.AdapterContainer._GetterContainer = false;
            mentor.Visitors.AdapterContainer._QueueContainer.Reset();
            m_ProductDatabase.Image = mentor.Visitors.AdapterContainer.initializerCode == 1 ? _MappingRepository.Images[ PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773436439)] : _MappingRepository.Images[ PublisherConsumer.CollectWrapper(~217886587 ^ -217949638)];
            m_ProductDatabase.Text = PublisherConsumer.CollectWrapper(~471614233 ^ -471683430);
            if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
            {
                mentor.Adapter.ConsumerManagerAdapter.CountContainer().predicateClass.Image = mentor.Visitors.AdapterContainer.m_FactoryCode == 1 ? _MappingRepository.Images[ PublisherConsumer.CollectWrapper(~1068303928 ^ -1068240109)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1472682636 + 1289640606) ^ -183104852)];
            }
            if (mentor.Configurations.ObserverTag. NewClass().Visible)
            {
                mentor.Configurations.ObserverTag.NewClass().m_ClientTag.Image = mentor.Visitors.AdapterContainer.recordCode == 1 ? _MappingRepository.Images[ PublisherConsumer.CollectWrapper(~471614233 ^ -471681486)] : _MappingRepository.Images[PublisherConsumer.CollectWrapper(712880184 ^ 712817286)];
            }
            // The start anchors pair the wall-clock time of day in milliseconds with the current
            // position on the segment timeline. CreateDatabase measures every later delay from
            // this pair.
            mentor.Visitors.AdapterContainer.modelContainer = (long)DateTime.Now.TimeOfDay.TotalMilliseconds;
            mentor.Visitors.AdapterContainer.serviceContainer = CalculateDatabase(mdlRunFormula2.CurrentDateTime);
            // Once enabled, the timer ticks at the interval set here.
            _AlgoComposer.Interval = 1;//1毫秒              
            _AlgoComposer.Enabled = true;

            // Calls RegisterDic once for each _ExporterCode entry with period 0 and flag true.
            for (int v = 0; v < mentor.Mappers.ServerMappingMapper._ExporterCode.Length; v++)
                {
                    mentor.Consumers.AdapterTask.RegisterDic(v, 0f,true);
                }
        }
        }
        /// <summary>
        /// Shows the QueryManager form as a child of GetClient() and raises it.
        /// </summary>
        internal void CallDatabase(object spec, EventArgs connection)
        {
            mentor.Workers.ThreadIssuer.QueryManager().MdiParent = GetClient();
            mentor.Workers.ThreadIssuer.QueryManager().Show();
            mentor.Workers.ThreadIssuer.QueryManager().BringToFront();
        }
        /// <summary>
        /// Opens the PredicateTag dialog modally, so this form waits until it closes.
        /// </summary>
        internal void ReflectDatabase(object var1, EventArgs map)
        {
            mentor.Consumers.PredicateTag.ValidateClass().ShowDialog();
        }
        internal void ResolveDatabase(object init, EventArgs token)
        {
            // Cascade, TileVertical and TileHorizontal arrange the open MDI child windows.
            LayoutMdi(MdiLayout.Cascade);
        }
        internal void CollectDatabase(object info, EventArgs vis)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }
        internal void InvokeDatabase(object item, EventArgs cfg)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }
        internal void SelectDatabase(object reference, EventArgs cont)
        {
            // Opens the AuthenticationMappingMapper dialog modally.
            mentor.Mappers.AuthenticationMappingMapper.RevertExpression().ShowDialog();
        }
        internal void ComputeDatabase(object i, EventArgs attr)
        {
            // Shows the same form as StartDatabase but gives it focus instead of only raising it.
            mentor.Managers.ParameterReponse.OrderReponse().Show();
            mentor.Managers.ParameterReponse.OrderReponse().Focus();
        }

        /// <summary>
        /// Sets the period 1 for the account entry at collectionContainer. The index must be
        /// non-negative and the slot non-null. This handler and the five below share this shape
        /// with periods 1, 3, 5, 10, 15 and 30.
        /// </summary>
        internal void FillDatabase(object setup, EventArgs second)
        {
            if (mentor.Visitors.AdapterContainer.collectionContainer >= 0 && mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer] != null)
            {
                // When m_AlgoManager differs from this string, the change goes through MoveMapping
                // with the period. Otherwise the menu, m_SetterManager and PublishMapping are
                // updated here.
                if (mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager != PublisherConsumer.CollectWrapper(466093610 ^ 466092854))
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].MoveMapping (PublisherConsumer.CollectWrapper(2022095374 >> 5 ^ 63189196), 1);
                }
                else
                {
                    // AddDatabase(1, …) gives b = 1000, so it matches var1 == 1f and checks
                    // _DicDatabase, provided m_AlgoManager matches AddDatabase's period string.
                    AddDatabase(1, mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager );
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].m_SetterManager = 1;
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].PublishMapping (false);
                }
            }
        }
        internal void RateDatabase(object var1, EventArgs pred)
        {
            if (mentor.Visitors.AdapterContainer.collectionContainer >= 0 && mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager != PublisherConsumer.CollectWrapper(~-1265185017 ^ 1265186276))
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].MoveMapping(PublisherConsumer.CollectWrapper(-1568049671 >> 5 ^ -49000781), 3);
                }
                else
                {
                    // A period of 3 reaches the var1 == 3f branch of AddDatabase and checks
                    // paramsDatabase.
                    AddDatabase(3, mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager );
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].m_SetterManager = 3;
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].PublishMapping (false);
                }
            }
        }
        internal void CountDatabase(object ident, EventArgs connection)
        {
            if (mentor.Visitors.AdapterContainer.collectionContainer >= 0 && mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager != PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640462732))
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].MoveMapping(PublisherConsumer.CollectWrapper(~1688721436 ^ -1688722689), 5);
                }
                else
                {
                    // A period of 5 gives b = 5000, not 5. So the branch for the item used for
                    // 0.005 is skipped and m_ValueDatabase is checked.
                    AddDatabase(5, mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager );
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].m_SetterManager = 5;
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].PublishMapping (false);
                }
            }
        }
        internal void ForgotDatabase(object first, EventArgs map)
        {
            if (mentor.Visitors.AdapterContainer.collectionContainer >= 0 && mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager != PublisherConsumer.CollectWrapper(1111744931 ^ 1111745727))
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].MoveMapping(PublisherConsumer.CollectWrapper(-875163803 ^ -875165063), 10);
                }
                else
                {
                    // A period of 10 gives b = 10000, so it reaches var1 == 10f and checks
                    // _WrapperDatabase.
                    AddDatabase(10, mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager );
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].m_SetterManager = 10;
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].PublishMapping (false);
                }
            }
        }
        internal void DisableDatabase(object var1, EventArgs b)
        {
            if (mentor.Visitors.AdapterContainer.collectionContainer >= 0 && mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager != PublisherConsumer.CollectWrapper(604242820 ^ 604243608))
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].MoveMapping(PublisherConsumer.CollectWrapper(1111744931 ^ 1111745727), 15);
                }
                else
                {
                    // A period of 15 reaches var1 == 15f and checks m_TaskDatabase.
                    AddDatabase(15, mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager );
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].m_SetterManager = 15;
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].PublishMapping (false);
                }
            }
        }
        internal void CheckDatabase(object def, EventArgs result)
        {
            if (mentor.Visitors.AdapterContainer.collectionContainer >= 0 && mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer] != null)
            {
                if (mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager != PublisherConsumer.CollectWrapper(1778028235 ^ 1778027479))
                {
                    mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].MoveMapping(PublisherConsumer.CollectWrapper(236375648 ^ 236374908), 30);
                }
                else
                {
                    // A period of 30 reaches var1 == 30f and checks m_ConsumerDatabase.
                    // m_SetterManager then records 30 before PublishMapping(false).
                    AddDatabase(30, mentor.Visitors.AdapterContainer._AccountContainer[mentor.Visitors.AdapterContainer.collectionContainer].m_AlgoManager );
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].m_SetterManager = 30;
                    mentor.Visitors.AdapterContainer._AccountContainer[ mentor.Visitors.AdapterContainer.collectionContainer].PublishMapping (false);
                }
            }
        }
    }
}
