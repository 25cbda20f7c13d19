/*
 * Holds the mod's option set as one mutable struct and persists it as XML with XmlSerializer,
 * which writes each public field by name. Load falls back to the static DEFAULT when no file
 * exists and otherwise deserializes the file, while Save creates or overwrites it. The numeric
 * values of the nested enums are significant. The config window turns them into combo-box
 * positions with fixed offsets: cousin minus one, present plus one, and the katamari model
 * unchanged.
 */
using System.IO;
using System.Xml.Serialization;

namespace RPMUpdater.RtaModConfig
{
    public struct ModConfigValues
    {
        // Various options pertinent to menu placement
        public bool runInBackground;
        public bool useTurbo;

        // Various options pertinent to gameplay

        public bool fastStart;
        public bool wandaWandaInMas1;
        public bool showCreditsILTable;

        // Miscellaneous config
        public bool usePmodBgmVolume;
        public bool usePmodSoundEffectVolume;

        public COUSIN_TAG cousin;
        public KATAMARI_MODEL_TAG katamariModel;
        public PRESENT_TAG present;

        // Configs which modify current visuals
        public bool hidden;
        public bool pov;

        /// <summary>
        /// Builds a one-line summary of seven of the fields. The enum fields print as member names,
        /// such as cousin=PRINCE.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                "rib={0}, turbo={1}, fs={2}, mas1={3}, cousin={4}, km={5}, p={6}",
                runInBackground,
                useTurbo,
                fastStart,
                wandaWandaInMas1,
                cousin,
                katamariModel,
                present);
        }

        /// <summary>
        /// A plain new ModConfigValues() would leave cousin at 0, which matches no member, and
        /// present at APRON (0). This explicit default instead selects PRINCE and NONE. Because the
        /// type is a struct, Load hands callers a copy of this value.
        /// </summary>
        public static ModConfigValues DEFAULT = new ModConfigValues
        {
            runInBackground = false,
            useTurbo = false,
            fastStart = false,
            wandaWandaInMas1 = false,
            showCreditsILTable = false,
            usePmodBgmVolume = false,
            usePmodSoundEffectVolume = false,
            cousin = COUSIN_TAG.PRINCE,
            katamariModel = KATAMARI_MODEL_TAG.DEFAULT,
            present = PRESENT_TAG.NONE,
            hidden = false,
            pov = false,
        };

        /// <summary>
        /// A missing file is not an error and yields DEFAULT. A file that exists but holds XML that
        /// does not fit this type makes Deserialize throw InvalidOperationException, and that
        /// exception reaches the caller.
        /// </summary>
        public static ModConfigValues Load(string path)
        {
            if (!File.Exists(path))
            {
                return DEFAULT;
            }
            using (var stream = File.OpenRead(path))
            {
                return (ModConfigValues)new XmlSerializer(typeof(ModConfigValues)).Deserialize(stream);
            }
        }

        /// <summary>
        /// File.Create truncates an existing file or makes a new one, but the containing directory
        /// must already exist.
        /// </summary>
        public void Save(string path)
        {
            using (var stream = File.Create(path))
            {
                new XmlSerializer(typeof(ModConfigValues)).Serialize(stream, this);
            }
        }

        // have to offsetdown by 1 given there's an option for Prince
        public enum COUSIN_TAG
        {
            /// <summary>
            /// Worked mapping to list positions: PRINCE 1 becomes index 0, and RANDOM 25 becomes
            /// index 24, the last of the 25 entries.
            /// </summary>
            PRINCE = 1, // default
            LALALA = 2,
            NIK = 3,
            ACE = 4,
            JOHNSON = 5,
            VELVET = 6,
            FUJIO = 7,
            HAVANA = 8,
            PESO = 9,
            SHIKAO = 10,
            ODEKO = 11,
            HONEY = 12,
            MARNY = 13,
            KURO = 14,
            FOOMIN = 15,
            JUNE = 16,
            ICHIGO = 17,
            MARCY = 18,
            COLOMBO = 19,
            DIPP = 20,
            OPEO = 21,
            NICKEL = 22,
            JUNGLE = 23,
            MISO = 24,
            RANDOM = 25,
        }

        /// <summary>
        /// Each value is used directly as the list position, so the number, not the name, decides
        /// the entry. MAS4 = 3 selects position 3 and MAS3 = 4 selects position 4.
        /// </summary>
        public enum KATAMARI_MODEL_TAG
        {
            DEFAULT = 0,
            MAS1 = 1,
            MAS2 = 2,
            MAS4 = 3,
            MAS3 = 4,
            MAS5 = 5,
            MAS6 = 6,
            MAS7 = 7,
            MAS8 = 8,
            MAS9 = 9,
            MTM = 10,
            CANCER = 11,
            CYGNUS = 12,
            MARCY = 13,
            CORONA = 14,
            PISCES = 15,
            VIRGO = 16,
            URSA = 17, // ursa minor
            GEMINI = 18,
            TAURUS = 19,
            KURO = 20,
            NORTH_STAR = 21, // north star (polaris)
            ETERNAL1 = 22, // eternity bronze
            ETERNAL2 = 23, // eternity silver
            ETERNAL3 = 24, // eternity gold
            RANDOM = 25,
        }

        public enum PRESENT_TAG
        {
            /// <summary>
            /// NONE sits at -1 so that adding one places it first: NONE becomes index 0, APRON
            /// becomes 1, and RANDOM 15 becomes index 16.
            /// </summary>
            NONE = -1,
            APRON = 0,
            RUNNING_TOP = 1,
            MAWASHI = 2,
            COOL_MASK = 3,
            CHEFS_HAT = 4,
            HEADPHONES = 5,
            CHAMPIONS_BELT = 6,
            WHITE_GUITAR = 7,
            ALOHA_SET = 8,
            SUPERHERO_SCARF = 9,
            CROWN = 10,
            WIG = 11,
            CAMERA = 12,
            DUCKY = 13,
            WINTER_SCARF = 14,
            RANDOM = 15,
        }
    }
}
