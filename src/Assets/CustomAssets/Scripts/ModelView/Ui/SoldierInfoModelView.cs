/*
 * Window model view pairing a soldier's static ArmsData with its ArmyInfo record. SetData and
 * SetarmsId make sure an ArmyInfo exists, using a zero-count placeholder when needed. RefreshData
 * replaces it with the player's live record for CurrentArms.Id. OnEnable triggers that refresh so
 * the window shows current counts when shown.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class SoldierInfoModelView : WindowModelViewBase
    {
        public ArmsData CurrentArms;

        public ArmyInfo CurrentProtoData;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentArms = (ArmsData) param;
            // The placeholder is made only when none exists. After SetData with army 5 and then
            // army 7, CurrentProtoData still holds ArmyId 5 until RefreshData runs.
            if (CurrentProtoData == null)
            {
                CurrentProtoData = new ArmyInfo();
                CurrentProtoData.ArmyId = CurrentArms.Id;
                CurrentProtoData.Count = 0;
            }
            SafePostDataChangeEvent();
        }
        /// <summary>
        /// Only creates the placeholder when none exists yet or when it holds a different army id.
        /// </summary>
        public void SetarmsId(int id)
        {
            if (CurrentProtoData == null || CurrentProtoData.ArmyId != id)
            {
                CurrentProtoData = new ArmyInfo();
                CurrentProtoData.ArmyId = id;
                CurrentProtoData.Count = 0;
            }
            SafePostDataChangeEvent();
        }

        public void RefreshData()
        {
            // Without an existing record nothing has been set up yet, so no lookup is made.
            if (CurrentProtoData == null)
            {
                return;
            }
            CurrentProtoData = PlayerModel.PlayerData.GetArmyInfoByArmsId(CurrentArms.Id);
            SafePostDataChangeEvent();
        }

        public void OnEnable()
        {
            RefreshData();
        }
    }
}
