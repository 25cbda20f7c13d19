/*
 * Provides a WPF dialog for editing a ModConfigValues. Every option is a ComboBox whose entries
 * come from localized strings chosen by numeric index. The constructor sets the labels, then fills
 * each list, then selects entries from the given values. The lists must be filled before selection
 * so that each index has an item to point at. Saving reverses the mapping in GetConfigValues and
 * passes the result to MainWindow.ConfirmModOptions.
 */
using System.Linq;
using System.Windows;
using System.Collections.Generic;

namespace RPMUpdater.RtaModConfig
{
    /// <summary>
    /// Interaction logic for RtaModConfigWindow.xaml
    /// </summary>
    public partial class RtaModConfigWindow : Window
    {
        /// <summary>
        /// The owner that receives the edited values when Save is clicked.
        /// </summary>
        MainWindow mainWindow;
        public RtaModConfigWindow(ModConfigValues initialValues, MainWindow mainWindow)
        {
            this.mainWindow = mainWindow;
            InitializeComponent();
            ResizeMode = ResizeMode.NoResize;
            // Reads the language once, so the window's text stays fixed for its lifetime.
            var lang = MainWindow.language;
            InitLabels(lang);
            InitOptions(lang);
            SetConfigValues(initialValues);
        }

        public void InitLabels(LANGUAGE lang)
        {
            this.Title                       = Localization.GetLocalString(12, lang);
            this.runInBackgroundLabel.Content= Localization.GetLocalString(13, lang);
            this.fastStartLabel.Content      = Localization.GetLocalString(14, lang);
            this.turboLabel.Content          = Localization.GetLocalString(15, lang);
            this.showCreditsTableLabel.Content      = Localization.GetLocalString(93, lang);
            this.cousinLabel.Content         = Localization.GetLocalString(16, lang);
            this.presentLabel.Content        = Localization.GetLocalString(17, lang);
            this.katamariModelLabel.Content  = Localization.GetLocalString(18, lang);
            this.mas1BgmLabel.Content        = Localization.GetLocalString(19, lang);
            this.SaveButton.Content          = Localization.GetLocalString(20, lang);
            this.usePmodSfxVolumeLabel.Content  = Localization.GetLocalString(94, lang);
            this.usePmodBgmVolumeLabel.Content  = Localization.GetLocalString(95, lang);

            this.categoryBoxLabel.Content = Localization.GetLocalString (96, lang);
            this.hiddenLabel.Content = Localization.GetLocalString (97, lang);
            this.povLabel.Content = Localization.GetLocalString (98, lang);
        }

        /// <summary>
        /// The range is inclusive, giving lastIdx - firstIdx + 1 strings. For example, 21..22
        /// yields 2 and 23..47 yields 25, one per cousin member. The Select query is deferred, so
        /// the strings are looked up when the ComboBox enumerates them.
        /// </summary>
        private IEnumerable<string> LocalizedStrings(int firstIdx, int lastIdx, LANGUAGE lang)
        {
            return Enumerable.Range(firstIdx, lastIdx - firstIdx + 1).Select(idx => Localization.GetLocalString(idx, lang));
        }

        private void InitOptions(LANGUAGE lang)
        {
            // These two-entry lists are read with index 0 meaning true and index 1 meaning false.
            this.runInBackgroundComboBox.ItemsSource    = LocalizedStrings(21, 22, lang);
            this.fastStartComboBox.ItemsSource          = LocalizedStrings(21, 22, lang);
            this.turboComboBox.ItemsSource         = LocalizedStrings(21, 22, lang);
            this.showCreditsTableComboBox.ItemsSource      = LocalizedStrings(21, 22, lang);
            // This list uses its own strings and an inverted sense: index 1 sets wandaWandaInMas1.
            this.mas1BgmComboBox.ItemsSource       = LocalizedStrings(91, 92, lang);
            this.cousinComboBox.ItemsSource        = LocalizedStrings(23, 47, lang);
            // 48..64 gives 17 entries, one for each PRESENT_TAG member from NONE to RANDOM. 65..90
            // gives 26 entries, one for each model value from 0 to 25.
            this.presentComboBox.ItemsSource       = LocalizedStrings(48, 64, lang);
            this.katamariModelComboBox.ItemsSource = LocalizedStrings(65, 90, lang);
            this.usePmodSfxVolumeComboBox.ItemsSource = LocalizedStrings(21, 22, lang);
            this.usePmodBgmVolumeComboBox.ItemsSource = LocalizedStrings(21, 22, lang);
            this.hiddenComboBox.ItemsSource = LocalizedStrings(21, 22, lang);
            this.povComboBox.ItemsSource = LocalizedStrings(21, 22, lang);
        }

