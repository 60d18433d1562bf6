namespace CustomAssets.Scripts.ModelView.Ui.SettingModelView {
    /// <summary>
    /// 译文类型
    /// </summary>
    public enum LangTypeEnum {
        /// <summary>
        /// 玩家译文
        /// </summary>
        Player,

        /// <summary>
        /// 联盟译文
        /// </summary>
        Alliance,
    }
}
