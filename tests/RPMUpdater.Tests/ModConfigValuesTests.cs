/*
 * Round-trips a config through Save and Load on a temporary file with every listed flag set to
 * true, then checks that loading a deleted file yields the defaults.
 */
using System.IO;
using RPMUpdater.RtaModConfig;
using Xunit;

namespace RPMUpdater.Tests
{
    public class ModConfigValuesTests
    {
        [Fact]
        public void SaveThenLoadKeepsValuesAndMissingFileGivesDefault()
        {
            var values = new ModConfigValues
            {
                runInBackground = true,
                useTurbo = true,
                fastStart = true,
                wandaWandaInMas1 = true,
                showCreditsILTable = true,
                usePmodBgmVolume = true,
                usePmodSoundEffectVolume = true,
                cousin = ModConfigValues.COUSIN_TAG.MISO,
                katamariModel = ModConfigValues.KATAMARI_MODEL_TAG.MAS4,
                present = ModConfigValues.PRESENT_TAG.CROWN,
                hidden = true,
                pov = true,
            };
            // A random name in the temp directory keeps the test away from the application's own
            // RtaModConfig.xml.
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

            values.Save(path);

            Assert.Equal(values, ModConfigValues.Load(path));
            File.Delete(path);
            // The path no longer exists after deletion, so Load must return DEFAULT instead of
            // throwing.
            Assert.Equal(ModConfigValues.DEFAULT, ModConfigValues.Load(path));
        }
    }
}
