/*
 * Checks for a newer version and downloads and launches it, or else finishes a pending upgrade. On
 * load, one branch runs when ObserverError.paramError is not connected and a marker file exists:
 * it runs a series of setup calls, resets shared state, trims the configuration directory and
 * opens the next form. The other branch asks the server for its latest version number, a 16-byte
 * digest and the package size, and starts the background worker only when that version is newer.
 * The worker fetches the package in numbered blocks and logs each one to a resume file, so a rerun
 * skips blocks it already has. It then joins the blocks, checks their MD5 against the digest and
 * writes the package, and the completion handler either shows the error text or starts the file.
 * The load handler passes data to the worker through static ObserverError fields (m_MerchantError,
 * clientError, m_StateError), so it must run first.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using mentor.Pools;
using mentor.Definitions;
using mentor.Visitors;
using mentor.Configurations;
using mentor.Managers;
using mentor.Mappers;

namespace mentor.Wrappers
{
    internal partial class SetterPropertyWrapper : Form
    {
        /// <summary>
        /// Holds the shared form. FillContext creates it lazily and attaches a close handler that
        /// clears it, so the next call builds a fresh form.
        /// </summary>
        private static SetterPropertyWrapper defaultInstance;
        internal SetterPropertyWrapper()
        {
            InitializeComponent();

            // A form built directly only registers itself when no default exists. It gets no
            // FormClosed handler, so closing it leaves the reference set.
            if (defaultInstance == null)
                defaultInstance = this;

        }
        internal static SetterPropertyWrapper FillContext()
        {
            if (defaultInstance == null)
            {
                defaultInstance = new SetterPropertyWrapper();
                defaultInstance.FormClosed += new FormClosedEventHandler(DefaultInstanceFormClosed);
            }
            return defaultInstance;
        }
        /// <summary>
        /// Replaces the shared form without attaching the close handler that would clear it.
        /// </summary>
        internal static void RateContext(SetterPropertyWrapper value)
        {
            defaultInstance = value;
        }

        private static void DefaultInstanceFormClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        internal void UpgradeFormLoad(object sender, EventArgs e)
        {
            #region 新版本提示更新

            if (!(ObserverError.paramError.Connected) && File.Exists(PublisherConsumer.CollectWrapper(-931686993 ^ -931668923)))
            {
                DescriptorBridgeVisitor.CompareTemplate();
                CollectionListenerConfig.CountTemplate();
                CollectionListenerConfig.ForgotTemplate();
                CollectionListenerConfig.SearchAttribute();
                // If any of these five calls throws, the message is shown and the method returns.
                // That skips the state reset, the file trimming and the form switch, and leaves
                // this form open.
                try
                {
                    DescriptorBridgeVisitor.OrderTemplate();
                    DescriptorBridgeVisitor.AssetTemplate();
                    DescriptorBridgeVisitor.CallTemplate();
                    DescriptorBridgeVisitor.InvokeTemplate();
                    DescriptorBridgeVisitor.ComputeTemplate();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                DescriptorBridgeVisitor.VisitTemplate();
                mentor.Resolver.HelperMapperResolver.RemovePrototype();
                AdapterContainer.algoCode.Set();
                AdapterContainer.m_TemplateCode.Set();


                AdapterContainer.merchantCode = true;
                ObserverError._ProcessorError = true;
                ObserverError._ExpressionError = "";
                ObserverError.tagError = "";
                ServerMappingMapper._BroadcasterCode = mdlRunFormula2.SYBeginDate;
                ServerMappingMapper._WorkerCode = true;
                // classError is set to 210 here. The check further down picks which form to show
                // based on this value.
                ObserverError.classError = 210;

                ManagerDatabase.GetClient().Width = ManagerDatabase._TagRepository.m_PropertyAttribute;
                ManagerDatabase.GetClient().Height = ManagerDatabase._TagRepository.m_MappingAttribute;
                if (ManagerDatabase.m_ClassRepository)
                    ManagerDatabase.GetClient().WindowState = FormWindowState.Maximized;
                //升级完成，删除过期文件
                String firstKeep, secondKeep;
                // A file in _ConfigurationContainer is kept only if its path ends with one of
                // these two names. Each name is the code for _BroadcasterCode plus a fixed suffix,
                // and every other file there is deleted.
                firstKeep = AdapterContainer.GetCode(ServerMappingMapper._BroadcasterCode) + PublisherConsumer.CollectWrapper(~33683919 ^ -33666002);
                secondKeep = AdapterContainer.GetCode(ServerMappingMapper._BroadcasterCode) + PublisherConsumer.CollectWrapper(-2079800974 ^ 1224512671 ^ -856416313);
                String[] files = Directory.GetFiles(AdapterContainer._ConfigurationContainer);
                for (int index = 0; index < files.Length; index++)
                    if (!(files[index].EndsWith(firstKeep)) && !(files[index].EndsWith(secondKeep)))
                        File.Delete(files[index]);
                //升级完成
                if (ObserverError.classError == 210)
                {
                    // UInt16.MaxValue + 1 is 65536, one past the largest 16-bit value.
                    AdapterContainer._ImporterContainer = UInt16.MaxValue + 1;
                    AdapterContainer._AttributeCode = false;
                    TemplateInterpreterPool.DefineDescriptor().Show();
                }
                else
                {
                    ManagerDatabase.GetClient().Show();
                }
                Close();
            }
            #endregion
            #region 版本更新
            else
            {
                this.Text = AdapterContainer.m_InterceptorContainer;

                // The request is the single command byte 30, and InsertAttribute is passed 31. The
                // reply is read as an int version at offset 1, 16 digest bytes at offset 5 and an
                // int package size at offset 21, so it must be at least 25 bytes long.
                Byte[]
                    request = new Byte[1];
                request[0] = 30;
                Byte[]
                    response;
                try
                {
                    response = ObserverError.InsertAttribute(request, true, 31);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    Close();
                    return;
                }
                ObserverError.m_MerchantError = BitConverter.ToInt32(response, 1);
                Array.Copy(response, 5, ObserverError.clientError, 0, 16);
                ObserverError.m_StateError = BitConverter.ToInt32(response, 21);
                // Only a server version strictly greater than repositoryError starts a download.
                // An equal or lower one opens the other form and closes this one.
                if (ObserverError.repositoryError < ObserverError.m_MerchantError)
                {
                    // RunWorkerAsync returns at once. The download proceeds in the background
                    // while this form stays open to show progress.
                    this.workerFilterUpgrade.RunWorkerAsync();//后台异步升级
                }
                else
                {
                    ReaderReponse.DeleteDatabase().Show();
                    Close();
                }
            }
            #endregion
        }
        internal void WorkerFilterUpgradeDoWork(object sender, DoWorkEventArgs e)
        {
            String packagePath, checkPath;
            // Both paths depend on the server version, so the package and resume file of one
            // version never mix with another's. checkPath is packagePath plus an extra suffix.
            packagePath = AdapterContainer._WorkerContainer + PublisherConsumer.CollectWrapper(2009429965 ^ 2009415163) + ObserverError.m_MerchantError.ToString() + PublisherConsumer.CollectWrapper(unchecked(-1209614737 - -1027427993) ^ -182171826);
            checkPath = packagePath + PublisherConsumer.CollectWrapper(-163098292 ^ -163112162);
            String[] files = Directory.GetFiles(AdapterContainer._WorkerContainer);
            int blockCount;
            // Deletes every file in the worker directory except this version's package and resume
            // file, which removes leftovers from other versions.
            for (int n = 0; n < files.Length; n++)
                if (files[n] != packagePath && files[n] != checkPath)
                {
                    File.Delete(files[n]);
                }
            // If the package already exists, the method returns without setting e.Result. The
            // completion handler treats that null as success.
            for (int n = 0; n < files.Length; n++)
            {
                if (files[n] == packagePath)
                {

                    return;
                }
            }
            // The block count rounds up. Example: a size of 2,500,000 with a block size of
            // 1,000,000 gives 3 blocks.
            blockCount = (int)Math.Ceiling(((Double)ObserverError.m_StateError / (Double)ObserverError.codeError));
            // Block numbers are stored starting at 1, because the server request and the resume
            // file both use them. Every block starts as not fetched.
            ObserverError.m_DatabaseError = new ValPropertyWrapper[blockCount];
            for (Int32 n = 0; n < blockCount; n++)
            {
                ObserverError.m_DatabaseError[n]._PrinterTemplate = n + 1;
                ObserverError.m_DatabaseError[n].factoryTemplate = false;
            }
            // The resume file is a 4-byte block count followed by records, each a 4-byte block
            // number, a 4-byte length and the content. Records are reloaded only when the stored
            // count equals the current block count; otherwise they are ignored. An empty file is
            // rewritten with just the count.
            if (File.Exists(checkPath))//断点续传
            {
                FileStream
                    stream = null;
                stream = new FileStream(checkPath, FileMode.Open);

                if (stream.Length > 0)
                {
                    Byte[]
                        buffer = new Byte[stream.Length - 1 + 1];
                    stream.Position = 0;
                    stream.Read(buffer, 0, (Int32)stream.Length);
                    Int32 num = BitConverter.ToInt32(buffer, 0);
                    Int32
                        record = 0;
                    Int32
                        len = 0;
                    if (num == ObserverError.m_DatabaseError.Length)
                    {


                        // Each record moves the position by 8 plus its length. Example: a first
                        // record with 100 bytes of content moves it from 4 to 112.
                        for (int position = 4; position < stream.Length; )
                        {
                            record = BitConverter.ToInt32(buffer, position) - 1;//block numbers are stored from 1
                            len = BitConverter.ToInt32(buffer, position + 4);
                            ObserverError.m_DatabaseError[record]._RecordTemplate = new Byte[len - 1 + 1];
                            Array.Copy(buffer, position + 8, ObserverError.m_DatabaseError[record]._RecordTemplate, 0, len);
                            ObserverError.m_DatabaseError[record].factoryTemplate = true;
                            position = position + 8 + len;
                        }
                    }
                }
                else
                {
                    stream.Close();
                    stream = new FileStream(checkPath, FileMode.Create);
                    Int32
                        recordNumber = ObserverError.m_DatabaseError.Length;
                    stream.Write(BitConverter.GetBytes(recordNumber), 0, 4);
                }
                stream.Close();
            }

            else
            {
                //先新建校验文件并写入块的总数量
                FileStream
                    fs = null;
                // A new resume file holds only the block count. Fetched blocks are appended to it
                // later.
                fs = new FileStream(checkPath, FileMode.Create);
                Int32
                    count = ObserverError.m_DatabaseError.Length;
                fs.Write(BitConverter.GetBytes(count), 0, BitConverter.GetBytes(count).Length);
                fs.Flush();
                fs.Close();
            }
            //设置块的编号

            Byte[]
                blockRequest = new Byte[3];
            // A block request is command byte 42 followed by the first two bytes of BitConverter's
            // encoding of the block number.
            blockRequest[0] = 42;
            for (Int32 index = 0; index < ObserverError.m_DatabaseError.Length; index++)
            {

                if (!(ObserverError.m_DatabaseError[index].factoryTemplate))
                {
                    // Progress is based on the block's position among all blocks, so blocks that
                    // are already present still move it forward. Example: index 4 of 10 reports
                    // 50.
                    workerFilterUpgrade.ReportProgress((int)(((Double)(index + 1) / (Double)ObserverError.m_DatabaseError.Length) * 100d));//进度条变化
                    Array.Copy(BitConverter.GetBytes(ObserverError.m_DatabaseError[index]._PrinterTemplate), 0, blockRequest, 1, 2);//写入块的编号
                    Byte[] result;
                    try
                    {
                        // On failure the message goes to e.Result and the worker stops. Blocks
                        // already appended stay in the resume file for the next run.
                        result = ObserverError.InsertAttribute(blockRequest, true, 43);//请求相应的升级块
                    }
                    catch (Exception ex)
                    {
                        e.Result = ex.Message;
                        return;
                    }
                    Int32
                        code = BitConverter.ToInt32(result, 1);
                    // Status 0 means the server refused. A 2-byte length at offset 5 is followed
                    // by a UTF-16 message, which becomes the result.
                    if (code == 0)
                    {
                        Int16
                            msgLength = BitConverter.ToInt16(result, 5);
                        Byte[]
                            ErrorMsg = new Byte[msgLength];
                        Array.Copy(result, 7, ErrorMsg, 0, msgLength);
                        String
                            msg = Encoding.Unicode.GetString(ErrorMsg);
                        e.Result = msg;
                        return;
                    }

                    Int32
                        resultLength = result.Length;

                    // Any other status means everything after the 5-byte header is block content.
                    Byte[]
                        block = new Byte[resultLength - 5];
                    Array.Copy(result, 5, block, 0, resultLength - 5);//去掉返回数据的前5个字节，其余为块的内容

                    ObserverError.m_DatabaseError[index]._RecordTemplate = block;//表示每块的内容
                    ObserverError.m_DatabaseError[index].factoryTemplate = true;//表示该块获取成功，避免断点续传的时候多次下载

                    // Each block is appended and flushed as soon as it arrives, so an interruption
                    // loses at most the block in progress.
                    FileStream stream1 = new FileStream(checkPath, FileMode.Append);
                    Int32 blockLength = ObserverError.m_DatabaseError[index]._RecordTemplate.Length;//记录内容数组的长度

                    Byte[] byteNum = new Byte[blockLength + 8];//编号、长度和内容

                    Array.Copy(BitConverter.GetBytes(ObserverError.m_DatabaseError[index]._PrinterTemplate), 0, byteNum, 0, 4);//写编号
                    Array.Copy(BitConverter.GetBytes(blockLength), 0, byteNum, 4, 4);//写记录的大小


                    Array.Copy(ObserverError.m_DatabaseError[index]._RecordTemplate, 0, byteNum, 8, blockLength);

                    stream1.Write(byteNum, 0, byteNum.Length);

                    //刷新缓冲，关闭流
                    stream1.Flush();
                    stream1.Close();
                }

            }
            // Blocks are joined in array order, which is block-number order, into one buffer.
            Int32 total = 0;
            for (int index = 0; index < ObserverError.m_DatabaseError.Length; index++)
            {
                total += ObserverError.m_DatabaseError[index]._RecordTemplate.Length;
            }
            Byte[] package = new Byte[total];
            total = 0;
            for (int index = 0; index < ObserverError.m_DatabaseError.Length; index++)
            {
                Array.Copy(ObserverError.m_DatabaseError[index]._RecordTemplate, 0, package, total, ObserverError.m_DatabaseError[index]._RecordTemplate.Length);
                total += ObserverError.m_DatabaseError[index]._RecordTemplate.Length;
            }
            // The MD5 of the joined package must match the 16 bytes from the version reply. On a
            // mismatch an error text is returned, nothing is written and the resume file stays.
            using (MD5 md5 = MD5.Create())
            {
                Byte[] hashRel = md5.ComputeHash(package);
                if (!(AdapterContainer.ValidateCode(ObserverError.clientError, hashRel)))
                {
                    e.Result = PublisherConsumer.CollectWrapper(~1068303928 ^ -1068321893);
                }
                else
                {

                    // On a match the package is written, the resume file is deleted and an empty
                    // result signals success.
                    FileStream stream1 = new FileStream(packagePath, FileMode.Create);
                    stream1.Write(package, 0, package.Length);
                    stream1.Flush();
                    stream1.Close();
                    if (File.Exists(checkPath))
                    {
                        File.Delete(checkPath);
                    }
                    e.Result = "";
                }
            }

        }
        internal void WorkerFilterUpgradeProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The label shows the percentage followed by a fixed suffix, and the bar takes the
            // same value.
            lblUpgradeProgress.Text = e.ProgressPercentage.ToString() + PublisherConsumer.CollectWrapper(1670719953 ^ 1670719885);//升级进度
            pbUpgradeProgress.Value = e.ProgressPercentage;//升级进度
        }
        internal void WorkerFilterUpgradeRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result, as on the early return when the package already exists, counts the
            // same as an empty one, which means success. Any other text is shown and the form
            // closes.
            String
                message = (String)e.Result;
            if (message == null)
            {
                message = "";
            }
            if (message != "")
            {
                MessageBox.Show(message);
                Close();
            }
            else
            {
                String installerPath;
                installerPath = AdapterContainer._WorkerContainer + PublisherConsumer.CollectWrapper(unchecked(-1589588732 - -78628267) ^ -1510942567) + ObserverError.m_MerchantError.ToString() + PublisherConsumer.CollectWrapper(748987967 ^ 1130029198 ^ 1878920439);
                // Launches the file at installerPath through Process.Start and then closes this
                // form.
                Process.Start(installerPath);
                Close();
            }
        }
    }
}
