/*
 * Shows one hero's details, using the passed hero only as a key. SetData looks the hero up again
 * in PlayerModel's data by KeyId. Assigning through the CurrentHeroData setter posts the change.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hero
{
    /// <summary>
    /// 勇士详情视图
    /// </summary>
    public class HeroDetailModelView : WindowModelViewBase
    {
        private ProtoHero _currentHeroData;

        public ProtoHero CurrentHeroData
        {
            get { return _currentHeroData; }
            set
            {
                _currentHeroData = value;
                SafePostDataChangeEvent();
            }
        }

        public override void SetData(object param)
        {
            base.SetData(param);
            ProtoHero Data = (ProtoHero) param;

            // A null hero returns before any lookup and leaves the previous hero in place.
            if (Data == null)
            {
                return;
            }

            CurrentHeroData = PlayerModel.PlayerData.GetHeroDataByKeyId(Data.KeyId);
        }
    }
}
