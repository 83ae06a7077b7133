/*
 * A read-only contract for the logger name and settings file name that Loggers reads through its
 * current configuration. LoggerConfiguration implements it.
 */
namespace Allabex.ApplicationUpdate.Reloader.Logging
{
    public interface ILoggerConfiguration
    {        
        /// <summary>
        /// Файл настроек
        /// </summary>
        string ConfigFile { get; }

        /// <summary>
        /// Имя логгера
        /// </summary>
        string LoggerName { get; }                       
    }
}
