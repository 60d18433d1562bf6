/*
 * Keys for start-up texts: update progress, the loading steps, the version-update prompt and its
 * buttons, and the server-maintenance notice. Each constant's value is its own name. Using the
 * constant instead of a string literal means a misspelled key fails to compile.
 */
namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    /// <summary>
    /// Text keys used during start-up, each equal to its own name.
    /// </summary>
    public static class LangConstants
    {
        public const string IDS_ActionType_GdsUpdateBegin = "IDS_ActionType_GdsUpdateBegin";
        public const string IDS_ActionType_GdsUpdateOK = "IDS_ActionType_GdsUpdateOK";
        public const string IDS_ActionType_LoadingObb_Begin = "IDS_ActionType_LoadingObb_Begin";
        public const string IDS_ActionType_LoadingObb_OK = "IDS_ActionType_LoadingObb_OK";
        public const string IDS_ProLanguage_VersionUpdate = "IDS_ProLanguage_VersionUpdate";
        public const string IDS_ProLanguage_VersionUpdateInfo = "IDS_ProLanguage_VersionUpdateInfo";
        public const string IDS_Text_PreLanguage_Cancel = "IDS_Text_PreLanguage_Cancel";
        public const string IDS_Text_PreLanguage_OK = "IDS_Text_PreLanguage_OK";
        public const string UI_Server_State_Maintained = "UI_Server_State_Maintained";
    }
}
