/*
 * Event handlers for a Windows Forms window that works on several DataGridViews and on shared
 * static state in AdapterTask, AdapterContainer and mdlRunFormula2. Most row handlers read an int
 * id from a named cell of the first selected row, find the matching entry in a list or array by a
 * linear search, and then pass that entry on, open a modal dialog for it, or remove it from both
 * the grid and the backing collection. Column widths are copied into AdapterContainer when the
 * form closes. Widths changed on single columns are recorded only after DeleteContainer has set
 * _DicProcessor. Paired handlers toggle each grid's auto-size mode and copy that flag back into a
 * Checked state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mentor;
using mentor.Pools;
using mentor.Visitors;
using mentor.Consumers;
using mentor.Mappers;
using mentor.Managers;
using mentor.Configurations;
using mentor.Definitions;
using mentor.Shared;
using mentor.Composer;

namespace mentor.Adapter
{
    internal partial class ConsumerManagerAdapter : Form
    {
        /// <summary>
        /// Enables predicateClass from m_ProductDatabase.Enabled and picks one of four images by
        /// two tests: _GetterContainer chooses the branch, and m_FactoryCode chooses the image
        /// within it. Any code other than 1, such as 2, takes the second image of the branch.
        /// </summary>
        private void DeleteContainer(object key, EventArgs cust)
        {
            predicateClass.Enabled = ManagerDatabase.GetClient().m_ProductDatabase.Enabled;
            if (!AdapterContainer._GetterContainer)
            {
                predicateClass.Image = AdapterContainer.m_FactoryCode == 1 ? ManagerDatabase.GetClient()._MappingRepository.Images[PublisherConsumer.CollectWrapper(~217886587 ^ -217949616)] : ManagerDatabase.GetClient()._MappingRepository.Images[PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968850238)];
            }
            else
            {
                predicateClass.Image = AdapterContainer.m_FactoryCode == 1 ? ManagerDatabase.GetClient()._MappingRepository.Images[PublisherConsumer.CollectWrapper(466093610 ^ 466161004)] : ManagerDatabase.GetClient()._MappingRepository.Images[PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178989850)];
            }
            // InsertContainer and RegisterContainer return at once while this flag is false, so
            // column width changes are only written to AdapterContainer after this handler has
            // run.
            _DicProcessor = true;
        }

        /// <summary>
        /// Runs while the form is closing and stores the selected tab index and the current width
        /// of every column in three grids, each into its own AdapterContainer array.
        /// </summary>
        private void CalcContainer(object asset, FormClosingEventArgs pol)
        {
            attributeProcessor = _StructClass.SelectedIndex;
            // Array.Resize makes the stored array exactly as long as the grid's column count
            // before it is filled. For example, an array of 7 with a 5-column grid becomes 5 long;
            // a null array becomes a new one.
            Array.Resize(ref AdapterContainer.m_ParamCode, _ParameterClass.Columns.Count);
            for (int num = 0; num < _ParameterClass.Columns.Count; num++)
            {
                AdapterContainer.m_ParamCode[num] = _ParameterClass.Columns[num].Width;
            }

            Array.Resize(ref AdapterContainer._RuleCode, _EventClass.Columns.Count);
            for (int num2 = 0; num2 < _EventClass.Columns.Count; num2++)
            {
                AdapterContainer._RuleCode[num2] = _EventClass.Columns[num2].Width;
            }

            Array.Resize(ref AdapterContainer._InfoCode, parserClass.Columns.Count);
            for (int num3 = 0; num3 < parserClass.Columns.Count; num3++)
            {
                AdapterContainer._InfoCode[num3] = parserClass.Columns[num3].Width;
            }
        }

        /// <summary>
        /// Finds the Commission entry whose RequestID equals the id in the selected row and passes
        /// its RequestID, CmmExchangeNO and OrderSysID to CalcDic together with _GetterTask. The
        /// break means only the first match is used, and no selection or no match does nothing.
        /// </summary>
        private void MapContainer(object reference, EventArgs counter)
        {
            if (m_ParamClass.SelectedRows.Count <= 0)
            {
                return;
            }

            // The cast unboxes the cell value, so the cell must hold a boxed int; any other type
            // or null throws InvalidCastException or NullReferenceException.
            int num = (int)m_ParamClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671097713)].Value;
            for (int i = 0; i < mdlRunFormula2.Commission.Count; i++)
            {
                if (mdlRunFormula2.Commission[i].RequestID == num)
                {
                    mdlRunFormula2.CalcDic(AdapterTask._GetterTask, mdlRunFormula2.Commission[i].RequestID,
                        mdlRunFormula2.Commission[i].CmmExchangeNO, mdlRunFormula2.Commission[i].OrderSysID);
                    break;
                }
            }
        }

        /// <summary>
        /// Writes the selected row's id into _WriterIssuer on the object from
        /// ReaderIssuerComp.SetManager() and then shows it modally. With no selected row nothing
        /// happens.
        /// </summary>
        private void SearchContainer(object setup, EventArgs cont)
        {
            if (m_ParamClass.SelectedRows.Count > 0)
            {
                int workerIssuer = (int)m_ParamClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(unchecked(1049983191 - -621076882) ^ 1671097713)]
                    .Value;
                ReaderIssuerComp.SetManager()._WriterIssuer = workerIssuer;
                ReaderIssuerComp.SetManager().ShowDialog();
            }
        }

        /// <summary>
        /// Looks up the Hold entry whose HldUniqueID matches the selected row. An entry with a
        /// negative contract index leads only to a confirmation box and, on OK, to
        /// ValidateProcessor. Otherwise the entry's contract, inverted direction, a price from
        /// StartDic, its quantity and its unique id go to MapDic with flag 1.
        /// </summary>
        private void TestContainer(object setup, EventArgs cont)
        {
            if (m_RuleClass.SelectedRows.Count <= 0)
            {
                return;
            }

            int num = (int)m_RuleClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(unchecked(1388960730 - -1437216794) ^ -1468699158)].Value;
            int i;
            int count;
            // The count is read once, when the loop starts; nothing in the loop changes Hold.
            for (i = 0,count = mdlRunFormula2.Hold.Count; i < count; i++)
            {
                if (mdlRunFormula2.Hold[i].HldUniqueID == num)
                {
                    break;
                }
            }

            // i reaches count only when the loop ended without a break, that is when no entry
            // matched. This includes an empty Hold list, where count is 0.
            if (i >= count)
            {
                return;
            }

            // A negative HldContractIndex cannot be passed to StartDic, so this case asks the user
            // first and leaves MapDic out.
            if (mdlRunFormula2.Hold[i].HldContractIndex < 0)
            {
                if (MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510869907), PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159165046), MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    ValidateProcessor(null, null);
                }

                return;
            }

            // The held direction is inverted before use. For example, HldDirection true yields dir
            // false for both the price lookup and MapDic.
            bool dir = !mdlRunFormula2.Hold[i].HldDirection;
            float startDic = AdapterTask.StartDic(mdlRunFormula2.Hold[i].HldContractIndex, dir,
                AdapterTask.serviceTask, AdapterTask.regTask);
            mdlRunFormula2.MapDic(AdapterTask._GetterTask, mdlRunFormula2.Hold[i].HldContractIndex, dir, 1, startDic,
                mdlRunFormula2.Hold[i].HldQty, "", mdlRunFormula2.Hold[i].HldUniqueID, "", -1f, -1f);
        }

        /// <summary>
        /// Passes the serviceTask and regTask values to ExceptionAlgo.ForgotIdentifier; the event
        /// arguments are not read.
        /// </summary>
        private void LoginContainer(object first, EventArgs b)
        {
            ExceptionAlgo.ForgotIdentifier(AdapterTask.serviceTask, AdapterTask.regTask);
        }

        /// <summary>
        /// Uses the same lookup as TestContainer, but a missing entry or a negative contract index
        /// just returns with no prompt. A found entry leads to two MapDic calls with the inverted
        /// direction: flag 1 with a StartDic price and the entry's unique id, then flag 0 with a
        /// StopDic price and id 0.
        /// </summary>
        private void PatchContainer(object v, EventArgs ord)
        {
            if (m_RuleClass.SelectedRows.Count <= 0)
            {
                return;
            }

            int num = (int)m_RuleClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-591342539 >> 2 ^ -147762413)].Value;
            int i;
            int count = mdlRunFormula2.Hold.Count;
            for (i = 0; i < count; i++)
            {
                if (mdlRunFormula2.Hold[i].HldUniqueID == num)
                {
                    break;
                }
            }

            if (i >= count)
            {
                return;
            }
            if (mdlRunFormula2.Hold[i].HldContractIndex < 0)
            {
                return;
            }

            bool dir = !mdlRunFormula2.Hold[i].HldDirection;
            // Contract, quantity and id are read once, before either MapDic call, so both calls
            // receive the same values.
            int hldContractIndex = mdlRunFormula2.Hold[i].HldContractIndex;
            int hldQty = mdlRunFormula2.Hold[i].HldQty;
            int hldUniqueID = mdlRunFormula2.Hold[i].HldUniqueID;
            float startDic = AdapterTask.StartDic(hldContractIndex, dir, AdapterTask.serviceTask, AdapterTask.regTask);
            mdlRunFormula2.MapDic(AdapterTask._GetterTask, hldContractIndex, dir, 1, startDic, hldQty, "", hldUniqueID,
                "", -1f, -1f);
            // The price for the second call comes from StopDic, which is given accountTask and
            // modelTask instead of serviceTask and regTask.
            startDic = AdapterTask.StopDic(hldContractIndex, dir, AdapterTask.accountTask, AdapterTask.modelTask);
            mdlRunFormula2.MapDic(AdapterTask._GetterTask, hldContractIndex, dir, 0, startDic, hldQty, "", 0, "", -1f,
                -1f);
        }

        /// <summary>
        /// Shows the window from IteratorInfo.PushReponse() modelessly, owned by
        /// ManagerDatabase.GetClient(), when it is hidden; when it is already visible it only gives
        /// it focus.
        /// </summary>
        private void IncludeContainer(object last, EventArgs map)
        {
            if (!IteratorInfo.PushReponse().Visible)
            {
                IteratorInfo.PushReponse().Show(ManagerDatabase.GetClient());
            }
            else
            {
                IteratorInfo.PushReponse().Focus();
            }
        }

        /// <summary>
        /// Builds an array of the Finish entries flagged IsThisTime in two passes: it counts first,
        /// so the array can be sized exactly, then copies. For example, with 5 entries of which the
        /// 2nd and 4th are flagged, the array has length 2 and holds them in list order. The array
        /// is handed to the dialog from RestartMapper() before it is shown.
        /// </summary>
        private void ConnectContainer(object def, EventArgs cont)
        {
            int num = 0;
            for (int i = 0; i < mdlRunFormula2.Finish.Count; i++)
            {
                if (mdlRunFormula2.Finish[i].IsThisTime)
                {
                    num++;
                }
            }

            struFinish[] array = new struFinish[num];
            num = 0;
            for (int j = 0; j < mdlRunFormula2.Finish.Count; j++)
            {
                if (mdlRunFormula2.Finish[j].IsThisTime)
                {
                    array[num] = mdlRunFormula2.Finish[j];
                    num++;
                }
            }

            GetterConsumer.RestartMapper()._RefMapping = array;
            GetterConsumer.RestartMapper().ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation, then removes every selected row and its Finish entry, and
        /// afterwards calls PrepareDic. Closing the box without choosing also returns Cancel, so
        /// nothing is removed then.
        /// </summary>
        private void ResetContainer(object res, EventArgs ivk)
        {
            if (MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(-784628502 + -35335343) ^ -819947607), null, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // The ids are copied out first because the loop below removes grid rows, which changes
            // SelectedRows while it would otherwise be read.
            int[] array = new int[parserClass.SelectedRows.Count];
            for (int i = 0; i < parserClass.SelectedRows.Count; i++)
            {
                array[i] = (int)parserClass.SelectedRows[i].Cells[PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655321800)].Value;
            }

            for (int j = 0; j < array.Length; j++)
            {
                // Searches Finish from the end and stops at the first hit, so for each id only one
                // entry is removed: the last one carrying that FshUniqueID.
                for (int num = mdlRunFormula2.Finish.Count - 1; num >= 0; num--)
                {
                    if (mdlRunFormula2.Finish[num].FshUniqueID == array[j])
                    {
                        mdlRunFormula2.Finish.RemoveAt(num);
                        break;
                    }
                }

                // Removes only the first grid row holding the id; the search starts over for each
                // id because the row indexes shift after each removal.
                for (int i = 0; i < parserClass.Rows.Count; i++)
                {
                    if ((int)parserClass.Rows[i].Cells[PublisherConsumer.CollectWrapper(255643143 ^ 255593903)].Value == array[j])
                    {
                        parserClass.Rows.RemoveAt(i);
                        break;
                    }
                }
            }

            AdapterTask.PrepareDic();
        }

        /// <summary>
        /// Asks for confirmation, then removes from Finish one entry for each id shown in
        /// parserClass, clears the grid and calls PrepareDic. The rows stay in the grid until the
        /// loop ends, so rowCount stays valid throughout.
        /// </summary>
        private void InterruptContainer(object sender, EventArgs caller)
        {
            if (MessageBox.Show(PublisherConsumer.CollectWrapper(-1849492733 << 1 ^ 595890410), null, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            int rowCount = parserClass.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                int num = (int)parserClass.Rows[i].Cells[PublisherConsumer.CollectWrapper(604242820 ^ 604291116)].Value;
                for (int num2 = mdlRunFormula2.Finish.Count - 1; num2 >= 0; num2--)
                {
                    if (mdlRunFormula2.Finish[num2].FshUniqueID == num)
                    {
                        mdlRunFormula2.Finish.RemoveAt(num2);
                        break;
                    }
                }
            }

            parserClass.Rows.Clear();
            AdapterTask.PrepareDic();
        }

        /// <summary>
        /// Opens the dialog from InvocationVisitor.ForgotInterpreter() with both flags true and the
        /// selected row's id. Compare CompareContainer (true, false, -1), PushContainer (false,
        /// false, -1) and DestroyContainer (false, true, id). In these handlers -1 goes with
        /// _ReaderVisitor false and a row id with true.
        /// </summary>
        private void ValidateContainer(object param, EventArgs result)
        {
            if (_ParameterClass.SelectedRows.Count <= 0)
            {
                return;
            }

            int num = (int)_ParameterClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251829704)].Value;
            InvocationVisitor.ForgotInterpreter().dispatcherVisitor = true;
            InvocationVisitor.ForgotInterpreter()._ReaderVisitor = true;
            InvocationVisitor.ForgotInterpreter().m_InstanceVisitor = num;
            InvocationVisitor.ForgotInterpreter().ShowDialog();
        }

        /// <summary>
        /// Removes the selected row and then the first m_WriterTask element whose m_ClientWrapper
        /// equals its id. Later elements are shifted left by one and the array shrinks by one. For
        /// example, with length 4 and a match at index 1, elements 2 and 3 move to 1 and 2 and the
        /// length becomes 3. When nothing matches, only the row is removed.
        /// </summary>
        private void ExcludeContainer(object last, EventArgs pol)
        {
            if (_ParameterClass.SelectedRows.Count <= 0)
            {
                return;
            }

            int num = (int)_ParameterClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(1670719953 ^ 1670662513)].Value;
            _ParameterClass.Rows.Remove(_ParameterClass.SelectedRows[0]);
            int num2 = AdapterTask.m_WriterTask.Length;
            for (int i = 0; i < num2; i++)
            {
                if (AdapterTask.m_WriterTask[i].m_ClientWrapper == num)
                {
                    for (int j = i; j < num2 - 1; j++)
                    {
                        AdapterTask.m_WriterTask[j] = AdapterTask.m_WriterTask[j + 1];
                    }

                    Array.Resize(ref AdapterTask.m_WriterTask, num2 - 1);
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the ForgotInterpreter() dialog with dispatcherVisitor true, _ReaderVisitor false
        /// and no row id; a negative wrapperProcessor stops it first.
        /// </summary>
        private void CompareContainer(object setup, EventArgs pred)
        {
            if (wrapperProcessor < 0)
            {
                return;
            }

            InvocationVisitor.ForgotInterpreter().dispatcherVisitor = true;
            InvocationVisitor.ForgotInterpreter()._ReaderVisitor = false;
            InvocationVisitor.ForgotInterpreter().m_InstanceVisitor = -1;
            InvocationVisitor.ForgotInterpreter().ShowDialog();
        }

        /// <summary>
        /// Same as CompareContainer except that dispatcherVisitor is false.
        /// </summary>
        private void PushContainer(object param, EventArgs token)
        {
            if (wrapperProcessor < 0)
            {
                return;
            }

            InvocationVisitor.ForgotInterpreter().dispatcherVisitor = false;
            InvocationVisitor.ForgotInterpreter()._ReaderVisitor = false;
            InvocationVisitor.ForgotInterpreter().m_InstanceVisitor = -1;
            InvocationVisitor.ForgotInterpreter().ShowDialog();
        }

        /// <summary>
        /// Calls CancelContainer with the selected row's id only when CreateDic returns true for
        /// that id.
        /// </summary>
        private void VerifyContainer(object def, EventArgs b)
        {
            if (_EventClass.SelectedRows.Count <= 0)
            {
                return;
            }

            int num = (int)_EventClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(~-308220313 ^ 308179922)].Value;
            if (AdapterTask.CreateDic(num))
            {
                CancelContainer(num);
            }
        }

        /// <summary>
        /// Opens the ForgotInterpreter() dialog for the row selected in _EventClass, with
        /// dispatcherVisitor false and _ReaderVisitor true.
        /// </summary>
        private void DestroyContainer(object sender, EventArgs result)
        {
            if (_EventClass.SelectedRows.Count <= 0)
            {
                return;
            }

            int num = (int)_EventClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29058506)].Value;
            InvocationVisitor.ForgotInterpreter().dispatcherVisitor = false;
            InvocationVisitor.ForgotInterpreter()._ReaderVisitor = true;
            InvocationVisitor.ForgotInterpreter().m_InstanceVisitor = num;
            InvocationVisitor.ForgotInterpreter().ShowDialog();
        }

        /// <summary>
        /// Works like ExcludeContainer, but for _EventClass and AdapterTask.testTask, matching on
        /// _QueueValue.
        /// </summary>
        private void QueryContainer(object last, EventArgs cfg)
        {
            if (_EventClass.SelectedRows.Count <= 0)
            {
                return;
            }

            int num = (int)_EventClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-815998929 ^ -815941019)].Value;
            _EventClass.Rows.Remove(_EventClass.SelectedRows[0]);
            int num2 = AdapterTask.testTask.Length;
            for (int i = 0; i < num2; i++)
            {
                if (AdapterTask.testTask[i]._QueueValue == num)
                {
                    for (int j = i; j < num2 - 1; j++)
                    {
                        AdapterTask.testTask[j] = AdapterTask.testTask[j + 1];
                    }

                    Array.Resize(ref AdapterTask.testTask, num2 - 1);
                    break;
                }
            }
        }

        /// <summary>
        /// Calls CustomizeContainer with the selected _ParameterClass row's id only when SortDic
        /// returns true for it.
        /// </summary>
        private void ConcatContainer(object sender, EventArgs caller)
        {
            if (_ParameterClass.SelectedRows.Count <= 0)
            {
                return;
            }

            int num = (int)_ParameterClass.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(~-239782342 ^ 239839589)].Value;
            if (AdapterTask.SortDic(num))
            {
                CustomizeContainer(num);
            }
        }

        /// <summary>
        /// Flips AdapterTask.collectionTask, and the five controls below are shown or hidden to
        /// match its new value.
        /// </summary>
        private void PrintContainer(object v, EventArgs result)
        {
            AdapterTask.collectionTask = !AdapterTask.collectionTask;
            _AuthenticationClass.Visible = AdapterTask.collectionTask;
            m_FacadeClass.Visible = AdapterTask.collectionTask;
            writerClass.Visible = AdapterTask.collectionTask;
            m_ProducerClass.Visible = AdapterTask.collectionTask;
            _StatusClass.Visible = AdapterTask.collectionTask;
        }

        /// <summary>
        /// Forwards to ConcatContainer; that handler does not read its arguments, so the nulls do
        /// no harm.
        /// </summary>
        private void CloneContainer(object spec, EventArgs pol)
        {
            ConcatContainer(null, null);
        }

        /// <summary>
        /// Forwards to VerifyContainer with null arguments, which it does not read.
        /// </summary>
        private void RestartContainer(object sender, EventArgs ivk)
        {
            VerifyContainer(null, null);
        }

        /// <summary>
        /// Finds the _SerializerCode entry whose factoryAttribute equals the column's Name and
        /// stores the column's width in it. Only the first match is updated, and a column with no
        /// entry is ignored.
        /// </summary>
        private void InsertContainer(object item, DataGridViewColumnEventArgs cust)
        {
            if (!_DicProcessor)
            {
                return;
            }

            string name = cust.Column.Name;
            for (int i = 0; i < AdapterContainer._SerializerCode.Length; i++)
            {
                if (AdapterContainer._SerializerCode[i].factoryAttribute == name)
                {
                    AdapterContainer._SerializerCode[i]._IndexerAttribute = cust.Column.Width;
                    break;
                }
            }
        }

        /// <summary>
        /// Same as InsertContainer, but for m_ObserverCode.
        /// </summary>
        private void RegisterContainer(object v, DataGridViewColumnEventArgs pred)
        {
            if (!_DicProcessor)
            {
                return;
            }

            string name = pred.Column.Name;
            for (int i = 0; i < AdapterContainer.m_ObserverCode.Length; i++)
            {
                if (AdapterContainer.m_ObserverCode[i].factoryAttribute == name)
                {
                    AdapterContainer.m_ObserverCode[i]._IndexerAttribute = pred.Column.Width;
                    break;
                }
            }
        }

        /// <summary>
        /// Toggles m_ErrorProcessor and sizes m_ParamClass columns to all cells when it is true, or
        /// leaves sizing to the user when it is false. SetContainer copies this flag back into a
        /// Checked state.
        /// </summary>
        private void ReadContainer(object instance, EventArgs vis)
        {
            m_ErrorProcessor = !m_ErrorProcessor;
            if (m_ErrorProcessor)
            {
                m_ParamClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            }
            else
            {
                m_ParamClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>
        /// Same toggle for m_RuleClass, kept in m_PrototypeProcessor and shown by CreateContainer.
        /// </summary>
        private void PostContainer(object v, EventArgs ivk)
        {
            m_PrototypeProcessor = !m_PrototypeProcessor;
            if (m_PrototypeProcessor)
            {
                m_RuleClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            }
            else
            {
                m_RuleClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>
        /// Same toggle for _ParameterClass, kept in _ParserProcessor and shown by SortContainer.
        /// </summary>
        private void PrepareContainer(object item, EventArgs pol)
        {
            _ParserProcessor = !_ParserProcessor;
            if (_ParserProcessor)
            {
                _ParameterClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            }
            else
            {
                _ParameterClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>
        /// Same toggle for _EventClass, kept in algoProcessor and shown by CalculateContainer.
        /// </summary>
        private void InstantiateContainer(object spec, EventArgs col)
        {
            algoProcessor = !algoProcessor;
            if (algoProcessor)
            {
                _EventClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            }
            else
            {
                _EventClass.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            }
        }

        /// <summary>
        /// Resizes parserClass columns to their content once, without changing its
        /// AutoSizeColumnsMode.
        /// </summary>
        private void AddContainer(object first, EventArgs pol)
        {
            parserClass.AutoResizeColumns();
        }

        /// <summary>
        /// Sets _ResolverProcessor.Checked from the flag that ReadContainer toggles, so it shows
        /// the current state when this event is raised.
        /// </summary>
        private void SetContainer(object task, System.ComponentModel.CancelEventArgs result)
        {
            _ResolverProcessor.Checked = m_ErrorProcessor;
        }

        private void CreateContainer(object instance, System.ComponentModel.CancelEventArgs ivk)
        {
            _ProcClass.Checked = m_PrototypeProcessor;
        }

        private void SortContainer(object ident, System.ComponentModel.CancelEventArgs cont)
        {
            listenerProcessor.Checked = _ParserProcessor;
        }

        private void CalculateContainer(object init, System.ComponentModel.CancelEventArgs result)
        {
            interpreterProcessor.Checked = algoProcessor;
        }

        /// <summary>
        /// The explicit decimal-to-int conversion truncates toward zero, so a control value of 2.7
        /// stores 2.
        /// </summary>
        private void ListContainer(object config, EventArgs visitor)
        {
            AdapterTask._HelperTask = (int)m_ClientProcessor.Value;
        }

        private void ChangeContainer(object reference, EventArgs second)
        {
            // The decimal-to-float conversion can round values that need more precision than float
            // holds.
            AdapterTask.registryTask = (float)repositoryProcessor.Value;
        }

        private void StopContainer(object init, EventArgs token)
        {
            AdapterTask.workerTask = (float)merchantProcessor.Value;
        }

        private void OrderContainer(object instance, EventArgs vis)
        {
        }

        /// <summary>
        /// Draws each tab header of _StructClass itself. The selected tab gets a bold copy of the
        /// font and a gradient whose both ends are SystemColors.Control, which gives a uniform
        /// fill. The other tabs get a blue fill. Text is black in both cases.
        /// </summary>
        private void StartContainer(object setup, DrawItemEventArgs reg)
        {
            Font font;
            System.Drawing.Brush brush;
            System.Drawing.Brush brush2;
            if (reg.Index == _StructClass.SelectedIndex)
            {
                font = new Font(reg.Font, FontStyle.Bold);
                brush = new System.Drawing.Drawing2D.LinearGradientBrush(reg.Bounds, System.Drawing.SystemColors.Control, System.Drawing.SystemColors.Control, System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal);
                brush2 = System.Drawing.Brushes.Black;
            }
            else
            {
                font = reg.Font;
                brush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
                brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            }

            string text = _StructClass.TabPages[reg.Index].Text;
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            reg.Graphics.FillRectangle(brush, reg.Bounds);
            Rectangle bounds = reg.Bounds;
            // The text rectangle starts 4 pixels lower and is 4 pixels shorter, so the label sits
            // lower than the filled background.
            bounds = new Rectangle(bounds.X, bounds.Y + 4, bounds.Width, bounds.Height - 4);
            reg.Graphics.DrawString(text, font, brush2, bounds, format);
        }

        /// <summary>
        /// Switches the factory and record codes to 1 before the refresh calls run, and passes the
        /// new code to InitCode with CountContainer(). When the ObserverTag window is visible it
        /// then calls ReadTag. AwakeContainer is the mode 2 counterpart.
        /// </summary>
        internal void AssetContainer(object info, EventArgs cust)
        {
            AdapterContainer.m_FactoryCode = 1;
            AdapterContainer.recordCode = 1;
            EnableProcessor();
            LogoutProcessor();
            RunProcessor();
            ManageContainer();
            ViewContainer();
            PublishProcessor();
            AdapterContainer.InitCode(CountContainer(), AdapterContainer.m_FactoryCode);
            if (ObserverTag.NewClass().Visible)
            {
                ObserverTag.NewClass().ReadTag();
            }
        }

        /// <summary>
        /// Mode 2 counterpart of AssetContainer: it calls ManageProcessor instead of
        /// EnableProcessor and PostTag instead of ReadTag, with the other calls in the same order.
        /// </summary>
        internal void AwakeContainer(object i, EventArgs b)
        {
            AdapterContainer.m_FactoryCode = 2;
            AdapterContainer.recordCode = 2;
            ManageProcessor();
            LogoutProcessor();
            RunProcessor();
            ManageContainer();
            ViewContainer();
            PublishProcessor();
            AdapterContainer.InitCode(CountContainer(), AdapterContainer.m_FactoryCode);
            if (ObserverTag.NewClass().Visible)
            {
                ObserverTag.NewClass().PostTag();
            }
        }

        private void CallContainer(object info, EventArgs pol)
        {
        }

        private void ReflectContainer(object v, EventArgs attr)
        {
        }

        /// <summary>
        /// Empty or whitespace-only text in m_ProcessorClass unchecks m_ComposerProcessor and
        /// returns, so nothing is copied. Otherwise the checkbox state goes to _TemplateProcessor.
        /// When it is checked, seven control values are copied into AdapterTask; when it is
        /// unchecked, _PageTask is emptied.
        /// </summary>
        private void ResolveContainer(object info, EventArgs connection)
        {
            if (m_ProcessorClass.Text.Trim() == "")
            {
                m_ComposerProcessor.Checked = false;
                return;
            }

            _TemplateProcessor = m_ComposerProcessor.Checked;
            if (_TemplateProcessor && !string.IsNullOrEmpty(m_ProcessorClass.Text))
            {
                AdapterTask._PageTask = m_ProcessorClass.Text;
                AdapterTask.callbackTask = _SingletonClass.Text;
                AdapterTask._HelperTask = (int)m_ClientProcessor.Value;
                AdapterTask.m_BroadcasterTask = valueClass.Checked;
                AdapterTask.workerTask = (float)merchantProcessor.Value;
                AdapterTask.configurationTask = _DicClass.Checked;
                AdapterTask.registryTask = (float)repositoryProcessor.Value;
            }
            else
            {
                AdapterTask._PageTask = "";
            }

            // The checkbox looks standard only when it is checked and the factory code is 1; any
            // other combination gets the popup style.
            if (m_ComposerProcessor.Checked && AdapterContainer.m_FactoryCode == 1)
            {
                m_ComposerProcessor.FlatStyle = FlatStyle.Standard;
            }
            else
            {
                m_ComposerProcessor.FlatStyle = FlatStyle.Popup;
            }
        }

        private void CollectContainer(object sender, EventArgs caller)
        {
            m_ProcessorClass.Refresh();
        }

        /// <summary>
        /// Hides _SingletonClass, shows m_AnnotationClass in its place and gives it focus. It is
        /// first loaded with the CurrentPrice of the _ExporterCode entry at wrapperProcessor,
        /// unless that index is negative.
        /// </summary>
        private void InvokeContainer(object task, MouseEventArgs map)
        {
            _SingletonClass.Visible = false;
            m_AnnotationClass.Visible = true;
            if (wrapperProcessor >= 0)
            {
                m_AnnotationClass.Value = (decimal)ServerMappingMapper._ExporterCode[wrapperProcessor].CurrentPrice;
            }

            m_AnnotationClass.Select();
            m_AnnotationClass.Focus();
        }

        /// <summary>
        /// Like ResetContainer, but the selected ids keep their Finish entries: only the first
        /// match of each has IsThisTime cleared, and its row is removed from the grid. Cleared
        /// entries are left out of the array that ConnectContainer builds.
        /// </summary>
        private void SelectContainer(object init, EventArgs pol)
        {
            if (MessageBox.Show(PublisherConsumer.CollectWrapper(185934115 ^ 185878061), null, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            int[] array = new int[parserClass.SelectedRows.Count];
            for (int i = 0; i < parserClass.SelectedRows.Count; i++)
            {
                array[i] = (int)parserClass.SelectedRows[i].Cells[PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777870632)].Value;
            }

            for (int j = 0; j < array.Length; j++)
            {
                for (int k = 0; k < mdlRunFormula2.Finish.Count; k++)
                {
                    if (mdlRunFormula2.Finish[k].FshUniqueID == array[j])
                    {
                        // The entry is read into a local, changed and written back, because for a
                        // value type held in a list, changing only the local would leave the list
                        // as it was.
                        struFinish value = mdlRunFormula2.Finish[k];
                        value.IsThisTime = false;
                        mdlRunFormula2.Finish[k] = value;
                        break;
                    }
                }

                for (int l = 0; l < parserClass.Rows.Count; l++)
                {
                    if ((int)parserClass.Rows[l].Cells[PublisherConsumer.CollectWrapper(unchecked(478703976 + 158313102) ^ 637065310)].Value == array[j])
                    {
                        parserClass.Rows.RemoveAt(l);
                        break;
                    }
                }
            }

            AdapterTask.PrepareDic();
        }

        /// <summary>
        /// After confirmation, clears IsThisTime on every Finish entry but removes none, then
        /// empties parserClass and calls PrepareDic.
        /// </summary>
        private void ComputeContainer(object setup, EventArgs selection)
        {
            if (MessageBox.Show(PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826449284), null, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            for (int i = 0; i < mdlRunFormula2.Finish.Count; i++)
            {
                if (mdlRunFormula2.Finish[i].IsThisTime)
                {
                    struFinish value = mdlRunFormula2.Finish[i];
                    value.IsThisTime = false;
                    mdlRunFormula2.Finish[i] = value;
                }
            }

            parserClass.Rows.Clear();
            AdapterTask.PrepareDic();
        }

        /// <summary>
        /// Forwards to SelectContainer, which still asks for confirmation itself.
        /// </summary>
        private void FillContainer(object instance, EventArgs second)
        {
            SelectContainer(null, null);
        }

        /// <summary>
        /// Forwards to ComputeContainer, which still asks for confirmation itself.
        /// </summary>
        private void RateContainer(object init, EventArgs pred)
        {
            ComputeContainer(null, null);
        }
    }
}
