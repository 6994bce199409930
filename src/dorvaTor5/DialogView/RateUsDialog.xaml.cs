/*
 * A prompt window whose review button opens a link taken from the string table, whose feedback
 * link opens a formatted link that includes the operating system version, and whose dismiss and
 * review paths both end in Close(bool), which records the outcome in the settings before closing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using App.Text;
using jalneVik.Service.ApplicationService;

namespace dorvaTor5.DialogView
{
    /// <summary>
    /// Interaction logic for RateUsDialog.xaml
    /// </summary>
    public partial class RateUsDialog : Window
    {
        public RateUsDialog()
        {
            InitializeComponent();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // Dismissing counts as not rated, so the experience counter is reset to zero.
            Close(false);
        }

        private void Review(object sender, RoutedEventArgs e)
        {
            string url = StringTable.GetString001();
            bool success = false;

            try
            {
                System.Diagnostics.Process.Start(url);
                // Reached only if Process.Start returns without throwing.
                success = true;
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.GetString002(), StringTable.GetString003(), MessageBoxButton.OK, MessageBoxImage.Error);
                success = false;
            }

            Close(success);
        }

        private void FeedbackRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                OperatingSystem osInfo = Environment.OSVersion;
                // The OS version string fills the first format argument; a failure shows an error
                // but leaves the window open.
                System.Diagnostics.Process.Start(string.Format(StringTable.GetString004(), osInfo.VersionString));
            }
            catch (Exception)
            {
                MessageBox.Show(StringTable.GetString005(), StringTable.GetString003(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button held, so other buttons are ignored.
            if (e.ChangedButton == MouseButton.Left)
                DragMove();
        }

        private void Close(bool success)
        {
            //Uses an integer value to set whether the rate us shows
            Properties_Settings.HASEXPERIENCED_SETTING = success ? Properties_Settings.HASEXPERIENCED_SETTING : 0;

            //Sets the value in the settings for whether the application has been rated
            Properties_Settings.HASRATED_SETTING = success;

            // With no arguments this resolves to Window.Close, not the private overload, so it
            // does not recurse.
            this.Close();
        }
    }
}
