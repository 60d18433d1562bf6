/*
 * Window model view for the account binding window, adding no state; its Start and Update bodies
 * are empty.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView
{
    public class AccountBindingModelView : WindowModelViewBase
    {
        void Start()
        {
            
        }

        void Update()
        {
            
        }
    }
}
