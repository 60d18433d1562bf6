using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using Assets.CustomAssets.Scripts.View.CameraView;

namespace Assets.CustomAssets.Scripts.View.Ui.guide
{
    /// <summary>
    /// 强制引导: runs the tutorial from the Guide table. A model (ModelId) is made of groups
    /// (GroupId) of steps; the player's saved progress (GuideData.GuideId) is the last finished
    /// group of each model. Each step opens ForceGuideView; clicks, drags and marks reported by the
    /// guide scripts move it on.
    /// </summary>
    public class ForceGuideManager : Singleton<ForceGuideManager>
    {
        public static Action CloseGuide;
        public static Action GuideStart;
        public static Action EndModelGuideAction;

        /// <summary>Skips the opening movie even when the player has not seen it.</summary>
        public bool JumpOpenMovie;

        /// <summary>Blocks the screen from opening a step until its ForceGuideView has started.</summary>
        public GameObject FullBoard;

        /// <summary>Models that are finished or skipped.</summary>
        public readonly List<int> AlreadOverModel = new List<int>();

        private readonly Dictionary<string, RectTransform> _btnRects = new Dictionary<string, RectTransform>();
        private readonly HashSet<string> _clicks = new HashSet<string>();
        private readonly Dictionary<string, Vector3> _modelV3 = new Dictionary<string, Vector3>();

        private bool _init;
        private Guide _current;
        private List<Guide> _group;
        private int _index;

        protected override void Awake()
        {
            base.Awake();
            if (FullBoard == null)
            {
                FullBoard = new GameObject("FullBoard");
                FullBoard.transform.SetParent(transform, false);
                FullBoard.SetActive(false);
            }
        }

        void OnEnable()
        {
            EventHelper.OnWorldSearchData += OnWorldSearchData;
            EventHelper.OnRestartGame += OnRestartGame;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            EventHelper.OnWorldSearchData -= OnWorldSearchData;
            EventHelper.OnRestartGame -= OnRestartGame;
        }

        void Update()
        {
            if (!_init)
            {
                if (PlayerModel.IsPlayerDataReady && PlayerModel.PlayerData.GuideData != null)
                {
                    InitGuide();
                }
                return;
            }

            if (_current == null)
            {
                CheckStart();
            }
        }

        void InitGuide()
        {
            _init = true;
            AlreadOverModel.Clear();
            foreach (KeyValuePair<int, int> kv in Gds.GetLastGroup())
            {
                if (IsModelOver(kv.Key))
                {
                    AlreadOverModel.Add(kv.Key);
                }
            }
            Utility.SafePostEvent(GuideStart);
            CheckStart();
        }

        void OnRestartGame()
        {
            Utility.SafePostEvent(CloseGuide);
            _init = false;
            _current = null;
            _group = null;
            _clicks.Clear();
            AlreadOverModel.Clear();
        }

        static GdsGuide Gds
        {
            get { return GdsManager.Instance.GetGds<GdsGuide>(); }
        }

        static PlayerGuideInfo GuideData
        {
            get { return PlayerModel.PlayerData.GuideData; }
        }

        int SavedGroup(int modelId)
        {
            int group;
            return GuideData != null && GuideData.GuideId.TryGetValue(modelId, out group) ? group : 0;
        }

        bool IsModelOver(int modelId)
        {
            if (AlreadOverModel.Contains(modelId))
            {
                return true;
            }
            if (GuideData == null)
            {
                return false;
            }
            return GuideData.Skip.ContainsKey(modelId) || Gds.CheckLastGroupInModel(modelId, SavedGroup(modelId));
        }

        /// <summary>
        /// Starts the first model that is due: the first-in model and any model left half done
        /// start at once, any other model when the button of its first step is on screen.
        /// </summary>
        void CheckStart()
        {
            List<Guide> firsts = Gds.GetModelFirst();
            firsts.Sort((a, b) => a.ModelId.CompareTo(b.ModelId));
            foreach (Guide first in firsts)
            {
                if (IsModelOver(first.ModelId))
                {
                    continue;
                }

                int saved = SavedGroup(first.ModelId);
                if (first.ModelId == (int)GuideModelType.FirstIn || saved > 0 || IsBtnShowing(first.ClickBtnName))
                {
                    StartGroup(first.ModelId, NextGroup(first.ModelId, saved));
                    return;
                }
            }
        }

