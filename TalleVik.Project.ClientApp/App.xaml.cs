using System.Windows;

namespace TalleVik.Project.ClientApp
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            // The loggers of ExceptionHelper, MainWindow and Helper write through the log4net section of App.config.
            log4net.Config.XmlConfigurator.Configure();
            base.OnStartup(e);
        }
    }
}
