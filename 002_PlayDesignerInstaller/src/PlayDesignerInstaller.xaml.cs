using System.Windows;

namespace PlayDesignerInstaller
{
    // Entry point of the installer application; the startup window is declared in the XAML.
    public partial class App : Application
    {
    }
}
