using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Resources;

namespace TormeLia
{
    /// <summary>
    /// Interaction logic for Game_Finish
    /// </summary>
    public partial class Game_Finish : Window
    {
        /// <summary>
        /// The window has no title bar, so a left-button press anywhere on it drags the window.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            this.DragMove();

        }
        #region Constructors
        public Game_Finish()
        {
            InitializeComponent();
            OtherEvents();
        }
        private void OtherEvents()
        {
            //Minimize.
             MinimizeButton.MouseEnter += Minimize_MouseEnter;
            MinimizeButton.MouseLeave += Minimize_MouseLeave;
            //First link.
            LinkButtonOne.MouseEnter += LinkOne_MouseEnter;
            LinkButtonOne.MouseLeave += LinkOne_MouseLeave;
            //Second link.
            LinkButtonTwo.MouseEnter += LinkTwo_MouseEnter;
            LinkButtonTwo.MouseLeave += LinkTwo_MouseLeave;
            //Third link.
            LinkButtonThree.MouseEnter += LinkThree_MouseEnter;
            LinkButtonThree.MouseLeave += LinkThree_MouseLeave;
        }
        private void Minimize_MouseEnter(object sender, EventArgs e)
        {
            MinimizeIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString02()));
        }

        private void Minimize_MouseLeave(object sender, EventArgs e)
        {
            MinimizeIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString03()));
        }
        /// <summary>
        /// All three link buttons share one pair of colours, GetString10 on hover and GetString11
        /// otherwise.
        /// </summary>
        private void LinkOne_MouseEnter(object sender, EventArgs e)
        {
            LinkButtonOne.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString10()));
        }

        private void LinkOne_MouseLeave(object sender, EventArgs e)
        {
            LinkButtonOne.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString11()));
        }
        private void LinkTwo_MouseEnter(object sender, EventArgs e)
        {
            LinkButtonTwo.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString10()));
        }

        private void LinkTwo_MouseLeave(object sender, EventArgs e)
        {
            LinkButtonTwo.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString11()));
        }
        private void LinkThree_MouseEnter(object sender, EventArgs e)
        {
            LinkButtonThree.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString10()));
        }

        private void LinkThree_MouseLeave(object sender, EventArgs e)
        {
            LinkButtonThree.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString11()));
        }
        #endregion

        #region Events
        private void OpenLinkOne(object sender, RoutedEventArgs e)
        {
            // Process.Start with a single string goes through the shell, so a web address opens in
            // the default browser.
            Process.Start(StringResources.GetString12());
        }

        private void OpenLinkTwo(object sender, RoutedEventArgs e)
        {
                Process.Start(StringResources.GetString13());
        }

        private void OpenLinkThree(object sender, RoutedEventArgs e)
        {
                Process.Start(StringResources.GetString14());
        }
        /// <summary>
        /// Exits with code 0 after 525 ms without asking, unlike the splash screen's close button,
        /// which asks first.
        /// </summary>
        private async void CloseGameFinish(object sender, RoutedEventArgs e)
        {
            await Task.Delay(525);
            Environment.Exit(0);
        }

        /// <summary>
        /// Uses the same 250 ms pause as the splash screen before minimizing.
        /// </summary>
        async private void MinimizeWindow(object sender, RoutedEventArgs e)
        {
                await Task.Delay(250);

                WindowState = WindowState.Minimized;
        }
        #endregion
    }
}
