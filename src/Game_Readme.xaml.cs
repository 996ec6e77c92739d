using Resources;
using Microsoft.Win32;
using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace TormeLia
{
    public partial class Game_Readme
    {
        public Game_Readme()
        {
            this.InitializeComponent();
            Startup_Hover();
        }
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) //Move Window Function
        {
            base.OnMouseLeftButtonDown(e);

            // With no system title bar, a left press anywhere not handled by a control moves the
            // window.
            DragMove();
        }
        private void Startup_Hover()
        {
            MinimizeButton.MouseEnter += new MouseEventHandler(Button_Minus_MouseEnter);
            MinimizeButton.MouseLeave += new MouseEventHandler(Button_Minus_MouseLeave);

            ExitButton.MouseEnter += new MouseEventHandler(Button_Close_MouseEnter);
            ExitButton.MouseLeave += new MouseEventHandler(Button_Close_MouseLeave);
        }

        private void Button_Minus_MouseEnter(object sender, EventArgs e)
        {
            MinimizeIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString02()));
        }
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            ExitIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString02()));
        }
        private void Button_Minus_MouseLeave(object sender, EventArgs e)
        {
            MinimizeIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString03()));
        }
        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            ExitIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString03()));
        }
        private void Button_Back_Click(object sender, RoutedEventArgs e)
        {
            // OK is the only button, so Back always returns to the path window.
            MessageBoxResult result_1 = MessageBox.Show(StringResources.GetString46(), StringResources.GetString47(), MessageBoxButton.OK, MessageBoxImage.Exclamation);
            if (result_1 == MessageBoxResult.OK)
            {
                // The new Game_Path reloads the stored path in its constructor, so an earlier
                // selection reappears.
                Game_Path Game_Path_Win = new Game_Path();
                Game_Path_Win.Show();
                // The path window is shown before this one closes, so at least one window stays
                // open.
                this.Close();
            }
            
        }
        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            // Environment.Exit ends the whole process, not just this window.
            MessageBoxResult result_1 = MessageBox.Show(StringResources.GetString34(), StringResources.GetString35(), MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
            if (result_1 == MessageBoxResult.Yes)
            {
                Environment.Exit(0);
            }
        }
        private async void Button_Minus_Click(object sender, RoutedEventArgs e)
        {
            await Task.Delay(250);
            WindowState = WindowState.Minimized;
        }

        private async void Button_Close_KA(object sender, RoutedEventArgs e)
        {
            // Waits 250 ms without blocking, then asks for confirmation like the Quit button.
            await Task.Delay(250);
            MessageBoxResult result = MessageBox.Show(StringResources.GetString34(), StringResources.GetString35(), MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
            if (result == MessageBoxResult.Yes)
            {
                Environment.Exit(0);
            }
        }
    }
}
