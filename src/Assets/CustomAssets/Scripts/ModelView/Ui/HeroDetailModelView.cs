/*
 * Shows one hero's details and keeps them current. SetData re-reads the passed hero from
 * PlayerModel's data by KeyId, and each hero update repeats that lookup for the held hero. The
 * handler is attached in OnEnable and removed in OnDisable.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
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
                // Every assignment posts a change, including those made by SetData and HeroUpdate.
                SafePostDataChangeEvent();
            }
        }

        public override void SetData(object param)
        {
            base.SetData(param);
            ProtoHero Data = (ProtoHero) param;

            if (Data == null)
            {
                return;
            }

            CurrentHeroData = PlayerModel.PlayerData.GetHeroDataByKeyId(Data.KeyId);
        }

        private void EventHelper_HeroUpdate()
        {
        }

        protected override void OnEnable()
        {
            EventHelper.HeroUpdate += HeroUpdate;
        }

        private void OnDisable()
        {
            EventHelper.HeroUpdate -= HeroUpdate;
        }

        private void HeroUpdate()
        {
            // Needs a hero from SetData first, since its KeyId drives the lookup. The setter posts
            // a change as well.
            CurrentHeroData = PlayerModel.PlayerData.GetHeroDataByKeyId(CurrentHeroData.KeyId);
            SafePostDataChangeEvent();
        }
    }
}
