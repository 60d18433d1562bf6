/*
 * Name plate for a world boss. SetData fills the name, level and HP slider from config and
 * computes when the boss disappears. Update then alternates one label every 90 frames between the
 * remaining time and the HP percent.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.World;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class WorldBossBuildingName : BuildingNameView
    {
        [SerializeField] private Text TimeText;

        [SerializeField] private Slider HPSlider;

        private long _disappearTime;

        private long _maxTime;

        private WorldPoint _worldBoss;

        private int _maxHp;

        public override void SetData(WorldPoint worldBoss)
        {
            _worldBoss = worldBoss;
            if (this._worldBoss != null)
            {
                SetLevel(1);
                // The disappearance time is the boss creation time plus the refresh duration.
                // Update divides the remaining difference by 1000 before formatting, so these
                // values are treated as milliseconds.
                this._maxTime = PlayerModel.PlayerData.WorldBossFreshTime;
                this._disappearTime = this._worldBoss.WorldBoss.CreateTime + _maxTime;
                UFramework.WorldBoss _config = GdsManager.Instance.GetGds<GdsWorldBoss>().GetItemById(this._worldBoss.WorldBoss.ConfigId);
                if (null != _config)
                {
                    // Max HP is the sum of Guide over every hero in the boss's enemy set, and it
                    // also bounds the slider.
                    this._maxHp = 0;
                    _nameLabel.text = LangUtil.GetString(_config.Name);
                    _LevelText.text = _config.Level.ToString();
                    EnemySet enemySet = GdsManager.Instance.GetGds<GdsEnemySet>().GetItemById(_config.EnemySet);
                    foreach (var heroid in enemySet.HeroId)
                    {
                        HeroList heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(heroid);
                        this._maxHp += heroList.Guide;
                    }
                    HPSlider.maxValue = _maxHp;
                    HPSlider.minValue = 0;
                    HPSlider.value = this._worldBoss.WorldBoss.CurrentHP;
                }
                else
                {
                    // Without config the name, level, slider and max HP keep their previous
                    // values.
                    EDebug.Log("GdsEnemyField id not find");
                }
            }
        }

        private long count;

        protected void Update()
        {
            // count/90 even shows time and odd shows HP: frames 0–89 show time, 90–179 show HP,
            // and so on.
            long timerNumber = this.count / 90;
            if (timerNumber % 2 == 0)
            {
                long subTime = _disappearTime - Utility.GetServerTime();
                // After the boss time runs out the label shows zero instead of a negative time.
                if (subTime < 0)
                    subTime = 0;
                TimeText.text = CommonUtils.SecondToString((int)(subTime / 1000));
            }
            else
            {
                // HP as a percent of _maxHp with two decimals.
                float num = this._worldBoss.WorldBoss.CurrentHP * 1.0f / this._maxHp * 100.0f;
                string str = string.Format("{0}%", num.ToString("F2"));
                // Drops a ".00" fraction, so "50.00%" becomes "50%" while "37.50%" stays.
                if(str.IndexOf(".00") != -1)
                {
                    str = str.Replace(".00", string.Empty);
                }
                TimeText.text = str;
            }

            this.count++;
        }
    }
}
