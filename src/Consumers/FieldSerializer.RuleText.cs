using mentor.Composer;
using mentor.Definitions;
using mentor.Managers;
using mentor.Shared;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mentor.Consumers
{
    internal partial class FieldSerializer : Form
    {
        private void ReadParam(object value, EventArgs selection)
        {
            //insert
            ProcessBridgeManager.CountDescriptor().InstantiateDescriptor(m_GetterSerializer.valuePrototype, m_ReaderObserver.Text);
            // Every entry whose valuePrototype matches is updated, duplicates included, since the
            // loop never stops early.
            for (int i = 0; i < InterceptorPrototype.m_CustomerPrototype.Count; i++)
            {
                if (InterceptorPrototype.m_CustomerPrototype[i].valuePrototype == m_GetterSerializer.valuePrototype)
                {
                    // Read, change and store back, so the new rule text reaches the list even if
                    // DicPrototype is a value type.
                    DicPrototype entry = InterceptorPrototype.m_CustomerPrototype[i];
                    entry._RulesPrototype = m_ReaderObserver.Text;
                    InterceptorPrototype.m_CustomerPrototype[i] = entry;
                }
            }
            //set
            m_GetterSerializer._RulesPrototype = m_ReaderObserver.Text;

            InterceptorPrototype.InvokeAttribute(m_GetterSerializer);
        }

        private void PostParam(object def, DataGridViewCellEventArgs cust)
        {
            // The header row reports RowIndex -1, so header clicks are ignored.
            if (cust.RowIndex >= 0)
            {
                VerifyParam(null, null);
            }
        }

        private void PrepareParam(object setup, EventArgs cont)
        {
            // The flag is stored on the shared InterceptorPrototype before the list's selection
            // mode follows it.
            InterceptorPrototype.m_ExporterPrototype = algoObserver.Checked;

            if (InterceptorPrototype.m_ExporterPrototype)//select multiple
            {
                m_PropertyObserver.SelectionMode = SelectionMode.MultiSimple;
            }
            else //select single
            {
                m_PropertyObserver.SelectionMode = SelectionMode.One;
            }
        }

        private void InstantiateParam(object task, EventArgs caller)
        {
            // Collects each distinct _SetterError once, in first-seen order; for "a","b","a" the
            // dialog gets "a","b". With no items the dialog still opens with an empty list.
            List<string> names = new List<string>();
            for(int i = 0; i < m_GetterSerializer.itemPrototype.Count; i++)
            {
                int index = 0;
                for(; index < names.Count; index++)
                {
                    if(names[index] == m_GetterSerializer.itemPrototype[i]._SetterError)
                    {
                        break;
                    }
                }
                if(index >= names.Count)
                {
                    names.Add(m_GetterSerializer.itemPrototype[i]._SetterError);
                }
            }
            AdvisorIssuerComp dialog = new AdvisorIssuerComp();
            dialog.mapperParam = this;
            dialog._SerializerParam = m_GetterSerializer.valuePrototype;
            dialog._DescriptorParam = m_GetterSerializer.utilsPrototype;
            dialog.stubParam = names;
            // Modal: returns only once the dialog is closed.
            dialog.ShowDialog();
        }

        private void AddParam(object reference, EventArgs cont)
        {
            // Does nothing without a selected row; with several, only the first is used.
            if (m_BridgeObserver.SelectedRows.Count > 0)
            {
                //see which error we got
                int i = (int)m_BridgeObserver.SelectedRows[0].Cells[PublisherConsumer.CollectWrapper(-384376539 ^ -384405207)].Value;
                string rules = PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685948926);

                for (int j = 0; j < _IssuerObserver[i]._BaseError.Length; j++)
                {
                    rules += _IssuerObserver[i]._BaseError[j]._CreatorError + PublisherConsumer.CollectWrapper(1421440634 << 6 ^ 777886712) + _IssuerObserver[i]._BaseError[j].m_IteratorError.ToString();

                    // The separator goes only between pairs, never after the last.
                    if (j < _IssuerObserver[i]._BaseError.Length - 1)
                    {
                        rules += PublisherConsumer.CollectWrapper(680025811 ^ 680024975);
                    }
                }
                rules += PublisherConsumer.CollectWrapper(~-992330104 ^ 992307217);

                //insert
                for (int k = 0; k < InterceptorPrototype.m_CustomerPrototype.Count; k++)
                {
                    if (InterceptorPrototype.m_CustomerPrototype[k].valuePrototype == m_GetterSerializer.valuePrototype)
                    {
                        DicPrototype entry = InterceptorPrototype.m_CustomerPrototype[k];
                        entry._RulesPrototype = rules;
                        InterceptorPrototype.m_CustomerPrototype[k] = entry;
                    }
                }
                //text boxs
                m_ReaderObserver.Text = rules;

                //set on the central
                ProcessBridgeManager.CountDescriptor().InstantiateDescriptor(m_GetterSerializer.valuePrototype, rules);

                //set
                m_GetterSerializer._RulesPrototype = rules;

                InterceptorPrototype.InvokeAttribute(m_GetterSerializer);
            }
        }

        private void SetParam(object info, EventArgs reg) { }

        protected override void Dispose(bool validatesetup)
        {
            // Only an explicit Dispose call releases _ManagerObserver, not a finalizer run.
            if (validatesetup && _ManagerObserver != null)
            {
                //dispose everything on close
                _ManagerObserver.Dispose();
            }
            base.Dispose(validatesetup);
        }
    }
}