        bool IsBtnShowing(string btnname)
        {
            RectTransform rec = GetBtnRectTransform(btnname);
            return rec != null && rec.gameObject.activeInHierarchy;
        }

        /// <summary>The first group of the model after the given one (groups may skip numbers).</summary>
        int NextGroup(int modelId, int group)
        {
            int last = Gds.GetLastGroup()[modelId];
            for (int g = group + 1; g <= last; g++)
            {
                if (Gds.GetGroupListByGroupId(modelId, g) != null)
                {
                    return g;
                }
            }
            return -1;
        }

        void StartGroup(int modelId, int groupId)
        {
            List<Guide> list = Gds.GetGroupListByGroupId(modelId, groupId);
            if (list == null || list.Count == 0)
            {
                EndModel(modelId);
                return;
            }
            _group = list;
            _index = 0;
            ShowStep(list[0]);
        }

        void ShowStep(Guide guide)
        {
            _current = guide;
            _clicks.Clear();
            FullBoard.SetActive(true);
            CODWindowManager.Instance.Open(UiViewEnum.ForceGuideView, guide, WindowLayer.Guide);
        }

        /// <summary>
        /// Moves to the next step; at the end of a group its progress is saved and the next group
        /// starts, at the end of the model the guide ends.
        /// </summary>
        public void DoNextGuide()
        {
            if (_current == null)
            {
                if (_init)
                {
                    CheckStart();
                }
                return;
            }

            Utility.SafePostEvent(CloseGuide);
            _index++;
            if (_index < _group.Count)
            {
                ShowStep(_group[_index]);
                return;
            }

            int modelId = _current.ModelId;
            int groupId = _current.GroupId;
            SaveProgress(modelId, groupId);
            int next = NextGroup(modelId, groupId);
            if (next < 0 || Gds.CheckLastGroupInModel(modelId, groupId))
            {
                EndModel(modelId);
            }
            else
            {
                StartGroup(modelId, next);
            }
        }

        void SaveProgress(int modelId, int groupId)
        {
            if (GuideData == null || SavedGroup(modelId) >= groupId)
            {
                return;
            }
            GuideData.GuideId[modelId] = groupId;
            NotifyGuideInfo info = new NotifyGuideInfo { Version = GuideData.Version };
            info.GuideId.Add(modelId, groupId);
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyGuideInfo, info);
        }

        void EndModel(int modelId)
        {
            _current = null;
            _group = null;
            FullBoard.SetActive(false);
            if (!AlreadOverModel.Contains(modelId))
            {
                AlreadOverModel.Add(modelId);
            }
            Utility.SafePostEvent(EndModelGuideAction);
        }

        /// <summary>Jumps the current model to the first step of another group.</summary>
        public void JumpToGroup(int groupId)
        {
            if (_current == null)
            {
                return;
            }
            Utility.SafePostEvent(CloseGuide);
            StartGroup(_current.ModelId, groupId);
        }

        /// <summary>Skips the rest of the current model; it counts as finished.</summary>
        public void OverGuide()
        {
            if (_current == null)
            {
                return;
            }
            int modelId = _current.ModelId;
            SaveProgress(modelId, Gds.GetLastGroup()[modelId]);
            if (GuideData != null)
            {
                GuideData.Skip[modelId] = true;
            }
            Utility.SafePostEvent(CloseGuide);
            EndModel(modelId);
        }

        public Guide GetCurrentGuide()
        {
            return _current;
        }

        public bool GetGuiding()
        {
            return _current != null;
        }

        public bool GetGuideInit()
        {
            return _init;
        }

        /// <summary>True while the first-in guide of a new player is not finished.</summary>
        public bool GetIsForceGuide()
        {
            if (!PlayerModel.IsPlayerDataReady || GuideData == null)
            {
                return false;
            }
            return !IsModelOver((int)GuideModelType.FirstIn);
        }

