/*
 * Shows the march summary while picking heroes and troops: soldier count, carry load, energy,
 * march time and a strength compare against a target monster. Up must run before UpSoldier,
 * because it stores the heroes' total Power that UpSoldier adds to troop power. VIP bonuses from
 * GetPerEffectPercent are read as ten-thousandths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using UnityEngine.EventSystems;
using Assets.CustomAssets.Scripts.Model.World;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView
{
    public class PvpFinalMarchDetail : MonoBehaviour
    {
        [SerializeField] [Header("士兵数量")] protected Text SoldierNum;
        [SerializeField] protected Text SoldierMaxNum;
        [SerializeField] [Header("负载量")] protected Text LoadNum;
        [SerializeField] protected Text LoadMaxNum;
        [SerializeField] [Header("能量")] protected Text EnergyNum;
        [SerializeField] protected Text EnergyMaxNum;
        [SerializeField] [Header("行军时间")] protected Text TimeTxt;
        [SerializeField] [Header("能量，不消耗能量就不显示")] protected GameObject EnergyObj;
        [SerializeField] protected GameObject Obj;
        [SerializeField] [Header("打开选项面板")] protected Button Btn;
        [SerializeField] [Header("自动配兵")] protected Button AutoBtn;
        [SerializeField] protected Text AttackTipText;

        private int _baseNum = 0;
        private int _maxSoldier = 0;
        private long _heroPower = 0;

        private int _maxNum;
        private int _heroUpSoldier;
        
        private void Start()
        {
            AutoBtn.onClick.AddListener(OnAutoClick);
            Btn.onClick.AddListener(OnBtnClick);
        }

        private void OnAutoClick()
        {
            
        }

        private void OnBtnClick()
        {
            // Toggles the options panel open or shut on each press.
            Obj.SetActive(!Obj.active);
        }

        // 计算英雄可带兵上限
        public void Up(List<ProtoHero> list)
        {
            // Each hero adds the w component of its level and star data; for example, heroes
            // giving 600 and 400 make 1000.
            int num = 0;
            _heroPower = 0;
            for (int i = 0; i < list.Count; i++)
            {
                var itemdata = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(list[i]);
                num += (int)itemdata.w;
                _heroPower += list[i].Power;
            }
            // With a VIP bonus of 500, 1000 becomes 1000 + 1000 * 500 / 10000 = 1050, truncated to
            // an int.
            num += (int)(num * PlayerModel.PlayerData.GetPerEffectPercent(EffectModulesType.EmtVip, EffectType.EtTroopsMarchLimit) / 10000);
            _heroUpSoldier = num;
        }

        public void SetMaxSoldier(int value)
        {
            _maxNum = value;
            SoldierMaxNum.text  ="/" + _maxNum;
        }

        public int GetHeroUpSoldier()
        {
            return _heroUpSoldier;
        }

        /// <summary>
        /// dic maps troop type id to count. currentNum is added only to the shown soldier total,
        /// not to load or power.
        /// </summary>
        public void UpSoldier(Dictionary<int, int> dic, TileCoordinate point, int currentNum = 0)
        {
            int maxload = 0;
            int totalnum = 0;
            float power = 0;
            foreach (var item in dic)
            {
                var gds = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(item.Key);
                maxload += gds.Bear * item.Value;
                totalnum += item.Value;
                power += gds.Power * item.Value;
            }

            // The VIP load bonus uses the same scale as in Up: a base load of 2000 at 1500 becomes
            // 2300.
            maxload += (int) (maxload * PlayerModel.PlayerData.GetPerEffectPercent(EffectModulesType.EmtVip, EffectType.EtLoad) / 10000);

            SoldierNum.text = (currentNum + totalnum).ToString();
            LoadNum.text = maxload.ToString();

            float mypower = _heroPower + power;
            // The strength tip is shown only when the target tile holds a monster; other targets
            // clear the text.
            WorldPoint wp = NoObjSingleton<ViewportData>.Instance.GetPoint(point);
            if (wp!= null && wp.Type == WorldPointType.PointtypeMonster)
            {
                int monsterpower = ArmyManager.GetMonsterPower(wp.MonsterMsg.CfgId);
                float per = 0;
                // A monster power of 0 keeps the ratio at 0, which shows the low tip.
                if (monsterpower != 0)
                {
                    per = mypower / monsterpower;
                }

                string txtid = "IDS_Field_Force_Compare_Low"; // 描述
                AttackTipText.color = Color.red;    // 文字颜色
                // Ratio above 1.2 shows the high tip in green, above 0.8 the equal tip in white,
                // and otherwise the low tip in red; for example, 1000 against 900 gives 1.11, the
                // equal tip.
                if (per > 1.2)
                {
                    txtid = "IDS_Field_Force_Compare_High";
                    AttackTipText.color = Color.green;
                }
                else if (per > 0.8)
                    {
                        txtid = "IDS_Field_Force_Compare_Equal";
                        AttackTipText.color = Color.white;
                    }

                AttackTipText.text = LangUtil.GetString(txtid);
            }
            else
            {
                AttackTipText.text = string.Empty;
            }
        }

        public void UpdateMarchTime(Dictionary<int, int> dic, bool isMonsterMarch, TileCoordinate target)
        {
            var time = 0;
            // With no troop types, time stays 0 and the time text is cleared.
            if (dic.Keys.Count > 0)
            {
                var list = dic.Keys.ToList();
                TileCoordinate point = PlayerModel.PlayerData.Coord;
                
                time =
                    isMonsterMarch ? 
                        CODUtil.GetEffectAttackMonsterMarchTimeByPoint(list, point, target)
                        : 
                        CODUtil.GetEffectMarchTimeByPoint(list, point, target);
            // The result is divided by 1000 before display, so 45000 becomes 45 seconds.
            time = time / 1000;
            }
            SetMarchTime(time);
        }

        public void SetEnergy(int value)
        {
            // The energy row is hidden for zero or negative costs; the text is still updated.
            EnergyObj.SetActive((value > 0));
            EnergyNum.text = value.ToString();
            EnergyMaxNum.text = "/" + PlayerModel.PlayerData.Point;
        }
        
        // 设置行军时间
        public void SetMarchTime(int value)
        {
            // Zero or negative times blank the text instead of showing a formatted zero.
            if (value <= 0)
            {
                TimeTxt.text = string.Empty;
                return ;
            }
            TimeTxt.text = Utility.FormatTimeFromSeconds(value);
        }

        public void SetRemainResource(long num)
        {
            // Non-positive values leave the previous maximum text in place.
            if (num <= 0)
                return;
            LoadMaxNum.text = string.Format("/{0}", num);
        }
    }
}
