/*
 * Checks that HandleException logs two Error-level events, first the exception's message and then
 * its stack trace, under the logger named after the type it is given.
 */
using System;
using System.Linq;
using log4net.Appender;
using log4net.Config;
using TalleVik.Project.Utils;
using Xunit;

namespace TalleVik.Project.Tests
{
    public class ExceptionHelperTests
    {
        [Fact]
        public void HandleException_WritesMessageAndStackTraceToTheLoggerOfTheGivenType()
        {
            var memory = new MemoryAppender();
            // The memory appender captures the events, and filtering by logger name below ignores
            // any other events it picks up.
            BasicConfigurator.Configure(memory);
            Exception caught;
            try
            {
                throw new InvalidOperationException("Veritabanı bağlantısı sağlanamadı.");
            }
            catch (Exception ex)
            {
                // The exception is thrown and caught so that it has a real stack trace to log.
                caught = ex;
            }

            ExceptionHelper.HandleException(caught, typeof(ExceptionHelperTests));

            var events = memory.GetEvents().Where(e => e.LoggerName == typeof(ExceptionHelperTests).FullName).ToList();
            Assert.Equal(new[] { caught.Message, caught.StackTrace }, events.Select(e => e.RenderedMessage));
            Assert.All(events, e => Assert.Equal(log4net.Core.Level.Error, e.Level));
        }
    }
}
