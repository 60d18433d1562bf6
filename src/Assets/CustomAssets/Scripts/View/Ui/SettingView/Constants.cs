/*
 * Holds language keys whose values equal their own names. Callers write
 * Constants.UI_Common_Confirm instead of a bare string, so a misspelt key fails to compile rather
 * than failing at lookup.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    /// <summary>
    /// Language keys of the setting windows' confirm boxes, passed to LangUtil.GetString.
    /// </summary>
    public static class Constants
    {
        public const string UI_Common_Confirm = "UI_Common_Confirm";
        public const string UI_Common_Cancel = "UI_Common_Cancel";
        public const string UI_Language_Doubleconfirm_Text = "UI_Language_Doubleconfirm_Text";
        public const string UI_Restart_Doubleconfirm_Text = "UI_Restart_Doubleconfirm_Text";
        public const string UI_Message_Text_New_Game_FPP = "UI_Message_Text_New_Game_FPP";
        public const string UI_Account_Text_StartNewGame_Binding = "UI_Account_Text_StartNewGame_Binding";
        public const string UI_Account_Text_StartNewGame_Unbind = "UI_Account_Text_StartNewGame_Unbind";
    }
}