        /// <summary>
        /// Rebuilds the struct from scratch and sets all twelve fields. Worked cases: cousin index
        /// 0 becomes PRINCE (1), present index 0 becomes NONE (-1), and model index 4 becomes MAS3.
        /// If a yes/no box has no selection (-1), its bool reads false.
        /// </summary>
        private ModConfigValues GetConfigValues()
        {
            return new ModConfigValues
            {
                runInBackground = runInBackgroundComboBox.SelectedIndex == 0,
                fastStart = fastStartComboBox.SelectedIndex == 0,
                useTurbo = turboComboBox.SelectedIndex == 0,
                wandaWandaInMas1 = mas1BgmComboBox.SelectedIndex == 1,
                showCreditsILTable = showCreditsTableComboBox.SelectedIndex == 0,
                usePmodSoundEffectVolume = usePmodSfxVolumeComboBox.SelectedIndex == 0,
                usePmodBgmVolume = usePmodBgmVolumeComboBox.SelectedIndex == 0,
                hidden = hiddenComboBox.SelectedIndex == 0,
                pov = povComboBox.SelectedIndex == 0,
                cousin = (ModConfigValues.COUSIN_TAG)(cousinComboBox.SelectedIndex + 1),
                present = (ModConfigValues.PRESENT_TAG)(presentComboBox.SelectedIndex - 1),
                katamariModel = (ModConfigValues.KATAMARI_MODEL_TAG)katamariModelComboBox.SelectedIndex,
            };
        }

        /// <summary>
        /// Inverse of GetConfigValues, so values that pass through both methods come back
        /// unchanged.
        /// </summary>
        public void SetConfigValues(ModConfigValues values)
        {
            runInBackgroundComboBox.SelectedIndex    = values.runInBackground ? 0 : 1;
            fastStartComboBox.SelectedIndex          = values.fastStart ? 0 : 1;
            turboComboBox.SelectedIndex         = values.useTurbo ? 0 : 1;
            showCreditsTableComboBox.SelectedIndex      = values.showCreditsILTable ? 0 : 1;
            // Inverted like the list setup: true selects index 1.
            mas1BgmComboBox.SelectedIndex       = values.wandaWandaInMas1 ? 1 : 0;
            usePmodSfxVolumeComboBox.SelectedIndex = values.usePmodSoundEffectVolume ? 0 : 1;
            usePmodBgmVolumeComboBox.SelectedIndex = values.usePmodBgmVolume ? 0 : 1;
            hiddenComboBox.SelectedIndex = values.hidden ? 0 : 1;
            povComboBox.SelectedIndex = values.pov ? 0 : 1;
            // Worked cases: cousin RANDOM (25) selects index 24, present NONE (-1) selects index
            // 0, and model KURO (20) selects index 20.
            cousinComboBox.SelectedIndex        = (int)values.cousin - 1;
            presentComboBox.SelectedIndex       = (int)values.present + 1;
            katamariModelComboBox.SelectedIndex = (int)values.katamariModel;
        }

        /// <summary>
        /// Hands the values over before closing. This is the only path in this class that sends
        /// edits back, so closing the window any other way passes nothing to the main window.
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            mainWindow.ConfirmModOptions(GetConfigValues());
            this.Close();
        }
    }
}
