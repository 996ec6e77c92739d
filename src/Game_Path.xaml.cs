using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Launcher;
using Resources;
using Microsoft.Win32;

namespace TormeLia
{
    #pragma warning disable

    public partial class Game_Path
    {
        private Stopwatch stopwatch = new Stopwatch();
        public Game_Path()
        {
            InitializeComponent();
            Startup_Hover();
            Startup_Ui();
            // Setting PathTextBox.Text here raises TextChanged, which runs the executable check
            // and sets StartButton and ValidIcon.
            Get_TextBox();
        }
        [Obfuscation(Feature = "virtualization", Exclude = false)]
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e) //Move Window Function
        {
            base.OnMouseLeftButtonDown(e);

            // With WindowStyle None there is no system title bar, so any left press not handled by
            // a child control drags the window.
            DragMove();
        }
        private void Startup_Hover()
        {
            MinimizeButton.MouseEnter += Button_Zen_MouseEnter;
            MinimizeButton.MouseLeave += Button_Zen_MouseLeave;

            ExitButton.MouseEnter += Button_Close_MouseEnter;
            ExitButton.MouseLeave += Button_Close_MouseLeave;
        }
        private void Button_Zen_MouseEnter(object sender, EventArgs e)
        {
            // ColorConverter throws if the resource is not a valid colour string.
            MinimizeIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString02()));
        }
        private void Button_Zen_MouseLeave(object sender, EventArgs e)
        {
            MinimizeIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString03()));
        }
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            ExitIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString02()));
        }
        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            ExitIcon.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString(StringResources.GetString03()));
        }

        private void Get_TextBox()
        {
            // Check TextBox_Data
            string text = InstallPathFinder.GetPlayerPath();
            // Lookup order is the client path first, then the per-user value, and finally the
            // placeholder text.
            if (text == null)
            {
                string value = InstallPathFinder.Get_User_Client_Value();
                if (value == null)
                {
                    PathTextBox.Text = StringResources.GetString32();
                }
                else
                {
                    PathTextBox.Text = value;
                    StatusText.Text = StringResources.GetString33();
                }
            }
            else
            {
                PathTextBox.Text = text;
                StatusText.Text = StringResources.GetString33();
            }
        }
        private void Startup_Ui()
        {
            InstallProgress.Visibility = Visibility.Hidden;
            // This runs before Get_TextBox, so it compares the text set by the XAML, not the
            // stored path.
            if (PathTextBox.Text == StringResources.GetString32())
            {
                StartButton.IsEnabled = false;
                ValidIcon.Visibility = Visibility.Hidden;
                StatusText.Text = StringResources.GetString32();
            }
        }

        // Filesystem
        private void Button_Close_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult result_1 = MessageBox.Show(StringResources.GetString34(), StringResources.GetString35(), MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
            if (result_1 == MessageBoxResult.Yes)
            {
                // Environment.Exit ends the process at once, including any running hashing thread.
                Environment.Exit(0);
            }
        }
        private void Button_Folder_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new System.Windows.Forms.FolderBrowserDialog();
            dialog.ShowDialog();
            // Assigning Text also raises TextChanged, which repeats the check below with the same
            // outcome.
            PathTextBox.Text = dialog.SelectedPath;
            StatusText.Text = StringResources.GetString32();
            if (PathTextBox.Text == StringResources.GetString32())
            {
                StartButton.IsEnabled = false;
                ValidIcon.Visibility = Visibility.Hidden;
                return;
            }
            // Plain concatenation, so no separator is inserted between the box text and the
            // resource.
            bool exists = File.Exists(PathTextBox.Text + StringResources.GetString36());
            if (exists)
            {
                StartButton.IsEnabled = true;
                ValidIcon.Visibility = Visibility.Visible;
                StatusText.Text = StringResources.GetString33();
                return;
            }
            StartButton.IsEnabled = false;
            ValidIcon.Visibility = Visibility.Hidden;
            StatusText.Text = StringResources.GetString37();
        }
        private void TextBox_Path_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Resets the status first so that each branch below only needs to override it.
            StatusText.Text = StringResources.GetString32();
            if (PathTextBox.Text == StringResources.GetString32())
            {
                StartButton.IsEnabled = false;
                ValidIcon.Visibility = Visibility.Hidden;
                return;
            }
            bool exists = File.Exists(PathTextBox.Text + StringResources.GetString36());
            if (exists)
            {
                StartButton.IsEnabled = true;
                ValidIcon.Visibility = Visibility.Visible;
                StatusText.Text = StringResources.GetString33();
                return;
            }
            StartButton.IsEnabled = false;
            ValidIcon.Visibility = Visibility.Hidden;
            StatusText.Text = StringResources.GetString37();
        }

        private void Button_Next_Click(object sender, RoutedEventArgs e)
        {
            // Locks the controls for the rest of this window's life, which ends either in the
            // install window or in process exit.
            StartButton.IsEnabled = false;
            BrowseButton.IsEnabled = false;
            QuitButton.IsEnabled = false;
            // Writing under LocalMachine needs elevation. OpenSubKey returns null when the key is
            // absent, and the chained CreateSubKey would then throw.
            Registry.LocalMachine.CreateSubKey(StringResources.GetString16());
            // Stores the path exactly as typed, with no trimming or normalisation.
            Registry.LocalMachine.OpenSubKey(StringResources.GetString38(), true).
                CreateSubKey(StringResources.GetString39()).CreateSubKey(StringResources.GetString40()).
                SetValue(StringResources.GetString17(), PathTextBox.Text.ToString());
            InstallProgress.Visibility = Visibility.Visible;
            ValidIcon.Visibility = Visibility.Hidden;
            StatusText.Text = StringResources.GetString41();
            Core_One();
        }
        private void Core_One()
        {
            // This checks a different file from the executable tested earlier. If it is missing,
            // the process exits after the dialog.
            string hash_Client = PathTextBox.Text + StringResources.GetString42();
            if (File.Exists(hash_Client))
            {
                try
                {
                    // Hashing runs on a separate thread so the UI thread stays free and the
                    // progress bar keeps animating. Core_Two must reach controls only through
                    // Dispatcher. Exceptions thrown inside Core_Two happen on that thread and are
                    // not caught by this try.
                    Thread thread = new Thread(() => Core_Two(hash_Client));
                    thread.Start();
                }
                catch (Exception ex) { File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + StringResources.GetString19(), StringResources.GetString20() + Environment.NewLine + Environment.NewLine + StringResources.GetString21() + ex.Message + Environment.NewLine + StringResources.GetString22() + DateTime.Now.ToString() + Environment.NewLine + Environment.NewLine + StringResources.GetString23()); Environment.Exit(0); }

            }
            else
            {
                MessageBoxResult result_1 = MessageBox.Show(StringResources.GetString43(), StringResources.GetString44(), MessageBoxButton.OK, MessageBoxImage.Hand);
                if (result_1 == MessageBoxResult.OK)
                {
                    Environment.Exit(0);
                }
            }
        }
        private void Core_Two(string file)
        {
            this.stopwatch.Start();
            // Each known hash maps to its own value written under GetString51. That registry value
            // is the only thing that tells the versions apart, because the three ShowInstall
            // methods are identical.
            string MD5_Standard = StringResources.GetString88();
            string MD5_Alternate = StringResources.GetString89();
            string MD5_Latest = StringResources.GetString90();

            // Step 1 Calculate MD5
            string hash;
            using (var md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(file))
                {
                    var md5hash = md5.ComputeHash(stream);
                    // BitConverter.ToString gives uppercase hex pairs joined by hyphens, 47
                    // characters for the 16-byte MD5. The result is lowercased, so the three
                    // reference strings only match if they are in exactly that final form.
                    hash = BitConverter.ToString(md5hash).Replace(StringResources.GetString91(), string.Empty).ToLower();
                }
            }
            // 1 Compare against the first known client
            if (MD5_Standard == hash)
            {
                // Registry
                Registry.LocalMachine.OpenSubKey(StringResources.GetString38(), true).CreateSubKey(StringResources.GetString39()).CreateSubKey(StringResources.GetString40()).SetValue(StringResources.GetString51(), StringResources.GetString52());
                // Wrap up
                this.stopwatch.Stop();
                // Window methods must run on the UI thread, so the switch is queued through the
                // Dispatcher. The registry write above has already happened on the worker thread.
                Dispatcher.BeginInvoke(new System.Windows.Forms.MethodInvoker(ShowInstallStandard));
                return;
            }
            // 2 Compare against the second known client
            if (MD5_Alternate == hash)
            {
                // Registry
                Registry.LocalMachine.OpenSubKey(StringResources.GetString38(), true).CreateSubKey(StringResources.GetString39()).CreateSubKey(StringResources.GetString40()).SetValue(StringResources.GetString51(), StringResources.GetString53());
                // Wrap up
                this.stopwatch.Stop();
                Dispatcher.BeginInvoke(new System.Windows.Forms.MethodInvoker(ShowInstallAlternate));
                return;
            }
            // 3 Compare against the third known client
            if (MD5_Latest == hash)
            {
                // Registry
                Registry.LocalMachine.OpenSubKey(StringResources.GetString38(), true).CreateSubKey(StringResources.GetString39()).CreateSubKey(StringResources.GetString40()).SetValue(StringResources.GetString51(), StringResources.GetString54());
                // Wrap up
                this.stopwatch.Stop();
                Dispatcher.BeginInvoke(new System.Windows.Forms.MethodInvoker(ShowInstallLatest));
                return;
            }
            // Compare Fail
            MessageBoxResult result_1 = MessageBox.Show(StringResources.GetString92(), StringResources.GetString93(), MessageBoxButton.OK, MessageBoxImage.Hand);
            // This dialog is raised from the worker thread with no owner window, and the process
            // ends after it.
            if (result_1 == MessageBoxResult.OK)
            {
                Environment.Exit(0);
            }
        }
        private void ShowInstallStandard()
        {
            Game_Finish newWin = new Game_Finish();
            newWin.Show();
            // Showing the next window before closing this one keeps a window open, which matters
            // under WPF's default shutdown mode.
            this.Close();
        }
        private void ShowInstallAlternate()
        {
            Game_Finish newWin = new Game_Finish();
            newWin.Show();
            this.Close();
        }
        private void ShowInstallLatest()
        {
            Game_Finish newWin = new Game_Finish();
            newWin.Show();
            this.Close();
        }

        // Other 
        private async void Button_Minimize_Click(object sender, RoutedEventArgs e)
        {
            // The await keeps the UI thread free during the 250 ms before minimising.
            await Task.Delay(250);
            WindowState = WindowState.Minimized;
        }

        private async void Button_Close_KA(object sender, RoutedEventArgs e)
        {
            await Task.Delay(250);
            MessageBoxResult result = MessageBox.Show(StringResources.GetString34(), StringResources.GetString35(), MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
            if (result == MessageBoxResult.Yes)
            {
                Environment.Exit(0);
            }
        }
    }
}
