using Microsoft.Win32;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Security.Principal;
using Resources;

namespace TormeLia
{
    /// <summary>
    /// Interaction logic for Bundle_SplashScreen.xaml
    /// </summary>
    public partial class Bundle_SplashScreen : Window
    {
        /// <summary>
        /// The window has no title bar, so a left-button press anywhere on it drags the window.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            DragMove();
        }
        #region Constructors
        /// <summary>
        /// LoadingAnimation runs only up to its first await, which shows the logo and the bar, and
        /// then returns, so the hover handlers are attached right after.
        /// </summary>
        public Bundle_SplashScreen()
        {
            InitializeComponent();
            LoadingAnimation();
            OtherEvents();
        }
        private void OtherEvents()
        {
            //Close.
            ExitButton.MouseEnter += Close_MouseEnter;
            ExitButton.MouseLeave += Close_MouseLeave;
            //Minimize.
            MinimizeButton.MouseEnter += Minimize_MouseEnter;
            MinimizeButton.MouseLeave += Minimize_MouseLeave;
        }
        private void Close_MouseEnter(object sender, EventArgs e)
        {
            // Hover colours are parsed from resource strings, GetString02 for hover and
            // GetString03 otherwise; a string that isn't a colour fails at this cast.
            ExitIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString02()));
        }

        private void Close_MouseLeave(object sender, EventArgs e)
        {
            ExitIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString03()));
        }
        private void Minimize_MouseEnter(object sender, EventArgs e)
        {
            MinimizeIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString02()));
        }

        private void Minimize_MouseLeave(object sender, EventArgs e)
        {
            MinimizeIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString03()));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Shows the loading animation, removes the leftover registry key and checks the rights.
        /// </summary>
        private async void LoadingAnimation()
        {
            LogoImage.Visibility = Visibility.Visible;
            LoadingProgressBar.Visibility = Visibility.Visible;
            await Task.Delay(2000);

            // The key is deleted only when the open succeeds; DeleteSubKeyTree removes it together
            // with every subkey below it.
            if (Registry.LocalMachine.OpenSubKey(StringResources.GetString78()) != null)
            {
                Registry.LocalMachine.DeleteSubKeyTree(StringResources.GetString38());
            }

            WindowsCheck();
        }

        private async void WindowsCheck()
        {
            // Without administrator rights the user only ever gets a notice; OK ends the process,
            // and the return keeps the read-me from opening.
            if (!new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator))
            {
                await Task.Delay(2000);

                    await Task.Delay(250);
                    if(MessageBox.Show(StringResources.GetString79(), StringResources.GetString80(), MessageBoxButton.OK, MessageBoxImage.Exclamation)==MessageBoxResult.OK)
                    {
                        Environment.Exit(0);
                    }
                    return;
            }

            await Task.Delay(2000);

                // With rights, the read-me opens about 2000 + 2000 + 3500 = 7500 ms after the
                // window was built.
                Color();
        }

        private async void Color()
        {
            await Task.Delay(3500);

            new Game_Readme().Show();
            Close();
        }
        #endregion

        #region Events
        /// <summary>
        /// Yes ends the whole process with code 0; No leaves the splash and its pending delays
        /// running.
        /// </summary>
        private async void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            await Task.Delay(250);
            if(MessageBox.Show(StringResources.GetString34(), StringResources.GetString35(), MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
            {
                Environment.Exit(0);
            }
        }
        async private void ButtonMinimize_Click(object sender, RoutedEventArgs e)
        {
            await Task.Delay(250);

            WindowState = WindowState.Minimized;
        }
        #endregion
    }
}
