/*
 * A table row describing one alliance march or battle: the two players and their coordinates, the
 * march state text with a live countdown, and target icons. SetData stores the movement info, and
 * RefreshUI derives every label from it. CheckSelfAttack decides whether the row is read as an
 * attack or a defence, which also decides which side is drawn on the left. Update rewrites the
 * countdown each frame from the stored state text. The coordinate buttons jump to that world map
 * tile, and the join button fetches the rally's current info before opening the assembly window.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using COD.AssetBundles;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceBattleStateCell : TableViewItem
    {
        [SerializeField] protected Text MarchTime;
        [SerializeField] protected Text BattleTypeText;
        [SerializeField] protected Text LeftPosition;
        [SerializeField] protected Text RightPosition;
        [SerializeField] protected Button LeftPositionBtn;
        [SerializeField] protected Button RightPositionBtn;
        [SerializeField] protected Image LeftResImage;
        [SerializeField] protected Image RightResImage;
        [SerializeField] protected AllianceMemberCell LeftObj;
        [SerializeField] protected AllianceMemberCell RightObj;
        [SerializeField] protected Transform attackBg;
        [SerializeField] protected Transform DefendBg;
        [SerializeField] protected CodOriginalButton JoinBtn;

        /// <summary>
        /// Left holds the side RefreshUI treats as the player's alliance and right the opponent;
        /// the coordinate click handlers read LeftPos and RightPos.
        /// </summary>
        private PlayerExposeData LeftData;
        private PlayerExposeData RightData;
        private TileCoordinate LeftPos;
        private TileCoordinate RightPos;
        AllianceBattleMovementInfo CurrentData;
        /// <summary>
        /// Keeps its value from the previous row when the player has no alliance info, because
        /// CheckSelfAttack then returns without setting it.
        /// </summary>
        private Boolean selfAttack;

        private void OnEnable()
        {
            // Subscribed only while enabled, so an inactive pooled cell does not react to clicks.
            JoinBtn.onValueChanged += JoinClick;
        }

        private void OnDisable()
        {
            JoinBtn.onValueChanged -= JoinClick;
        }

        void JoinClick()
        {
            // The rally may have changed since the list was built, so its state is fetched again
            // by queue id.
            PlayerNetManager.GetAllianceMarchInfo(CurrentData.QueueId, GetJoinDataBack);
        }

        void GetJoinDataBack(Byte[] data)
        {
            ResMarchMassInfo res = ResMarchMassInfo.Parser.ParseFrom(data);
            // A response without march info gets the same "does not exist" tip as a missing
            // response.
            if (res == null || res.MarchInfo == null)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Assemble_Attack_No_Exist"));
                return;
            }

            // Only a rally still waiting to assemble can be joined; any other state shows the
            // "left" tip.
            if (res.MarchInfo.MarchState != MarchState.MassWait)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Assemble_Attack_Leave"));
                return;
            }

            // The parsed response is passed to the assembly window as its data.
            CODWindowManager.Instance.Open(UiViewEnum.AllianceAggregationView, res);
        }

        public void SetData(AllianceBattleMovementInfo item)
        {
            CurrentData = item;

            RefreshUI();
        }

        /// <summary>
        /// State label computed in RefreshUI and used by Update as the countdown prefix every
        /// frame.
        /// </summary>
        string _tmpstr;

        void RefreshUI()
        {
            // The three waiting states share the assembling label; any state not listed falls back
            // to the generic marching label.
            switch (CurrentData.State)
            {
                case MarchState.GoOut:
                    _tmpstr = LangUtil.GetString("UI_World_Info_Moving", CurrentData.DefPosition.X.ToString(), CurrentData.DefPosition.Z.ToString());
                    break;
                case MarchState.Battle:
                    _tmpstr = LangUtil.GetString("UI_World_Info_Attacking", CurrentData.DefPosition.X.ToString(), CurrentData.DefPosition.Z.ToString());
                    break;
                case MarchState.GoBack:
                    _tmpstr = LangUtil.GetString("UI_World_Info_Returning");
                    break;
                case MarchState.Collect:
                    _tmpstr = LangUtil.GetString("UI_World_Info_Collecting");
                    break;
                case MarchState.MassJoinWait:
                    _tmpstr = LangUtil.GetString("UI_World_Info_Assembling");
                    break;
                case MarchState.MassWait:
                    _tmpstr = LangUtil.GetString("UI_World_Info_Assembling");
                    break;
                case MarchState.SupportWait:
                    _tmpstr = LangUtil.GetString("UI_World_Info_Assembling");
                    break;
                default:
                    _tmpstr = LangUtil.GetString("IDS_Name_Alliance_War_Marching");
                    break;
            }

            // Must run before the branch below, which reads selfAttack.
            CheckSelfAttack();

            if (selfAttack)
            {
                BattleTypeText.text = LangUtil.GetString("IDS_Name_Alliance_War_Attack");
                // An empty list (CheckSelfAttack allows an empty attacker list) shows that side
                // with no player, so a reused cell keeps no earlier row's player.
                LeftData = CurrentData.AtkPlayerExposeData.Count > 0 ? CurrentData.AtkPlayerExposeData[0] : new PlayerExposeData();
                RightData = CurrentData.DefPlayerExposeData.Count > 0 ? CurrentData.DefPlayerExposeData[0] : new PlayerExposeData();
                LeftPos = CurrentData.AtkPosition;
                RightPos = CurrentData.DefPosition;

                // Join is offered only for mass attacks on a player or an alliance building whose
                // first attacker is someone other than the local player; with no attackers it
                // stays hidden.
                this.JoinBtn.gameObject.SetActive((CurrentData.MarchAction == MarchAction.MassAttackPlayer || CurrentData.MarchAction == MarchAction.MassAttackAllianceBuilding)
                    && (CurrentData.AtkPlayerExposeData.Count > 0 ? CurrentData.AtkPlayerExposeData[0].PlayerId != PlayerModel.PlayerData.Id : false));
            }
            else
            {
                BattleTypeText.text = LangUtil.GetString("IDS_Name_Alliance_War_Defense");
                LeftData = CurrentData.DefPlayerExposeData[0];
                RightData = CurrentData.AtkPlayerExposeData[0];
                LeftPos = CurrentData.DefPosition;
                RightPos = CurrentData.AtkPosition;
            }

            LeftObj.SetExposeData(LeftData);
            RightObj.SetExposeData(RightData);
            LeftPosition.text = "(" + LeftPos.X + "," + LeftPos.Z + ")";
            RightPosition.text = "(" + RightPos.X + "," + RightPos.Z + ")";

            // Icons appear only for a positive point type, and both sides get the same icon
            // because both come from the one WorldPointType.
            if (CurrentData.WorldPointType > 0)
            {
                LeftResImage.gameObject.SetActive(true);
                RightResImage.gameObject.SetActive(true);
                SetResImg(ref LeftResImage);
                SetResImg(ref RightResImage);
            }
            else
            {
                LeftResImage.gameObject.SetActive(false);
                RightResImage.gameObject.SetActive(false);
            }
        }

        private void Start()
        {
            this.LeftPositionBtn.onClick.AddListener(OnClickLeftBtn);
            this.RightPositionBtn.onClick.AddListener(OnClickRightBtn);
        }

        private void OnClickLeftBtn()
        {
            // The tile jump is posted from the callback, after the world map scene is reached,
            // while windows are closed right away.
            JumpManager.GotoWorldMapSceneTODO(() =>
            {
                GotoTile(LeftPos);
            });
            CODWindowManager.Instance.CloseAllWindowAndPopup();
        }

        private void OnClickRightBtn()
        {
            JumpManager.GotoWorldMapSceneTODO(() =>
             {
                 GotoTile(RightPos);
             });
            CODWindowManager.Instance.CloseAllWindowAndPopup();
        }

        void GotoTile(TileCoordinate point)
        {
            // Only X and Z are copied into a new coordinate, which is sent with the event.
            TileCoordinate id = new TileCoordinate();
            id.X = point.X;
            id.Z = point.Z;
            FunUtil.SafePostEvent(WorldMapView.GotoTile, id);
        }

        void CheckSelfAttack()
        {
            // The player's own alliance id is compared with the first attacker's; an empty
            // attacker list counts as an attack by the player's alliance.
            var allianceInfo = PlayerModel.PlayerData.GetAllianceInfo();
            if (allianceInfo == null)
            {
                return;
            }

            var id = allianceInfo.AllianceId;

            if (CurrentData.AtkPlayerExposeData.Count > 0)
            {

                selfAttack = CurrentData.AtkPlayerExposeData[0].AllianceId == id;
            }

            else
            {
                selfAttack = true;
            }
        }

        void Update()
        {
            // A cell that has never received data removes itself.
            if (CurrentData == null)
            {
                Destroy(gameObject);
                return;
            }
            // The difference is divided by 1000 and formatted as seconds, e.g. an end time 90,000
            // ahead gives 90 seconds; once the result is negative the label keeps its last value.
            var time = (CurrentData.EndTime - Utility.GetServerTime()) / 1000;
            if (time < 0)
                return;
            if (MarchTime != null)
                MarchTime.text = this._tmpstr + Utility.FormatTimeFromSeconds((int)time);
        }

        void SetResImg(ref Image icon)
        {
            // Grassland is the fallback for point types that have no icon of their own.
            var rname = "icon_grassland";
            switch ((WorldPointType)CurrentData.WorldPointType) {
                case WorldPointType.PointtypeMonster:
                    rname = "icon_world_monster";
                    break;
                case WorldPointType.PointtypeUser:
                    rname = "icon_city";
                    break;
                case WorldPointType.PointtypeResourceCan:
                    rname = "icon_FoodManufacturer";
                    break;
                case WorldPointType.PointtypeResourceOil:
                    rname = "icon_refinery";
                    break;
                case WorldPointType.PointtypeResourceSteel:
                    rname = "icon_SteelPlant";
                    break;
                case WorldPointType.PointtypeResourceTombarthite:
                    rname = "icon_tombarthite";
                    break;
            }

            icon.sprite = CODAssetManager.Load<Sprite>(rname);
        }
    }
}
