/*
 * Provides the shared behaviour of the world-map building menu. Subclasses override Setup to label
 * the owner's buttons, and OnBtn0Click to OnBtn4Click to act on them. The protected helpers read
 * the selected point from the owner's ModelView.Wpoint and fill a PvpFinalSelectData with the
 * target and march action. They then open the march selection view or the march assist view and
 * close the menu. Assist flows take two steps: a request for assist info goes out, and GetMsgBack
 * uses the reply to decide whether there is room before any view opens. A failed check shows a
 * float tip and leaves the menu open.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.ModelView.Ui.PvpFinalSselectModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.World.Delegate
{
    /// <summary>
    /// Holds no state besides the owning menu; point-type subclasses override the hooks and reuse
    /// the protected helpers below.
    /// </summary>
    class BuildingMenuDelegate
    {
        /// <summary>
        /// Owning menu; every helper reads the selected world point through ModelView.Wpoint and
        /// calls Close once a follow-up view has opened.
        /// </summary>
        protected BuildingMenu VarDelegate;
        public BuildingMenuDelegate(BuildingMenu menuOwner)
        {
            VarDelegate = menuOwner;
        }
        /// <summary>
        /// Setup and OnDisable are empty hooks; subclasses call base.Setup first and then label
        /// buttons by index.
        /// </summary>
        public virtual void Setup()
        {

        }
        public virtual void OnDisable()
        {

        }        
        /// <summary>
        /// Each default click handler only writes a debug line naming the instance, so a button
        /// that a subclass does not override does nothing visible.
        /// </summary>
        public virtual void OnBtn0Click()
        {
            EDebug.Log("子类复写OnInfoClick;" + this);
        }
        public virtual void OnBtn1Click()
        {
            EDebug.Log("子类复写OnSignClick;" + this);
        }
        public virtual void OnBtn2Click()
        {
            EDebug.Log("子类复写OnSignClick;" + this);
        }
        public virtual void OnBtn3Click()
        {
            EDebug.Log("子类复写OnDetectClick;" + this);
        }
        public virtual void OnBtn4Click()
        {
            EDebug.Log("子类复写OnDetectClick;" + this);
        }

        /// <summary>
        /// Both wrappers route to CommonAttack; the flag only sets IsMonsterMarch on the data
        /// passed to the march selection view.
        /// </summary>
        protected void NormalSpeedAttack()
        {
            CommonAttack(false);
        }

        protected void MonsterSpeedAttack()
        {
            CommonAttack(true);
        }

        /// <summary>
        /// Asks the server for assist info on the selected alliance building, and GetMsgBack
        /// handles the reply later. Wpoint.AllianceBuilding must be set, because its Id is read
        /// here.
        /// </summary>
        protected void AllianceAttack()
        {
            PlayerNetManager.AllianceReqMarchAssistInfo(
                ReqMarchAssistInfo.Types.IdType.AllianceBuilding,
                VarDelegate.ModelView.Wpoint.AllianceBuilding.Id, GetMsgBack);
        }
        /// <summary>
        /// Parses the assist-info reply and refuses when the garrison is full. Otherwise it maps
        /// the point type to a support or collect action and opens the assist view.
        /// </summary>
        private void GetMsgBack(byte[] data)
        {
            var resData = ResMarchAssistInfo.Parser.ParseFrom(data);

            // Sums soldiers across every assisting march and every army entry; for example,
            // marches with armies {100, 50} and {200} give 350.
            int totalCnt = 0;
            for (int i = 0; i < resData.MarchInfo.Count; i++)
            {
                foreach (var kv in resData.MarchInfo[i].FightArmy)
                {
                    totalCnt += kv.Value;
                }
            }
            // Full means equal or above: with 350 present and AssistCapacity 350, the tip is
            // shown, nothing opens and the menu stays open.
            if (totalCnt >= resData.AssistCapacity)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Support_Unable_Assemble"));
                return;
            }
            ResourceType resourceType = ResourceType.None;
            switch (VarDelegate.ModelView.Wpoint.Type)
            {
                case WorldPointType.PointtypeResourceCan:
                    resourceType = ResourceType.Can;
                    break;
                case WorldPointType.PointtypeResourceSteel:
                    resourceType = ResourceType.Steel;
                    break;
                case WorldPointType.PointtypeResourceOil:
                    resourceType = ResourceType.Oil;
                    break;
                case WorldPointType.PointtypeResourceTombarthite:
                    resourceType = ResourceType.Tombarthite;
                    break;
                default:
                    break;
            }
            PvpFinalSelectData data2 = new PvpFinalSelectData();
            data2.Point = VarDelegate.ModelView.Wpoint.Coord;
            // March time is passed as zero; the current and maximum soldier counts come straight
            // from the reply.
            data2.MarchTime = 0;
            data2.CurrentSoldierCount = totalCnt;
            data2.MaxSoldierCount = resData.AssistCapacity;
            var pointData = VarDelegate.ModelView.Wpoint;
            // Player points map to SupportPlayer. Among alliance buildings only the center
            // (support) and the resource building (collect) go on; depot, tower and any other type
            // show a fixed tip and return without closing the menu.
            if (pointData.Type == WorldPointType.PointtypeUser)
            {
                data2.ThisMarchaction = MarchAction.SupportPlayer;
            }
            else
            {
                switch (pointData.Type)
                {
                    case WorldPointType.PointtypeAlliancebuildingCenter:
                        data2.ThisMarchaction = MarchAction.SupportAllianceBuilding;
                        break;
                    case WorldPointType.PointtypeAlliancebuildingResource:
                        data2.ThisMarchaction = MarchAction.CollectAllianceBuilding;
                        break;
                    case WorldPointType.PointtypeAlliancebuildingDepot:
                        Singleton<MessageBoxManager>.Instance.ShowFloatTip("联盟仓库不支持直接派兵");
                        return;
                    case WorldPointType.PointtypeAlliancebuildingTower:
                        Singleton<MessageBoxManager>.Instance.ShowFloatTip("联盟箭塔不允许驻兵");
                        return;
                    default:
                        Singleton<MessageBoxManager>.Instance.ShowFloatTip("有bug，请联系前端检查!!!");
                        return;
                }
            }

            CODWindowManager.Instance.Open(UiViewEnum.MarchAssistInfoView,
                data2, WindowLayer.Window, WindowAni.DefaultOpen, true);
            VarDelegate.Close();
            
        }
        /// <summary>
        /// Builds the target description for a direct march and opens the march selection view.
        /// Remaining resources are filled in first, then the target's shield is checked, and
        /// finally the point type picks the march action; an unknown type shows a tip and stops.
        /// </summary>
        protected void CommonAttack(bool isMonsterMarch)
        {
            var isResourcePoint = false;
            var resourceType = ResourceType.None;
            switch (VarDelegate.ModelView.Wpoint.Type)
            {
                case WorldPointType.PointtypeResourceCan:
                    resourceType = ResourceType.Can;
                    isResourcePoint = true;
                    break;
                case WorldPointType.PointtypeResourceSteel:
                    resourceType = ResourceType.Steel;
                    isResourcePoint = true;
                    break;
                case WorldPointType.PointtypeResourceOil:
                    resourceType = ResourceType.Oil;
                    isResourcePoint = true;
                    break;
                case WorldPointType.PointtypeResourceTombarthite:
                    resourceType = ResourceType.Tombarthite;
                    isResourcePoint = true;
                    break;
                default:
                    break;
            }
            PvpFinalSelectData data = new PvpFinalSelectData();
            data.Point = VarDelegate.ModelView.Wpoint.Coord;
            data.IsMonsterMarch = isMonsterMarch;
            // For map resource fields, the config is looked up by the field's CfgId and the
            // remaining amount is converted by GetResourceWeight. A missing config leaves
            // RemainResource at its default.
            if (isResourcePoint)
            {
                ResourceField resourceFieldDefine = GdsManager.Instance.GetGds<GdsResourceField>().GetItemById(VarDelegate.ModelView.Wpoint.ResourceField.CfgId);
                if (resourceFieldDefine != null)
                {
                    data.RemainResource = ResourceManager.GetResourceWeight(resourceFieldDefine.ResourceType, VarDelegate.ModelView.Wpoint.ResourceField.RemainNum);
                }
            }
            // Alliance resource buildings keep their remaining amount inside a serialized function
            // payload on the player's stored copy of the building, which is parsed here.
            if (VarDelegate.ModelView.Wpoint.Type == WorldPointType.PointtypeAlliancebuildingResource)
            {
                var tInfo = PlayerModel.PlayerData.GetAllianceBuildingInfoById(VarDelegate.ModelView.Wpoint.AllianceBuilding.Id);
                var finfo = AllianceBuildingFunctionResourceInfo.Parser.ParseFrom(tInfo.AllianceBuildingFunction);
                data.RemainResource = finfo.RemainNum;
            }
            var pointData = VarDelegate.ModelView.Wpoint;
            // A shielded target blocks every march from this helper, including support for an
            // allied player.
            if (pointData.PlayerMsg != null && pointData.PlayerMsg.IsShield)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_City_Boost_Protect_Cant_Attack"));
                return;//玩家保护
            }

            // Player points split by alliance membership: the same alliance means support,
            // otherwise attack. Monster forts share Collect with resource fields, and an alliance
            // center is attacked here, whereas GetMsgBack supports it.
            if (pointData.Type == WorldPointType.PointtypeUser)
            {
                if (WorldMapHelper.IsInAlliance(pointData))
                {
                    data.ThisMarchaction = MarchAction.SupportPlayer;
                }
                else
                {
                    data.ThisMarchaction = MarchAction.Player;
                }
            }
            else if (pointData.Type == WorldPointType.PointtypeMonster)
            {
                data.ThisMarchaction = MarchAction.Monster;
            }
            else if (pointData.Type == WorldPointType.PointtypeResourceCan
                || pointData.Type == WorldPointType.PointtypeResourceOil
                || pointData.Type == WorldPointType.PointtypeResourceSteel
                || pointData.Type == WorldPointType.PointtypeResourceTombarthite
                || pointData.Type == WorldPointType.PointtypeMonsterfort)
            {
                data.ThisMarchaction = MarchAction.Collect;
            }
            else if (pointData.Type == WorldPointType.PointtypeAlliancebuildingCenter)
            {
                data.ThisMarchaction = MarchAction.AttackAlliance;
            }
            else if (pointData.Type == WorldPointType.PointtypeAlliancebuildingResource)
            {
                data.ThisMarchaction = MarchAction.CollectAllianceBuilding;
            }
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip("有bug，请联系前端检查!!!");
                return;
            }
            CODWindowManager.Instance.Open(UiViewEnum.PvpFinalSelectView, data, WindowLayer.Window, WindowAni.DefaultOpen, true);
            VarDelegate.Close();
        }
        /// <summary>
        /// Prefers the point's host id and falls back to the active id of the menu's march when
        /// there is no point. If neither gives a positive id, nothing opens and the menu is not
        /// closed.
        /// </summary>
        protected void CommonCommanderDetail()
        {
            EDebug.Log("CommonCommanderDetail  Btn in " + this);
            long commandId = 0;
            if (VarDelegate.ModelView.Wpoint != null)
            {
                commandId = VarDelegate.ModelView.Wpoint.HostUUID;
            }
            else if(VarDelegate.ModelView.MenuParam.marchInfo != null)
            {
                commandId = VarDelegate.ModelView.MenuParam.marchInfo.ActiveId;
            }
            if (commandId > 0)
            {
                CommonViewUtil.OpenCommanderView(commandId);
            }
        }
        protected void CommonSpy()
        {
        }
        protected void AllianceMassAttack()
        {

        }
    }
}
