using System;
using System.IO;
using System.Windows.Forms;
using mentor.Definitions;
using mentor.Visitors;
using mentor.Wrappers;

namespace mentor
{
    internal static class Program
    {
        /// <summary>
        /// Sets the folders and identity that nothing else assigns, creates the large-trade lists
        /// with their default entry, loads the settings store, opens
        /// the server connection and shows the updater, which hands over to the login and the main
        /// window. Each start-up form closes itself as it hands over, so the loop ends when no form
        /// is left open.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string folder = Application.StartupPath + Path.DirectorySeparatorChar;
            AdapterContainer.m_InterceptorContainer = Application.ProductName;
            // Data mode 1: futures, with evening trade-day roll-over and main-contract rollovers.
            AdapterContainer.m_WriterContainer = 1;
            AdapterContainer.registryContainer = folder;
            AdapterContainer.m_CallbackContainer = folder;
            // The updater empties both folders of everything it does not keep.
            AdapterContainer._ConfigurationContainer = Directory.CreateDirectory(folder + "Cache").FullName + Path.DirectorySeparatorChar;
            AdapterContainer._WorkerContainer = Directory.CreateDirectory(folder + "Upgrade").FullName + Path.DirectorySeparatorChar;
            // The data folder chosen in AlgoInterpreterPool, kept in a file beside the program.
            string dataFolderFile = Application.StartupPath + PublisherConsumer.CollectWrapper(742385778 << 5 ^ -2013431078);
            AdapterContainer.m_PageContainer = File.Exists(dataFolderFile) ? File.ReadAllText(dataFolderFile) : folder;
            AdapterContainer._HelperContainer = AdapterContainer.m_PageContainer + PublisherConsumer.CollectWrapper(-28374064 ^ -28344410);
            AdapterContainer._BroadcasterContainer = AdapterContainer.m_PageContainer + PublisherConsumer.CollectWrapper(~-888753555 ^ 888748310);

            // The large-trade entries per contract and per product start empty, and the default
            // entry as the ClassVisitor dialog's boxes start: amount 0, multiplier 1, multiplier
            // mode. Nothing stores them.
            AdapterContainer.MoveCode(0, 1, false);

            DescriptorBridgeVisitor.RateAlgo();

            ObserverError.Connect();

            SetterPropertyWrapper.FillContext().Show();
            Application.Idle += delegate
            {
                if (Application.OpenForms.Count == 0)
                {
                    Application.ExitThread();
                }
            };
            Application.Run();
        }
    }
}
