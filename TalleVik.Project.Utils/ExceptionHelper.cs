/*
 * Logs an exception's message and stack trace as two separate error entries on a log4net logger.
 */
using System;

namespace TalleVik.Project.Utils
{
    public class ExceptionHelper
    {
        public static void HandleException(Exception ex, Type exceptionDomain)
        {
            // The logger is looked up on each call and keyed by the exceptionDomain type.
            log4net.ILog log = log4net.LogManager.GetLogger(exceptionDomain);
            log.Error(ex.Message);
            log.Error(ex.StackTrace);
        }
    }
}
