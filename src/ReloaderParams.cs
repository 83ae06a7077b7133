namespace Allabex.ApplicationUpdate.Reloader
{
    /// <summary>
    /// Параметры обновления
    /// </summary>
    public class ReloaderParams
    {
        public AppInfo AppInfo { get; set; }

        /// <summary>
        /// Папка загруженных файлов обновления
        /// </summary>
        public string UpdateFilesDir { get; set; }

        public string UpdateConfigFile { get; set; }
    }

    /// <summary>
    /// Сведения о приложении
    /// </summary>
    public class AppInfo
    {
        /// <summary>
        /// Новая версия
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Путь к общим настройкам
        /// </summary>
        public string CommonSettingsPath { get; set; }

        /// <summary>
        /// Файл конфигурации в папке настроек
        /// </summary>
        public string AppConfigFilePath { get; set; }
    }
}
