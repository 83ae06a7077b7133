/*
 * Holds the logger name and settings file name that Loggers reads when it builds its shared
 * logger. Values are fixed at construction and exposed through read-only virtual properties, so a
 * subclass can supply its own. The defaults are logger "Update" and file LOG_FILE.
 */
using System.Xml.Serialization;

namespace Allabex.ApplicationUpdate.Reloader.Logging
{
    public class LoggerConfiguration : ILoggerConfiguration
    {
        /// <summary>
        /// Имя файла настроек логгирования
        /// </summary>
        public const string LOG_FILE = "log.config";

        /// <summary>
        /// Initialised inline so that the parameterless and logger-name-only constructors keep the
        /// default file.
        /// </summary>
        protected readonly string m_configFile = LOG_FILE;            
        protected readonly string m_loggerName = "Update";

        /// <summary>
        /// конструктор по умолчанию
        /// </summary>
        public LoggerConfiguration()
        {

        }

        /// <summary>
        /// Создание конфигурции, использующей секцию конфигурации логгирования приложения
        /// </summary>
        /// <param name="loggerName">Имя логгера</param>
        /// <param name="configFile">файл конфигурации</param>
        public LoggerConfiguration(string loggerName, string configFile)
        {
            // No null check: whatever is passed here is returned as is by the properties and
            // handed on by Loggers to LogManager.GetLogger.
            m_loggerName = loggerName;
            m_configFile = configFile;
        }

        /// <summary>
        /// Создание конфигурции, использующей секцию конфигурации логгирования приложения
        /// </summary>
        /// <param name="loggerName">Имя логгера</param>
        public LoggerConfiguration(string loggerName)
        {
            // Only the logger name changes here; m_configFile keeps its inline default.
            m_loggerName = loggerName;          
        }


        /// <summary>
        /// Файл настроек
        /// </summary>
        public virtual string ConfigFile
        {
            get { return m_configFile; }
        }

        /// <summary>
        /// Имя логгера
        /// </summary>
        public virtual string LoggerName
        {
            get { return m_loggerName; }
        }


    }


}
