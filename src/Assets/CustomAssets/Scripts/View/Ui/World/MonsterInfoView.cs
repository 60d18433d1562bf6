/*
 * Shows a world-map monster tile in a window: Refresh looks up the enemy field config by the
 * tile's monster CfgId, then its enemy set for the drop list, and fills names, level, coordinates,
 * energy cost, reward cells and a rendered 3D model. Start wires the buttons and picks whether the
 * main button attacks or searches, reading the notice state Refresh set and comparing levels.
 * Attack opens the march selection window, search moves the map to a monster point, and favorite
 * opens the collection mark popup; each then closes this window. The model's render texture is
 * released when the window is disabled.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.PvpFinalSselectModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.World;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.World
{
    public class MonsterInfoView : Window<MonsterInfoModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Button OnFightBtn;
        [SerializeField] protected Button OnCloseBtn;
        [SerializeField] protected Button OnFavoriteBtn;

        [SerializeField] protected Text XCoord;
        [SerializeField] protected Text YCoord;
        [SerializeField] protected Text Name;
        [SerializeField] protected Text Desc;
        [SerializeField] protected Text EnergyCost;
        [SerializeField] protected Text Level;
        [SerializeField] protected Text NoAttackNotice;
        [SerializeField] protected Image Icon;
        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected ItemRect ItemPrefab;
        [SerializeField] protected GameObject ModelContent;
        [SerializeField] protected RawImage MonsterDisplayImg;
        [SerializeField] protected Text RewardTipText;
        [SerializeField] protected GameObject EnergyCostContent;
        private ThreeModelToUI _modelUnit;
        [SerializeField] protected Text AttackBtnText;


        /// <summary>
        /// Enemy config kept from the last Refresh so the fight and favorite handlers can read its
        /// energy cost and name.
        /// </summary>
        private EnemyField EnenyData = new EnemyField();

        protected override void Refresh(object dataChangedInfos = null)
        {
            EDebug.Log(PlayerModel.PlayerData.CurrentMonsterLevel);

            // The notice is hidden first so a state from an earlier Refresh does not stick; the
            // level checks below may turn it back on.
            var data = ModelView.TilePointData;
            NoAttackNotice.gameObject.SetActive(false);

            var enemyData = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(data.MonsterMsg.CfgId);
            EnenyData = enemyData;

            var enemySet = GdsManager.Instance.GetGds<GdsEnemySet>().GetItemById(enemyData.EnemySet);
            // DropShow is a ';'-separated list of item ids, e.g. "101;102" gives two reward cells;
            // each entry goes through int.Parse, so an empty or non-numeric entry throws a
            // FormatException.
            var dropInfo = enemySet.DropShow.Split(';');
            // Walks the children backwards by index to clear cells from an earlier Refresh;
            // Unity's Destroy takes effect at the end of the frame, so childCount does not shrink
            // during the loop.
            for (int i = Scroll.content.childCount - 1; i >= 0; i--)
            {
                Destroy(Scroll.content.GetChild(i).gameObject);
            }
            foreach (var rewardInfo in dropInfo)
            {
                // Cells are appended after the children from an earlier Refresh are removed.
                var cell = Instantiate(ItemPrefab, Scroll.content, false);
                cell.GetComponent<RectTransform>().sizeDelta = new Vector2(180, 180);
                cell.SetItemId(int.Parse(rewardInfo));
                cell.SetNew(false);
                cell.SetNum(1);
            }

            RewardTipText.text = LangUtil.GetString("UI_Enemy_Gain");
            Name.text = LangUtil.GetString(enemyData.Name);
            Desc.text = LangUtil.GetString(enemyData.Name);
            // X and Z of the tile go into the XCoord text with colored labels; YCoord is not
            // written here.
            XCoord.text = string.Format("<color=#FFE36BFF>X </color>{0}<color=#FFE36BFF> Y </color>{1}",
                data.Coord.X, data.Coord.Z);

            Level.text = LangUtil.GetString("UI_City_Text_Lv", enemyData.Level.ToString());
            EnergyCost.text = enemyData.EnergyCost.ToString();

            // Red when the player lacks the energy, e.g. Point 5 against a cost of 10;
            // OnClickFight checks the same condition again before marching.
            EnergyCost.color = PlayerModel.PlayerData.Point < EnenyData.EnergyCost ? Color.red : Color.white;
            
            // Player monster level 3 against enemy level 5 shows the level-too-high notice with
            // the player's level.
            if (PlayerModel.PlayerData.CurrentMonsterLevel < enemyData.Level)
            {
                NoAttackNotice.gameObject.SetActive(true);
                NoAttackNotice.text = LangUtil.GetString("IDS_Error_Monster_Level_Too_High", PlayerModel.PlayerData.CurrentMonsterLevel.ToString());
            }

            // Equal levels show the first-kill mail message instead; this and the check above
            // never both hold.
            if (enemyData.Level == PlayerModel.PlayerData.CurrentMonsterLevel)
            {
                NoAttackNotice.gameObject.SetActive(true);
                var colorTxt = string.Format("<color=#FFe26bFF>{0}</color>",
                LangUtil.GetString("IDS_World_Monster_First_Mail"));
                NoAttackNotice.text = colorTxt;
            }
            // The model renders into MonsterDisplayImg through a single display unit that is kept
            // between refreshes.
            InitMonsterDisplayCamera(enemyData.Model);
        }

        protected void Start()
        {
            BackBtn.onClick.AddListener(OnClickBack);
            // Both close buttons get the "BackBtn" tag and run the same handler.
            BackBtn.tag = "BackBtn";
            OnCloseBtn.onClick.AddListener(OnClickBack);
            OnCloseBtn.tag = "BackBtn";
            // The favorite button is optional in the prefab, so it is wired only when assigned.
            if (OnFavoriteBtn != null)
            {
                OnFavoriteBtn.onClick.AddListener(OnClickCollection);
            }

            OnCloseBtn.GetComponentInChildren<Text>().text = LangUtil.GetString("UI_Button_Cancel");

            // Stays 0 when the tile has no monster or no config matches, so the player level
            // cannot be below it and the attack branch is chosen.
            int level = 0; 

            if (this.ModelView.TilePointData.MonsterMsg != null)
            {
                var enemyData = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(this.ModelView.TilePointData.MonsterMsg.CfgId);
                if (enemyData != null)
                {
                    level = enemyData.Level;
                }
            }

            // The button becomes a search only while the notice is showing and the player's level
            // is below the enemy's; the notice state comes from Refresh, so Refresh has to have
            // run before Start for this to match the tile.
            if (NoAttackNotice.IsActive() == true && PlayerModel.PlayerData.CurrentMonsterLevel < level)
            {
                AttackBtnText.text = LangUtil.GetString("UI_World_Button_Search");
                OnFightBtn.onClick.AddListener(OnClickFind);
                EnergyCostContent.SetActive(false);
            }
            else
            {
                AttackBtnText.text = LangUtil.GetString("UI_World_Button_Attack");
                OnFightBtn.onClick.AddListener(OnClickFight);
                EnergyCostContent.SetActive(true);
            }
            CommonViewUtil.SetBgColor(BackBtn.GetComponent<Image>());
        }

        private void InitMonsterDisplayCamera(string modelName)
        {
            // Created on first use and reused; later calls only swap the displayed model.
            if (_modelUnit == null)
            {
                _modelUnit = CommonViewUtil.CreateModelToUI(MonsterDisplayImg, null);
            }
            _modelUnit.UpdateModel(modelName, UIModelType.Monster);
        }

        protected void OnDisable()
        {
            // Frees the render texture while hidden; the next Refresh calls UpdateModel on the
            // same unit.
            if (_modelUnit)
            {
                _modelUnit.ReleaseDisplayRenderTexture();
            }
        }

        private ItemRect AddItem(int id, int num)
        {
            var cell = Instantiate(ItemPrefab, Scroll.content, false);
            cell.GetComponent<RectTransform>().sizeDelta = new Vector2(180, 180);
            var info = new RewardInfo()
            {
                RewardType = RewardType.Item,
                Id = id,
                Value = num
            };
            cell.SetData(info);
            return cell;
        }

        private void OnClickFight()
        {
            // Not enough energy shows a floating tip and leaves the window open.
            if (PlayerModel.PlayerData.Point < EnenyData.EnergyCost)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Error_Monster_Enery_NotEnough"));
                return;
            }
            // Marks the march as a monster attack on this tile and hands it to the final selection
            // window.
            var marchData = new PvpFinalSelectData();
            marchData.Point = ModelView.TilePointData.Coord;
            marchData.ThisMarchaction = MarchAction.Monster;
            marchData.IsMonsterMarch = true;
            CODWindowManager.Instance.Open(UiViewEnum.PvpFinalSelectView, marchData, WindowLayer.Window, WindowAni.DefaultOpen);
            Close(WindowAni.CloseAniNone);
        }

        private void OnClickFind()
        {
            var worldType = WorldPointType.PointtypeMonster;
            var playlevel = PlayerModel.PlayerData.CurrentMonsterLevel;

            // Asks the viewport data for a monster point at the player's current monster level.
            var coordiante = NoObjSingleton<ViewportData>.Instance.GetPointByWorldTypeByLevel(worldType, playlevel);

            // A negative X or Z is treated as no result found.
            if (coordiante.X >= 0 && coordiante.Z >= 0)
            {
                // Posts the map event to move to the found tile, then closes this window.
                FunUtil.SafePostEvent(WorldMapView.GotoTile, coordiante);
                Close(WindowAni.CloseAniNone);
            }
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_World_Error_No_Result"));
            }
        }
        
        private void OnClickBack()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnClickLeft()
        {
            Scroll.viewport.SetAsFirstSibling();
        }

        private void OnClickRight()
        {
            Scroll.viewport.SetAsLastSibling();
        }

        private void OnClickCollection()
        {
            var data = ModelView.TilePointData;

            // Copies the tile coordinate and type into a new mark so the mark does not share the
            // tile's coordinate object.
            var info = new CollectionMarkInfo();
            info.Coord = new TileCoordinate();
            info.Coord.X = data.Coord.X;
            info.Coord.Z = data.Coord.Z;
            info.Tiletype = (int) data.Type;
            // "Blank" is used only if no enemy config is held; otherwise the localized enemy name
            // replaces it.
            info.Name = "Blank";
            if (EnenyData != null)
            {
                info.Name = LangUtil.GetString(EnenyData.Name);
            }
            if (data.ResourceField != null)
            {
                // Level is filled from the resource field's CfgId only when the tile has a
                // resource field.
                info.Level = data.ResourceField.CfgId;
            }
            CODWindowManager.Instance.Open(UiViewEnum.CollectionMarkView, info, WindowLayer.Popup, WindowAni.DefaultOpen);
            Close(WindowAni.CloseAniNone);
        }
    
    }
}
