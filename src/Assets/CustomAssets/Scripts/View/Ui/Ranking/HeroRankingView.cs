/*
 * Hero ranking window with total-force, star and top-three-hero tabs. Rankings are fetched from
 * the server per type and cached in ModelView, and RankCall fills the caches and redraws the list.
 * UpdateCell rebuilds the row cells and raises RankingCell.OnClickRankCell for the first row; that
 * event reaches OnSelectCell, which fills the hero panel. The hero panel loads the hero model
 * under HeroModelSlot, and HeroModelCamera renders it into a screen-sized RenderTexture shown on
 * HeroDisplayImg. On the top-three tab the page buttons step through the selected entry's heroes.
 * Init makes the first request and creates the texture, and ClearHero or UpdateCell release it.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Ranking;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Com.Albetro.Cod.Protocol;
using UFramework;
using COD;
using COD.AssetBundles;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Ranking
{
    public class HeroRankingView : Window<HeroRankingModelView>
    {
        [SerializeField] protected Button BackButton;
        [SerializeField] protected Toggle ForceToggle;
        [SerializeField] protected Toggle StarToggle;
        [SerializeField] protected Toggle TopToggle;

        [SerializeField] protected Transform ScrollContent;
        [SerializeField] protected RankingCell RankCellPrefab;

        [SerializeField] protected Text HeroName;
        [SerializeField] protected Text HeroForce;
        [SerializeField] protected Image HeroIcon;
        [SerializeField] protected Text MyRankText;
        [SerializeField] protected Text MyForceText;
        [SerializeField] protected Text MyNameText;

        [SerializeField] protected Button LeftPageBtn;
        [SerializeField] protected Button RightPageBtn;

        [Space(50f)]
        //model rt
        [SerializeField] protected Transform HeroModelSlot;
        [SerializeField] protected RawImage HeroDisplayImg;
        [SerializeField] protected Camera HeroModelCamera;
        /// <summary>
        /// Null whenever released; UpdateHeroModel creates it again before loading a model.
        /// </summary>
        private RenderTexture HeroDisplayRenderTexture = null;

        [SerializeField] protected Text RankContentText;
        [SerializeField] protected StarGroup Stars;

        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected Toggle[] Pages;
        [SerializeField] protected GameObject PageComp;
        [SerializeField] protected GameObject MoveFlag;
        [SerializeField] protected RectTransform Tran;

        /// <summary>
        /// Index into the selected entry's hero list; it is only used on the top-three tab and is
        /// reset to 0 on each selection.
        /// </summary>
        private int _currentIndex;
        /// <summary>
        /// Chooses between ForceList and TopList in UpdateCell, UpdateHeroData and RankCall; it is
        /// set by Init and by the force and top toggles only.
        /// </summary>
        private RankingType _currentType;

        protected override void Refresh(object dataChangedInfos = null)
        {

        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackClick);
            ForceToggle.onValueChanged.AddListener(OnForceClick);
            StarToggle.onValueChanged.AddListener(OnStarClick);
            TopToggle.onValueChanged.AddListener(OnTopClick);
            LeftPageBtn.onClick.AddListener(OnClickLeftPage);
            RightPageBtn.onClick.AddListener(OnClickRightPage);
            Scroll.onValueChanged.AddListener(ScrollChange);
            // OnClickRankCell is static, so every enabled window receives cell clicks until
            // OnDisable unsubscribes it.
            RankingCell.OnClickRankCell += OnSelectCell;
        }

        //滑动的时候
        private void ScrollChange(Vector2 arg0)
        {
            var list = ModelView.ForceList;
            bool needMoveFalg = false;
            if (list.Count > 0) {
                // Treats each row as 99 units tall and always counts ForceList; for example, 10
                // rows give 990, which needs scrolling if Tran is 800 tall.
                needMoveFalg = (list.Count * 99) > Tran.rect.height;
            }
            // The hint shows only while the list overflows and the scroll position is above the
            // bottom, because a normalized y of 0 is the bottom.
            MoveFlag.SetActive(arg0.y > 0 && needMoveFalg);
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            ForceToggle.onValueChanged.RemoveListener(OnForceClick);
            StarToggle.onValueChanged.RemoveListener(OnStarClick);
            TopToggle.onValueChanged.RemoveListener(OnTopClick);
            LeftPageBtn.onClick.RemoveListener(OnClickLeftPage);
            RightPageBtn.onClick.RemoveListener(OnClickRightPage);
            Scroll.onValueChanged.RemoveListener(ScrollChange);
            RankingCell.OnClickRankCell -= OnSelectCell;
        }

        //下一个
        private void OnClickRightPage()
        {
            _currentIndex++;
            // Clamps at the last hero, so with 3 heroes a press at index 2 stays at 2.
            if(ModelView.SelectRankInfo != null && _currentIndex >= ModelView.SelectRankInfo.RankingHeroProtoInfo.Count)
            {
                _currentIndex = ModelView.SelectRankInfo.RankingHeroProtoInfo.Count - 1;
            }

            UpdateHeroData();
        }

        //上一个
        private void OnClickLeftPage()
        {
            _currentIndex--;
            if (_currentIndex < 0)
            {
                _currentIndex = 0;
            }
            UpdateHeroData();
        }

        private void OnSelectCell(RankingProtoInfo obj)
        {
            // Raised both by user clicks and by UpdateCell for the first row, so a redraw always
            // selects the top entry.
            ModelView.SelectRankInfo = obj;
            _currentIndex = 0;
            UpdateHeroData();
        }

        //更新英雄信息
        private void UpdateHeroData()
        {
            if (ModelView.SelectRankInfo != null && ModelView.SelectRankInfo.RankingHeroProtoInfo.Count > 0)
            {
                RankingHeroProtoInfo heroInfo = ModelView.SelectRankInfo.RankingHeroProtoInfo[0];
                // Other tabs always show the entry's first hero; only the top-three tab pages by
                // _currentIndex.
                if(_currentType == RankingType.RankingTopThreeHeroForce)
                {
                    heroInfo = ModelView.SelectRankInfo.RankingHeroProtoInfo[_currentIndex];
                }
                
                HeroList itemCfg = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(heroInfo.HeroConfigId);
                // When the config is missing, the model, name and maximum stars keep their
                // previous values, while the star count and force below still update.
                if (itemCfg != null)
                {
                    UpdateHeroModel(itemCfg.ModelName);
                    HeroName.text = LangUtil.GetString(itemCfg.Name);
                    Stars.SetMax(itemCfg.StarMax);
                }
                Stars.SetStar(heroInfo.HeroStar);
                HeroForce.text = heroInfo.HeroForce.ToString();
                
                // Exactly one page dot is on, the one matching _currentIndex; an index past
                // Pages.Length turns all of them off.
                for(int i = 0; i < Pages.Length; i++)
                {
                    Pages[i].isOn = (_currentIndex == i);
                }
            }
            else
            {
                ClearHero();
            }
            


        }

        private void ClearHero()
        {

            HeroName.text = string.Empty;
            // Resets the star group to seven slots with none lit.
            Stars.SetMax(7);
            Stars.SetStar(0);
            HeroForce.text = "0";

            // Releasing the texture also disables HeroModelCamera, so nothing renders while no
            // hero is shown.
            ReleaseHeroDisplayRenderTexture();

        }

        protected override void Init()
        {
            base.Init();
            // The type is set before the request, so when the reply arrives, RankCall draws the
            // force list and the force rank line.
            _currentType = RankingType.RankingTotalForce;
            GetServerData(RankingType.RankingTotalForce);

            InitHeroDisplayCamera();
        }

        private void GetServerData(RankingType type)
        {
            ReqRankingInfo req = new ReqRankingInfo();
            req.RankingType = type;
            // Replies are asynchronous and handled by RankCall; each call sends a new request even
            // if one is already pending.
            PomeloClient.Instance.Request(Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType.ReqRankingInfo, req, RankCall);
            
        }

        /// <summary>
        /// Each tab type has its own cache and own rank line; a reply of an unhandled type leaves
        /// them unchanged but still redraws the current tab.
        /// </summary>
        private void RankCall(byte[] data)
        {
            ResRankingInfo msg = ResRankingInfo.Parser.ParseFrom(data);
            // The player's own entry: the reply's rank and score under the player's name.
            var myRank = new RankingProtoInfo { Rank = msg.MyRank, Score = msg.MyScore, PlayerExposeData = new PlayerExposeData { NickName = PlayerModel.PlayerData.Name } };
            switch (msg.RankingType)
            {
                case RankingType.RankingTotalForce:
                    ModelView.ForceList.Clear();
                    ModelView.ForceList.AddRange(msg.RankingInfos);
                    ModelView.MyForceRankInfo = myRank;
                    break;
                case RankingType.RankingTopThreeHeroForce:
                    ModelView.TopList.Clear();
                    ModelView.TopList.AddRange(msg.RankingInfos);
                    ModelView.MyThreeTopRankInfo = myRank;
                    break;
               
            }
            // Redraws for the tab that is current now, which may differ from the type this reply
            // carries, with that tab's rank line as the cached redraw fills it.
            UpdateCell();
            RankingProtoInfo myRankInfo = _currentType == RankingType.RankingTopThreeHeroForce ? ModelView.MyThreeTopRankInfo : ModelView.MyForceRankInfo;
            if (myRankInfo != null)
            {
                // Ranks from 1 to 200 are shown as numbers, so 150 gives "150", while 0 or 201
                // shows the out-of-range string.
                string rank = (myRankInfo.Rank <= 200 && myRankInfo.Rank != 0) ? myRankInfo.Rank.ToString() : LangUtil.GetString("UI_Rank_OOR");
                MyRankText.text = LangUtil.GetString("UI_Rank_MyRank", rank);
                MyForceText.text = myRankInfo.Score.ToString();
                MyNameText.text = myRankInfo.PlayerExposeData.NickName;
            }
        }

        private void UpdateCell()
        {
            // Releasing here detaches and destroys the texture; it is rebuilt when a hero model
            // is shown again.
            ReleaseHeroDisplayRenderTexture();
            // Destroy only takes effect at the end of the frame, so childCount and the indices
            // stay valid through this loop.
            for (int i = 0; i < ScrollContent.transform.childCount; i++)
            {
                Destroy(ScrollContent.transform.GetChild(i).gameObject);
            }

            List<RankingProtoInfo> list = ModelView.ForceList;
            if(_currentType == RankingType.RankingTopThreeHeroForce)
            {
                list = ModelView.TopList;
            }
            // The model image is hidden for an empty list and shown again as soon as there is at
            // least one row.
            HeroDisplayImg.gameObject.SetActive(list.Count > 0);
            for (int i = 0; i < list.Count; i++)
            {
                RankingCell cell = RankCellPrefab.AddChildAsLastSibling(ScrollContent);
                cell.SetData(list[i]);
                if(i == 0)
                {
                    // Selecting the first row here loads its hero, which rebuilds the render
                    // texture released above.
                    RankingCell.OnClickRankCell.SafePostEvent(list[i]);
                }
            }
            if(list.Count <= 0)
            {
                ClearHero();
            }

            // Scrolls the rebuilt list back to its start.
            ScrollContent.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnForceClick(bool arg0)
        {
            EDebug.Log("OnForceClick arg0=" + arg0);
            // Toggle groups also fire with false for the tab being left; only the newly chosen tab
            // acts.
            if (arg0)
            {
                RankContentText.text = LangUtil.GetString("UI_Rank_Power");
                _currentType = RankingType.RankingTotalForce;
                // An empty cache triggers a fetch, whose reply fills the rows and the player's own
                // rank line; cached data is redrawn here.
                if (ModelView.ForceList.Count <= 0)
                {
                    GetServerData(RankingType.RankingTotalForce);
                }
                else
                {
                    UpdateCell();
                    if(ModelView.MyForceRankInfo != null)
                    {
                        string rank = (ModelView.MyForceRankInfo.Rank <= 200 && ModelView.MyForceRankInfo.Rank != 0) ? ModelView.MyForceRankInfo.Rank.ToString() : LangUtil.GetString("UI_Rank_OOR");
                        MyRankText.text = LangUtil.GetString("UI_Rank_MyRank", rank);
                        MyForceText.text = ModelView.MyForceRankInfo.Score.ToString();
                        MyNameText.text = ModelView.MyForceRankInfo.PlayerExposeData.NickName;
                    }
                }


                
            }
        }

        private void OnStarClick(bool arg0)
        {
            EDebug.Log("OnStarClick arg0=" + arg0);
            if (arg0)
            {
                RankContentText.text = LangUtil.GetString("UI_Rank_Star");
                
                // With an empty StarList only the header changes; _currentType is not changed
                // here, so UpdateCell below draws whichever list the current type picks.
                if (ModelView.StarList.Count <= 0)
                {
                }
                else
                {
                    UpdateCell();
                    if (ModelView.MyStarRankInfo != null)
                    {
                        string rank = (ModelView.MyStarRankInfo.Rank <= 200 && ModelView.MyStarRankInfo.Rank != 0) ? ModelView.MyStarRankInfo.Rank.ToString() : LangUtil.GetString("UI_Rank_OOR");
                        MyRankText.text = LangUtil.GetString("UI_Rank_MyRank", rank);
                        MyForceText.text = ModelView.MyStarRankInfo.Score.ToString();
                        MyNameText.text = ModelView.MyStarRankInfo.PlayerExposeData.NickName;
                    }
                }



            }
        }

        private void OnTopClick(bool arg0)
        {
            EDebug.Log("OnTopClick arg0=" + arg0);
            if (arg0)
            {
                RankContentText.text = LangUtil.GetString("UI_Rank_Power");
                _currentType = RankingType.RankingTopThreeHeroForce;
                if (ModelView.TopList.Count <= 0)
                {
                    GetServerData(RankingType.RankingTopThreeHeroForce);
                }
                else
                {
                    UpdateCell();
                    if (ModelView.MyThreeTopRankInfo != null)
                    {
                        string rank = (ModelView.MyThreeTopRankInfo.Rank <= 200 && ModelView.MyThreeTopRankInfo.Rank != 0) ? ModelView.MyThreeTopRankInfo.Rank.ToString() : LangUtil.GetString("UI_Rank_OOR");
                        MyRankText.text = LangUtil.GetString("UI_Rank_MyRank", rank);
                        MyForceText.text = ModelView.MyThreeTopRankInfo.Score.ToString();
                        MyNameText.text = ModelView.MyThreeTopRankInfo.PlayerExposeData.NickName;
                    }
                }



            }
            // Runs for both on and off, so the page dots show only while the top-three tab is
            // selected.
            PageComp.SetActive(arg0);
        }

        private void UpdateHeroModel(string modelName)
        {
            // Recreates the texture after a release, so the camera has a target before the model
            // appears.
            if (HeroDisplayRenderTexture == null)
            {
                InitHeroDisplayCamera();
            }
            CODAssetManager.LoadAsync<GameObject>(modelName, (t) => {
                // The slot is cleared inside the callback, so when loads overlap, only the model
                // that arrives last stays in the slot.
                foreach (Transform child in HeroModelSlot.transform)
                {
                    GameObject.Destroy(child.gameObject);
                }


                //总力英雄展示
                if (t != null)
                {
                    GameObject obj = t.AddChildGameObjectAsLastSibling(HeroModelSlot);
                    // The loaded model and all its children are moved to the "UI" layer.
                    obj.transform.ChangeLayersRecursively("UI");
                }

            });
        }

        private void InitHeroDisplayCamera()
        {
            // Releases any previous texture first, so repeated calls never leave an old texture
            // alive.
            ReleaseHeroDisplayRenderTexture();
            Vector2 screenSize = Singleton<PVESceneCanvas>.Instance.ScreenSize();
            // Sized to the screen reported by PVESceneCanvas, with a 24-bit depth buffer for the
            // 3D model.
            HeroDisplayRenderTexture = new RenderTexture((int)screenSize.x, (int)screenSize.y, 24);
            HeroModelCamera.targetTexture = HeroDisplayRenderTexture;
            HeroDisplayImg.texture = HeroDisplayRenderTexture;
            // Sizes the RawImage to the texture's pixel size, which here is the screen size.
            HeroDisplayImg.SetNativeSize();

            HeroModelCamera.enabled = true;

        }


        private void ReleaseHeroDisplayRenderTexture()
        {

            if (HeroDisplayRenderTexture != null)
            {
                // The camera is disabled and both references are detached before Release and
                // Destroy, so nothing draws to or shows a destroyed texture.
                HeroModelCamera.enabled = false;
                HeroModelCamera.targetTexture = null;
                HeroDisplayImg.texture = null;
                HeroDisplayRenderTexture.Release();
                Destroy(HeroDisplayRenderTexture);
                HeroDisplayRenderTexture = null;
            }

        }
    }
}
