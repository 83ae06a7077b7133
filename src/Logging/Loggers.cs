/*
 * Sets up log4net entirely in code and hands out one shared ILog. Main builds the logger lazily on
 * first access. Configure swaps in a new configuration and rebuilds the logger at once. Each build
 * creates a size-rolled file appender at LogFilePattern, attaches it to the root through
 * BasicConfigurator, and then fetches the logger named by the current configuration. CommonPath
 * must be set before the first build, because the file path is read only at that moment.
 */
using System;
using System.IO;
using log4net;
using log4net.Config;
using Allabex.ApplicationUpdate.Reloader;
using log4net.Appender;
using log4net.Layout;

namespace Allabex.ApplicationUpdate.Reloader.Logging
{
    /// <summary>
    /// Создательстатических экземпляров ILog
    /// </summary>
    public static class Loggers
    {
        /// <summary>
        /// Starts with a backslash so that it can be appended directly to a directory with no
        /// trailing separator.
        /// </summary>
        private const string LOG_FILE = "\\Update.log";
        /// <summary>
        /// Основной логгер
        /// </summary>
        private static ILog m_mainLogger = null;

        /// <summary>
        /// Шаблон имени файла
        /// </summary>
        /// 
        private static string m_commonPath;

        public static string CommonPath
        {
            get { return m_commonPath; }
            set { m_commonPath = value; }
        }

        /// <summary>
        /// Example: with CommonPath "C:\App" this gives "C:\App\Update.log". If CommonPath is null,
        /// concatenation treats it as empty and the result is "\Update.log".
        /// </summary>
        public static string LogFilePattern
        {
            get { return m_commonPath + LOG_FILE; }
        }

        private static void CustomConfigure()
        {

            //Создаем экземпляр RollingFileAppender и описываем все его свойства

            RollingFileAppender appender = new RollingFileAppender()
            {
                Name = "RecordingFile.Release", // Параметры. Имя аппендера для отображения стек-трэйсов
                File = LogFilePattern, // куда логировать
                AppendToFile = true, // дописывать в файл
                RollingStyle = RollingFileAppender.RollingMode.Size, // тип ротации
                LockingModel = new FileAppender.MinimalLock(), // делаем этот файл доступным для записи и для чтения. Иначе говоря разделить его между всеми
                MaximumFileSize = "10MB", // максимальный размер файла для одного лога
                StaticLogFileName = false, // Когда аппендер начинает писать в файл, Logparser не позволяет изменять и удалять файл, но если напортачить в конфигурации, то можно залочить файл на изменение, что без перезагрузки убить его будет невозможно. поэтому делаем файл динамическим
                Layout = new PatternLayout("[%date{yyyy-MM-dd HH:mm:ss}] %message%newline") // Параметры вывода данных в файл
            };

            // log4net applies the appender's properties only when ActivateOptions runs, so this
            // call must come after every property is set and before the appender is attached.
            appender.ActivateOptions();     // проверяем установку параметров
            // Attaching to the root means any logger obtained afterwards, including the named one
            // below, writes through this appender. The previous build's appender is closed and
            // detached first, so a rebuild does not write every message twice.
            LogManager.ResetConfiguration();
            BasicConfigurator.Configure(appender); // присоединяем аппендер к BasicConfigurator. Все, готово!
        }

        /// <summary>
        /// Until Configure is called, the logger name is the LoggerConfiguration default, so Main
        /// works without any setup call.
        /// </summary>
        private static ILoggerConfiguration m_loggerConfiguration =
            new LoggerConfiguration();


        private static void GetLogger()
        {
            CustomConfigure();

            // The name comes from whichever configuration is current at build time.
            m_mainLogger = LogManager.GetLogger(m_loggerConfiguration.LoggerName);
        }

        /// <summary>
        /// Конфигурация логгирования приложения
        /// </summary>
        /// <param name="loggerConfiguration">конфигурация логгирования приложения</param>
        public static void Configure(ILoggerConfiguration loggerConfiguration)
        {
            // Rejected here so that m_loggerConfiguration is never null when GetLogger reads
            // LoggerName.
            if (loggerConfiguration == null)
            {
                throw new ArgumentNullException("loggerConfiguration", "Не инициализирована конфигурация логгирования");
            }

            // The configuration is replaced before the rebuild, so the new logger name takes
            // effect immediately, even if Main has already built a logger. The lock is the one
            // that Main builds under.
            lock(typeof(Loggers))
            {
                m_loggerConfiguration = loggerConfiguration;
                GetLogger();
            }
        }

        /// <summary>
        /// Основной логгер
        /// </summary>
        public static ILog Main
        {
            get
            {
                // Locking around the null check makes the first concurrent callers build the
                // logger once. Later callers find it already set.
                lock(typeof(Loggers))
                {
                    if (m_mainLogger == null)
                    {
                        GetLogger();
                    }
 
                }

                // Read outside the lock. Once built, the field is replaced only by Configure.
                return m_mainLogger;
            }
        }

  


    }


}
