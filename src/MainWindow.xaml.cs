/*
 * Main window that loads RTA mod settings from an XML file beside the executable, opens a modal
 * editor on them, and saves values passed to ConfirmModOptions back to that file.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows;
using RPMUpdater.RtaModConfig;

namespace RPMUpdater
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Any UI culture whose two-letter code is "ja" selects Japanese, and every other culture
        /// falls back to English.
        /// </summary>
        public static LANGUAGE language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja" ? LANGUAGE.JP : LANGUAGE.EN;

        static readonly string modConfigPath = Path.Combine(AppContext.BaseDirectory, "RtaModConfig.xml");
        ModConfigValues modConfigValues = ModConfigValues.Load(modConfigPath);

        public MainWindow()
        {
            InitializeComponent();
            this.rtaModConfigButton.Content = Localization.GetLocalString(12, language);
        }

        private void RtaModConfigButton_Click(object sender, RoutedEventArgs e)
        {
            new RtaModConfigWindow(modConfigValues, this).ShowDialog();
        }

        public void ConfirmModOptions(ModConfigValues values)
        {
            // Replaces the in-memory copy before saving, so the next dialog opens with the
            // confirmed values.
            modConfigValues = values;
            values.Save(modConfigPath);
        }
    }
}
