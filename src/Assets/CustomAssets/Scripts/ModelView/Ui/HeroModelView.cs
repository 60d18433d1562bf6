/*
 * Lists the player's heroes for the hero window and reads them live from PlayerModel's data. Each
 * getter copies the current value into its backing field before returning it. While the component
 * is enabled, a hero update event posts a change, and enabling also posts one at once.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    /// <summary>
    /// 英雄
    /// </summary>
    public class HeroModelView : WindowModelViewBase
    {
        public Google.Protobuf.Collections.RepeatedField<ProtoHero> ProtoHeroes
        {
            get
            {
                _protoHeroes = PlayerModel.PlayerData.HeroData;
                return _protoHeroes;
            }
            // A value set here is overwritten by the next get.
            set { _protoHeroes = value; }
        }

        private RepeatedField<ProtoHero> _protoHeroes;

        public System.Collections.Generic.List<long> CurrentHeroList
        {
            get
            {
                _currentHeroList = PlayerModel.PlayerData.CurrentHeroList;
                return _currentHeroList;
            }
            set { _currentHeroList = value; }
        }

        private System.Collections.Generic.List<long> _currentHeroList;

        public override void SetData(object param)
        {
            base.SetData(param);
            SafePostDataChangeEvent();
        }

        protected override void OnEnable()
        {
            EventHelper.HeroUpdate += RefreshList;
            // Posts at once, so a change is signalled on every enable even without a hero update.
            RefreshList();
        }

        public void OnDisable()
        {
            EventHelper.HeroUpdate -= RefreshList;
        }

        public void RefreshList()
        {
            SafePostDataChangeEvent();
        }
    }
}
