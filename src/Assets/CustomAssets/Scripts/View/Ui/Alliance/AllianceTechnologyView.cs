/*
 * Shows alliance technologies as a scroll list of collapsible groups: one header cell for
 * recommended techs and one for each tech type, and each header can expand into rows for its
 * techs. Start builds the headers, groups every tech definition from game data by type, and then
 * asks the server for tech info. When a header reports a toggle through OnTechOpen, its child rows
 * are inserted directly under it or destroyed. When alliance techs update, every group is
 * collapsed, the recommended group is rebuilt from the player's techs, and headers whose unlock
 * count has been reached are sent open again.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceTechnologyView : Foundation.ModelView.Window<AllianceTechnologyModelView>
    {
        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected AllianceTechnologyCell Cell;
        [SerializeField] protected AllianceTechnologyCellChild Rect;

        /// <summary>
        /// Tech definitions grouped by type id and sorted by Id. Key 0 holds the recommended techs,
        /// which are rebuilt on each tech update.
        /// </summary>
        private Dictionary<int, List<AllianceTech>> _techdic = new Dictionary<int, List<AllianceTech>>();
        /// <summary>
        /// Header cells by type id; key 0 is the header that was set up with no type.
        /// </summary>
        private readonly Dictionary<int,AllianceTechnologyCell> _cells = new Dictionary<int, AllianceTechnologyCell>();
        /// <summary>
        /// Child rows for each expanded type id. A key is present only while that group is open,
        /// and that is how toggling is decided.
        /// </summary>
        private readonly Dictionary<int,List<AllianceTechnologyCellChild>> _rects = new Dictionary<int, List<AllianceTechnologyCellChild>>();

        private void OnEnable()
        {
            EventHelper.AllianceTechUpdata += AllianceTechUpdata;
            AllianceTechnologyCell.OnTechOpen += OnTechCellChange;
        }

        private void OnDisable()
        {
            EventHelper.AllianceTechUpdata -= AllianceTechUpdata;
            AllianceTechnologyCell.OnTechOpen -= OnTechCellChange;
        }

        private void AllianceTechUpdata()
        {
            CleanChild();
            // Adds key 0 if it is missing and otherwise empties it, so recommended techs never
            // pile up across updates.
            if (_techdic.ContainsKey(0))
            {
                _techdic[0].Clear();
            }
            else
            {
                _techdic.Add(0,new List<AllianceTech>());
            }

            for (int i = 0; i < PlayerModel.PlayerData.AllianceTechs.Count; i++)
            {
                if (PlayerModel.PlayerData.AllianceTechs[i].IsRecommended)
                {
                    // Each recommended tech is looked up in the game data by its TechId.
                    AllianceTech tech = GdsManager.Instance.GetGds<GdsAllianceTech>().GetItemById((int)PlayerModel.PlayerData.AllianceTechs[i].TechId);
                    _techdic[0].Add(tech);
                }
            }

            // Headers with no data, or whose UnlockNumber the alliance's tech count has reached,
            // are sent open. For example, with 5 techs a header that needs 5 opens and one that
            // needs 6 does not.
            int techCount = PlayerModel.PlayerData.GetAllianceTechCount();
            foreach (KeyValuePair<int, AllianceTechnologyCell> keyValue in _cells)
            {
                if (keyValue.Value.GetData() == null || techCount >= keyValue.Value.GetData().UnlockNumber)
                {
                    keyValue.Value.SendOpen(true);
                }
            }
        }

        private void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);
            Dictionary<int, AllianceTechType> dic = GdsManager.Instance.GetGds<GdsAllianceTechType>().GetAllItem();
            List<AllianceTechType> values = new List<AllianceTechType>();
            foreach (KeyValuePair<int,AllianceTechType> keyValue in dic)
            {
                values.Add(keyValue.Value);
                _techdic.Add(keyValue.Key,new List<AllianceTech>());
            }
            // Types are sorted by ascending Id, so their headers appear in that order after the
            // recommended header, which is created first under key 0.
            values.Sort(TechTypeSort);
            var localcell = Cell.AddChildAsLastSibling(Scroll.content);
            localcell.SetData();
            _cells.Add(0,localcell);
            for (int i = 0; i < values.Count; i++)
            {
                localcell = Cell.AddChildAsLastSibling(Scroll.content);
                localcell.SetData(values[i]);
                _cells.Add(values[i].Id,localcell);
            }

            Dictionary<int, AllianceTech> datas = GdsManager.Instance.GetGds<GdsAllianceTech>().GetAllItem();
            foreach (KeyValuePair<int,AllianceTech> keyValue in datas)
            {
                // Techs whose TypeId matches no known type are left out.
                if (_techdic.ContainsKey(keyValue.Value.TypeId))
                {
                    _techdic[keyValue.Value.TypeId].Add(keyValue.Value);
                }
            }

            foreach (KeyValuePair<int, List<AllianceTech>> keyValue in _techdic)
            {
                keyValue.Value.Sort(TechSort);
            }

            int num = PlayerModel.PlayerData.GetAllianceTechCount();
            foreach (KeyValuePair<int,AllianceTechnologyCell> keyValue in _cells)
            {
                if (keyValue.Value.GetData() == null || num >= keyValue.Value.GetData().UnlockNumber)
                {
                    keyValue.Value.SendOpen(true);
                }
            }

            // Asks the server for alliance tech info once the static list is built.
            Model.NetManager.PlayerNetManager.ReqAllianceTechInfoMsg();
        }

        /// <summary>
        /// Orders by ascending Id, and equal ids compare as 0. TechTypeSort below does the same for
        /// types.
        /// </summary>
        private int TechSort(AllianceTech x, AllianceTech y)
        {
            if (x.Id > y.Id)
            {
                return 1;
            }
            if (x.Id < y.Id)
            {
                return -1;
            }
            return 0;
        }

        private int TechTypeSort(AllianceTechType x, AllianceTechType y)
        {
            if (x.Id > y.Id)
            {
                return 1;
            }
            if (x.Id < y.Id)
            {
                return -1;
            }
            return 0;
        }

        private void OnCloseClick()
        {
            AudioUtil.PlayEffect(Model.AudioNameEnum.Ui_BackSound.ToString());
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// A null type means the recommended group, id 0. If that group is already open, it is
        /// collapsed and nothing else runs. Otherwise each tech row is cloned at the end of the
        /// content and then moved to the index after the header, with the index raised per row so
        /// order is kept; a header at sibling index 3 gets rows at 4, 5 and 6. Each row gets its
        /// definition first, then the player's own record for that tech when one exists.
        /// </summary>
        private void OnTechCellChange(AllianceTechType ty,bool value)
        {
            
            int tyid = 0;
            if (ty != null)
            {
                tyid = ty.Id;
            }

            if (_rects.ContainsKey(tyid))
            {
                CleanChild(tyid);
                return;
            }
            int sort = 0;
            if (_cells.ContainsKey(tyid))
            {
                _cells[tyid].SetOpen(true);
                sort = _cells[tyid].transform.GetSiblingIndex() + 1;
            }
            
            if (_techdic.ContainsKey(tyid))
            {
                if (!_rects.ContainsKey(tyid))
                {
                    _rects.Add(tyid,new List<AllianceTechnologyCellChild>());
                }
                for (int i = 0; i < _techdic[tyid].Count; i++)
                {
                    AllianceTechnologyCellChild localcell = Rect.AddChildAsLastSibling(Scroll.content);
                    localcell.transform.SetSiblingIndex(sort);
                    localcell.SetData(_techdic[tyid][i]);
                    if (PlayerModel.PlayerData.AllianceTechs != null)
                    {
                        for (int j = 0; j < PlayerModel.PlayerData.AllianceTechs.Count; j++)
                        {
                            if (_techdic[tyid][i].Id == PlayerModel.PlayerData.AllianceTechs[j].TechId)
                            {
                                localcell.SetData(PlayerModel.PlayerData.AllianceTechs[j]);
                                break;
                            }
                        }
                    }
                    
                    _rects[tyid].Add(localcell);
                    sort++;
                }
            }
            
        }

        /// <summary>
        /// With the default -1, every header is marked closed and all child rows are destroyed;
        /// with an id, only that group is. The only caller that passes an id checks that _rects
        /// holds it first.
        /// </summary>
        private void CleanChild(int curreintid = -1)
        {
            if (curreintid == -1)
            {
                foreach (KeyValuePair<int,AllianceTechnologyCell> keyValue in _cells)
                {
                    keyValue.Value.SetOpen(false);
                }
                foreach (KeyValuePair<int,List<AllianceTechnologyCellChild>> keyValue in _rects)
                {
                    for (int i = 0; i < keyValue.Value.Count; i++)
                    {
                        Destroy(keyValue.Value[i].gameObject);
                    }
                    keyValue.Value.Clear();
                }
                _rects.Clear();
            }
            else
            {
                if (_cells.ContainsKey(curreintid))
                {
                    _cells[curreintid].SetOpen(false);
                }
                if (_rects.ContainsKey(curreintid))
                {
                    for (int i = 0; i < _rects[curreintid].Count; i++)
                    {
                        Destroy(_rects[curreintid][i].gameObject);
                    }
                }
                _rects[curreintid].Clear();
                _rects.Remove(curreintid);
            }

            
        }
        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
