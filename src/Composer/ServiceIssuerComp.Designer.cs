using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace mentor.Composer
{
    internal partial class ServiceIssuerComp : Form
    {
        private static ServiceIssuerComp serverTag;

        internal ServiceIssuerComp() : base()
        {
            ConcatClass();
            if (serverTag == null)
                serverTag = this;
        }

        internal static ServiceIssuerComp PrintClass()
        {
            if (serverTag == null)
            {
                serverTag = new ServiceIssuerComp(); // loads the form that is used as the default instance only when necessary
                serverTag.FormClosed += PushClass;
            }

            return serverTag;
        }

        internal static void CloneClass(ServiceIssuerComp i)
        {
            serverTag = i;
        }

        private static void PushClass(object ident, FormClosedEventArgs b)
        {
            // the default instance was closed, so set it equal to nothing
            serverTag = null;
        }

        private void VerifyClass(object config, EventArgs visitor)
        {
            //Topmost
            if (!Visitors.AdapterContainer._AttributeCode && Consumers.AdapterTask._AdvisorTask)
                TopMost = true;

            m_SpecificationTag.Text = Consumers.AdapterTask.accountTask;
            _AdvisorTag.Value = Consumers.AdapterTask.modelTask;
            writerTag.Text = Consumers.AdapterTask.serviceTask;
            m_ServiceTag.Value = Consumers.AdapterTask.regTask;
            if (Consumers.AdapterTask.mapTask == false)
                readerTag.Checked = true;
            else
                dispatcherTag.Checked = true;
            m_CustomerTag.Value = Consumers.AdapterTask._AttrTask;
            _ProducerTag.Value = Consumers.AdapterTask._ProcessTask;
            if (Consumers.AdapterTask.m_MockTask == false)
                methodTag.Checked = true;
            else
                _InstanceTag.Checked = true;
            _CollectionTag.Value = Consumers.AdapterTask.messageTask;
            exporterTag.Value = Consumers.AdapterTask.importerTask;
            invocationTag.Value = mdlRunFormula2.FormulaDefaultQty;
        }

        private void DestroyClass(object key, EventArgs b)
        {
            Close();
        }

        private void QueryClass(object task, EventArgs visitor)
        {
            if (m_SpecificationTag.Text.Trim() == "")
            {
                MessageBox.Show("Записи о техническом обеспечении еще не внесены");
            }
            else
            {
                if (writerTag.Text.Trim() == "")
                {
                    MessageBox.Show("Записи о серверах еще не внесены");
                }
                else
                {
                    if (readerTag.Checked == true)
                    {
                        if (m_CustomerTag.Text.Trim() == "")
                        {
                            MessageBox.Show("Введите кол-во пользователей");
                            return;
                        }
                    }
                    else
                    {
                        if (_ProducerTag.Text.Trim() == "")
                        {
                            MessageBox.Show("Введите кол-во объектов");
                            return;
                        }
                    }

                    if (methodTag.Checked == true)
                    {
                        if (_CollectionTag.Text.Trim() == "")
                        {
                            MessageBox.Show("Введите кол-во сообщений");
                            return;
                        }
                    }
                    else
                    {
                        if (exporterTag.Text.Trim() == "")
                        {
                            MessageBox.Show("Введите кол-во транзакций");
                            return;
                        }
                    }

                    if (_AdvisorTag.Text.Trim() == "")
                    {
                        _AdvisorTag.Value = default;
                    }

                    if (m_ServiceTag.Text.Trim() == "")
                    {
                        m_ServiceTag.Value = default;
                    }

                    Consumers.AdapterTask.accountTask = m_SpecificationTag.Text;
                    Consumers.AdapterTask.modelTask = (int)_AdvisorTag.Value;
                    Consumers.AdapterTask.serviceTask = writerTag.Text;
                    Consumers.AdapterTask.regTask = (int)m_ServiceTag.Value;

                    if (readerTag.Checked == true)
                    {
                        Consumers.AdapterTask.mapTask = false;
                        Consumers.AdapterTask._AttrTask = (int)m_CustomerTag.Value;
                    }
                    else
                    {
                        Consumers.AdapterTask.mapTask = true;
                        Consumers.AdapterTask._ProcessTask = (int)_ProducerTag.Value;
                    }

                    if (methodTag.Checked == true)
                    {
                        Consumers.AdapterTask.m_MockTask = false;
                        Consumers.AdapterTask.messageTask = (int)_CollectionTag.Value;
                    }
                    else
                    {
                        Consumers.AdapterTask.m_MockTask = true;
                        Consumers.AdapterTask.importerTask = (int)exporterTag.Value;
                    }

                    mdlRunFormula2.FormulaDefaultQty = (int)invocationTag.Value;

                    if (Adapter.ConsumerManagerAdapter.CountContainer().Visible == true)
                    {
                        if (Consumers.AdapterTask.mapTask == true)
                        {
                            Adapter.ConsumerManagerAdapter.CountContainer().m_ClientProcessor.Enabled = false;
                            Adapter.ConsumerManagerAdapter.CountContainer().m_ClientProcessor.Value = Consumers.AdapterTask.CalculateDic(Adapter.ConsumerManagerAdapter.CountContainer().wrapperProcessor);
                        }
                        else
                        {
                            Adapter.ConsumerManagerAdapter.CountContainer().m_ClientProcessor.Enabled = true;
                            Adapter.ConsumerManagerAdapter.CountContainer().m_ClientProcessor.Value = Consumers.AdapterTask._AttrTask;
                        }
                    }
                    if (Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible == true)
                    {
                        if (Consumers.AdapterTask.mapTask == true)
                        {
                            Managers.ManagerDatabase.GetClient()._AccountComposer.Enabled = false;
                            Managers.ManagerDatabase.GetClient()._AccountComposer.Value = Consumers.AdapterTask.CalculateDic(Managers.ManagerDatabase.GetClient()._ParserRepository);
                        }
                        else
                        {
                            Managers.ManagerDatabase.GetClient()._AccountComposer.Enabled = true;
                            Managers.ManagerDatabase.GetClient()._AccountComposer.Value = Consumers.AdapterTask._AttrTask;
                        }
                    }

                    // текущая и активная форма   
                    Close();
                }
            }
        }
    }
}
