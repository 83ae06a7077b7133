/*
 * Reads an XML-serialized TransferParams from the file named in the first argument, fills the
 * static logging and reloader settings from it, and then runs the progress window around a Copy
 * built on those parameters.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Allabex.ApplicationUpdate.Reloader.Logging;

namespace Allabex.ApplicationUpdate.Reloader
{
    static class Program
    {
        /// <summary>
        /// Запуск: Reloader.exe файл_параметров (TransferParams, XmlSerializer)
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // With no argument or no such file, a message box shows the given arguments and the
            // program ends without opening the progress window.
            if (args.Length == 0 || !File.Exists(args[0]))
            {
                MessageBox.Show(string.Format(LocalizableResources.Неверно_указаны_входные_параметры__0_Отсутствуют_входные_параметры_1d, string.Join(" ", args)));
                return;
            }
            TransferParams transferParams;
            using (var stream = File.OpenRead(args[0]))
                transferParams = (TransferParams)new XmlSerializer(typeof(TransferParams)).Deserialize(stream);

            // The statics are set before the window exists, since Copy and OperationsRun read them
            // during the update; a null AppVersion becomes "".
            Loggers.CommonPath = transferParams.CommonPath;
            ReloaderConstants.AppAlias = transferParams.AppAlias;
            ReloaderConstants.ReloaderParams = new ReloaderParams
            {
                AppInfo = new AppInfo
                {
                    Version = transferParams.AppVersion ?? "",
                    CommonSettingsPath = transferParams.CommonPath,
                    AppConfigFilePath = transferParams.ConfigPath
                },
                UpdateFilesDir = transferParams.Listfiles
            };
            ReloaderConstants.Archive = transferParams.AppVersionOld;

            Application.EnableVisualStyles();
            // Blocks until the progress window closes.
            Application.Run(new frmProgress(new Copy(transferParams)));
        }
    }
}
