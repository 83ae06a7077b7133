/*
 * Keeps update settings in static, process-wide properties and builds update paths from the
 * ReloaderParams instance stored here. The folder "Update" sits next to the app config file, and
 * the archive and backup paths are built under it. ReloaderParams must be assigned before
 * AppPathUpdate, AppPathUpdateTemp, Archive, Backup or UpdateConfig is read, because each of them
 * dereferences it.
 */
using System;
using System.Collections;
using System.IO;
using Allabex.WCF.UpdateService.Common.Constants;

namespace Allabex.ApplicationUpdate.Reloader
{
    /// <summary>
    /// Константы
    /// </summary>
    public static class ReloaderConstants
    {
        /// <summary>
        /// Stays null until Archive is assigned, and Path.Combine throws on a null part, so Archive
        /// must be set before it is read.
        /// </summary>
        private static string m_versionArchive;
        
        public static string Namebase
        {
            get => m_namebase;
            set
            {
                // The value must parse as a Version with at least major and minor parts, or the
                // constructor throws and the stored value is left unchanged.
                var version = new Version(value);
                m_namebase = version.Major+ "." + version.Minor;
            }
        }

        /// <summary>
        /// Путь к папке обновления
        /// </summary>
        public static string AppPathUpdate => Path.Combine(Path.GetDirectoryName(ReloaderParams.AppInfo.AppConfigFilePath), "Update");

        /// <summary>
        /// Путь к временной папке обновления
        /// </summary>
        public static string AppPathUpdateTemp
        {
            get
            {
                var updateFilesDir = ReloaderParams.UpdateFilesDir;
                // Reading this property creates the folder if it is missing, so even a plain read
                // changes the disk.
                if (!Directory.Exists(updateFilesDir))
                {
                    Directory.CreateDirectory(updateFilesDir);
                }
                return updateFilesDir;
            }
        }

        /// <summary>
        /// Архив
        /// </summary>
        public static string Archive
        {
            get => Path.Combine(Path.Combine(AppPathUpdate, AppUpdateConstants.ArchiveName), m_versionArchive) ;
            set => m_versionArchive = value == "0.0" ? "1.0.0.0" : value;
        }

        /// <summary>
        /// Бэкап
        /// </summary>
        public static string Backup => Path.Combine(AppPathUpdate, "Backup");

        /// <summary>
        /// Файл конфигурации
        /// </summary>
        public static string UpdateConfig => ReloaderParams.UpdateConfigFile;

        /// <summary>
        /// Файлы для поиска расширений
        /// </summary>
        public static ArrayList ListMatch
        {
            get => m_listMatch;
            set => m_listMatch = value;
        }

        /// <summary>
        /// Файлы которые не надо бэкапить и обновлять
        /// </summary>
        public static ArrayList Dontbackup
        {
            get => m_dontBackup;
            set => m_dontBackup = value;
        }

        /// <summary>
        /// Операции
        /// </summary>
        public static System.Collections.Generic.List<Operations> ListOperations { get; set; } 

        public static ReloaderParams ReloaderParams { get; set; }

        public static string AppAlias { get; set; }

        /// <summary>
        /// Откат произведен успешно
        /// </summary>
        public static string BackOffGood => LocalizableResources.Откат_произведен_успешно__fc;

        /// <summary>
        /// Namebase returns this empty string until a version is assigned.
        /// </summary>
        private static string m_namebase = "";

        private static ArrayList m_listMatch = new ArrayList();

        /// <summary>
        /// Dontbackup
        /// </summary>
        private static ArrayList m_dontBackup = new ArrayList();

    }
}
