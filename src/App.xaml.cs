using System.Security.Principal;
using System.Windows;

namespace TormeLia
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
