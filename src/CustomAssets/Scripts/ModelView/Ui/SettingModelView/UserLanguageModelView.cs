/*
 * Stores the language chosen in the user language window, unboxed from the parameter, and posts a
 * data-change event without calling base.SetData.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace CustomAssets.Scripts.ModelView.Ui.SettingModelView
{
    public class UserLanguageModelView : WindowModelViewBase
    {
        public LangTypeEnum Type;

        public override void SetData(object param) {
            Type = (LangTypeEnum) param;
            SafePostDataChangeEvent();
        }
    }
}
