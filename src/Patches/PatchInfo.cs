/*
 * Defines the enums for the interface language, the mod DLL variants and an installed DLL's state.
 */
namespace RPMUpdater
{
    public enum LANGUAGE
    {
        EN,
        JP,
    }

    enum DLL_ID
    {
        ORIGINAL,
        PRACTICE_MOD,
        RTA_MOD,
        RBA_MOD,
        PRACTICE_MOD_BETA,
        RTA_MOD_BETA,
    }

    enum DLL_STATE
    {
        UP_TO_DATE,
        OUT_OF_DATE,
        MISSING,
    }
}
