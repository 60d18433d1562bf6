/*
 * Window model for a login calendar; SetData stores a LoginCalendarData, which pairs an
 * ActivityInfo with a raw byte array, then notifies the view.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView
{
    public class LoginCalendarModelView : WindowModelViewBase
    {
        public LoginCalendarData Active;
        public override void SetData(object param)
        {
            base.SetData(param);

            Active = (LoginCalendarData)param;
            SafePostDataChangeEvent();
        }
    }

    public class LoginCalendarData
    {
        public ActivityInfo Data;
        public byte[] Bytess;
    }
}