        public void SetBtnRect(string btnname, RectTransform rec)
        {
            _btnRects[btnname] = rec;
        }

        public RectTransform GetBtnRectTransform(string btnname)
        {
            RectTransform rec;
            return _btnRects.TryGetValue(btnname, out rec) ? rec : null;
        }

        /// <summary>
        /// A button or mark named btnname was used. The step that waits for that button moves on;
        /// the mark is kept for CheckBtnClick.
        /// </summary>
        public void SetClick(string btnname)
        {
            _clicks.Add(btnname);
            if (_current == null || _current.ClickBtnName != btnname)
            {
                return;
            }
            switch ((GuideBtnType)_current.ClickType)
            {
                case GuideBtnType.OnlyBtn:
                case GuideBtnType.WorldModel:
                case GuideBtnType.NoBlackView:
                case GuideBtnType.NotipsOnlyBtn:
                    _clicks.Remove(btnname);
                    DoNextGuide();
                    break;
            }
        }

        /// <summary>A slider named barname was dragged; a drag-only step on it moves on.</summary>
        public void SetDragRect(string barname)
        {
            if (_current != null && _current.ClickType == (int)GuideBtnType.DragOnly && _current.ClickBtnName == barname)
            {
                DoNextGuide();
            }
        }

        /// <summary>True once after the button or mark was used since this step began.</summary>
        public bool CheckBtnClick(string btnname)
        {
            return _clicks.Remove(btnname);
        }

        /// <summary>
        /// The conditions that the guide scripts check. Param holds the values split by '_', with an
        /// optional GuideNumType last (GreatAndEqual when left out).
        /// </summary>
        public bool CheckAble(string func, string param)
        {
            string[] ps = string.IsNullOrEmpty(param) ? new string[0] : param.Split('_');
            switch (func)
            {
                case "Click":
                    return CheckBtnClick(param);
                case "WindowOpen":
                    return CODWindowManager.Instance.CheckOpenWindow((UiViewEnum)Enum.Parse(typeof(UiViewEnum), param));
                case "GuideOver":
                    return IsModelOver(int.Parse(param));
                case "PlayerLevel":
                    return Compare(PlayerModel.PlayerData.CurrentLevel, int.Parse(ps[0]), ps, 1);
                case "BuildingLevel":
                    return Compare(PlayerModel.PlayerData.GetBuildingMaxLevelFromTypeId(int.Parse(ps[0])), int.Parse(ps[1]), ps, 2);
            }
            EDebug.LogError("ForceGuideManager.CheckAble: unknown func " + func);
            return false;
        }

        static bool Compare(int value, int target, string[] ps, int typeIndex)
        {
            GuideNumType type = ps.Length > typeIndex ? (GuideNumType)int.Parse(ps[typeIndex]) : GuideNumType.GreatAndEqual;
            switch (type)
            {
                case GuideNumType.Great:
                    return value > target;
                case GuideNumType.Equal:
                    return value == target;
                case GuideNumType.Less:
                    return value < target;
                case GuideNumType.LessAndEqual:
                    return value <= target;
                case GuideNumType.NotEqual:
                    return value != target;
                default:
                    return value >= target;
            }
        }

        /// <summary>Moves the city camera to the biggest building of the type id in param.</summary>
        public void CameraMoveToTarget(string param)
        {
            BuildingBaseModelView mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(int.Parse(param));
            CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
        }

        public Transform GetModelTransform(string name)
        {
            GameObject obj = GameObject.Find(name);
            return obj == null ? null : obj.transform;
        }

        public Vector3 GetModelV3(string name)
        {
            Vector3 v3;
            return _modelV3.TryGetValue(name, out v3) ? v3 : Vector3.zero;
        }

        void OnWorldSearchData(WorldPoint point)
        {
            _modelV3["SearchTarget"] = WorldMapHelper.GetPositionByCoord(point.Coord);
        }
    }
}
