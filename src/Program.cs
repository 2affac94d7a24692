using System;
using System.Configuration;
using System.ServiceModel;
using System.Windows.Forms;
using Amethyst.GUI;
using Amethyst.Sync;
using Amethyst.Util;

namespace Amethyst
{
    static class Program
    {
        /// <summary>
        /// Applies the settings from the program's .config, then runs the main form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            DataBase.FileName = ConfigurationManager.AppSettings["DataBaseFile"];
            SynchronizationServiceClient.EndpointAddress = new EndpointAddress(ConfigurationManager.AppSettings["ServiceAddress"]);
            Application.Run(new MainForm());
        }
    }
}
