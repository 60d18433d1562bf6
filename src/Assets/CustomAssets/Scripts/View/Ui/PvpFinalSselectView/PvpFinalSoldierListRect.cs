/*
 * Lists the player's soldier types, one PvpSoldierRect per ArmyDic entry, and keeps the chosen
 * count per type in _dic. Count changes arrive through the static PvpSoldierRect.OnSoldierChange
 * event. Each type's allowed maximum is then recomputed as its own count plus the unused part of
 * _maxNum, and _dic is republished through OnSelectSoldierChange. The sort buttons reorder the
 * rects and auto-fill them greedily, by carry load for collecting marches and by soldier count
 * otherwise. The owning view sets the cap with SetMaxSoldier and the action with SetTarget, and
 * reads picks back through GetSelectSoldiers and GetSelectSoldierNum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using PlayerModel = Assets.CustomAssets.Scripts.Model.Player.PlayerModel;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView
{
	public class PvpFinalSoldierListRect : MonoBehaviour
	{
		/// <summary>
		/// Raised with the live _dic after every count change, so handlers get the same dictionary
		/// this list keeps modifying.
		/// </summary>
		public static Action<Dictionary<int,int>> OnSelectSoldierChange;
		[SerializeField] protected ScrollRect Scroll;
		[SerializeField] protected PvpSoldierRect Rect;
		[SerializeField] protected Button DefaultBtn;
		[SerializeField] protected Button LowLevelBtn;
		[SerializeField] protected Button HighLevelBtn;
		[SerializeField] protected Button HignWeightBtn;
		[SerializeField] protected Button HighSPeedBtn;
        [SerializeField] protected Text EmptyArmyText;
        /// <summary>
        /// Cap on the total soldiers across all types; _totalNum below is the current sum of _dic.
        /// </summary>
        private int _maxNum;
		private int _totalNum;
		private readonly List<PvpSoldierRect> _list=new List<PvpSoldierRect>(); 
		/// <summary>
		/// Soldier type id to chosen count; holds only non-zero counts.
		/// </summary>
		private readonly Dictionary<int, int> _dic = new Dictionary<int, int>();
		private MarchAction _action;
		/// <summary>
		/// Resource amount to carry, used only by SetResourceToMax.
		/// </summary>
		private long _totalResource;

		void OnEnable()
		{
            PvpSoldierRect.OnSoldierChange += OnSoldierChange;
        }

		void OnDisable()
		{
            PvpSoldierRect.OnSoldierChange -= OnSoldierChange;
        }

		private void OnSoldierChange(int arg1, int arg2)
		{
			// A count of 0 removes the key so _dic holds only chosen types.
			_dic[arg1] = arg2;
			if (arg2 == 0)
			{
				_dic.Remove(arg1);
			}
			_totalNum = 0;
			foreach (KeyValuePair<int, int> pair in _dic)
			{
				_totalNum += pair.Value;
			}
			// Unused room, clamped at 0; each rect may go up to that room plus its own count.
			// Example: _maxNum 100 with A at 30 and B at 50 leaves room 20, so A may reach 50, B
			// 70 and any other type 20.
			int num = _maxNum - _totalNum;
			if (num < 0)
			{
				num = 0;
			}
			for (int i = 0; i < _list.Count; i++)
			{
				int ownCount = 0;
				if (_dic.ContainsKey(_list[i].GetData()))
				{
					ownCount = _dic[_list[i].GetData()];
				}
				_list[i].SetAbleMax(num + ownCount);
			}
			Utility.SafePostEvent(OnSelectSoldierChange,_dic);
		}

		void Start()
        {
	        // The default button uses the same ascending-level order as LowLevelBtn.
	        DefaultBtn.onClick.AddListener(OnLowLevelClick);
	        LowLevelBtn.onClick.AddListener(OnLowLevelClick);
	        HighLevelBtn.onClick.AddListener(OnHighLevelClick);
	        HignWeightBtn.onClick.AddListener(OnHighWeightClick);
			HighSPeedBtn.onClick.AddListener(OnHighSpeedClick);
	        _dic.Clear();
	        ShowList();
        }

		private void OnLowLevelClick()
		{
			// Every sort first zeroes all counts and restores the full cap, so the fill below
			// starts from an empty selection.
			SetRectToZero();
			_list.Sort(LowLevelSort);
			SetRectToMax();
		}

		private void OnHighLevelClick()
		{
			SetRectToZero();
			_list.Sort(HighLevelSort);
			SetRectToMax();
		}

		private void OnHighWeightClick()
		{
			SetRectToZero();
			_list.Sort(HighWeightSort);
			SetRectToMax();
		}

		private void OnHighSpeedClick()
		{
			SetRectToZero();
			_list.Sort(HighSpeedSort);
			SetRectToMax();
		}

		private void SetRectToZero()
		{
			for (int i = 0; i < _list.Count; i++)
			{
				_list[i].SetValue(0);
			}
			for (int i = 0; i < _list.Count; i++)
			{
				_list[i].SetAbleMax(_maxNum);
			}
		}

		private void SetRectToMax()
		{
			// Collecting marches fill by load so the resource is covered; every other action fills
			// by soldier count.
			if (_action == MarchAction.Collect ||
			    _action == MarchAction.CollectAllianceBuilding)
			{
				SetResourceToMax();
			}
			else
			{
				SetSoldierToMax();
			}
		}

		private void SetResourceToMax()
		{
			long remainResource = _totalResource;
			int remainSoldier = _maxNum;
			for (int i = 0; i < _list.Count; i++)
			{
				if (remainResource <= 0)
				{
					break;
				}
				int soldierCount;
				// Uses only as many soldiers of this type as the rest needs, rounded up and capped
				// at the type's max. Example: 1000 left, load 30, max 50: 1000 < 1500, so
				// ceil(33.3) = 34 soldiers and 1000 - 1020 = -20 left, which ends the loop.
				if (remainResource < _list[i].GetMaxValue() * _list[i].GetSingleLoad())
				{
					soldierCount = UnityEngine.Mathf.CeilToInt(remainResource / (float)_list[i].GetSingleLoad());
					if (soldierCount > _list[i].GetMaxValue())
					{
						soldierCount = _list[i].GetMaxValue();
					}
					remainResource -= soldierCount * _list[i].GetSingleLoad();
				}
				else
				{
					remainResource -= _list[i].GetMaxValue() * _list[i].GetSingleLoad();
					soldierCount = _list[i].GetMaxValue();
				}
				// The soldier cap then limits the type; once it is used up, the remainder is set
				// and filling stops.
				if (remainSoldier > soldierCount)
				{
					_list[i].SetValue(soldierCount);
					remainSoldier -= soldierCount;
				}
				else
				{
					_list[i].SetValue(remainSoldier);
					break;
				}
			}
		}

		private void SetSoldierToMax()
		{
			int remainSoldier = _maxNum;
			for (int i = 0; i < _list.Count; i++)
			{
				// Greedy in sorted order: each type gets its full max until _maxNum runs out.
				// Example: cap 100 with maxes 60 and 70 gives 60 then 40.
				if (remainSoldier > _list[i].GetMaxValue())
				{
					_list[i].SetValue(_list[i].GetMaxValue());
					remainSoldier -= _list[i].GetMaxValue();
				}
				else
				{
					_list[i].SetValue(remainSoldier);
					break;
				}
			}
		}

		/// <summary>
		/// Ascending TypeId; the other three sorts are descending by TypeId, Bear or MoveSpeed.
		/// List.Sort is not stable, so ties may come out in any order.
		/// </summary>
		private int LowLevelSort(PvpSoldierRect a, PvpSoldierRect b)
		{
			ArmsData A = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(a.GetData());
			ArmsData B = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(b.GetData());
			if (A.TypeId > B.TypeId)
			{
				return 1;
			}
			if (A.TypeId < B.TypeId)
			{
				return -1;
			}
			return 0;
		}

		private int HighLevelSort(PvpSoldierRect a, PvpSoldierRect b)
		{
			ArmsData A = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(a.GetData());
			ArmsData B = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(b.GetData());
			if (A.TypeId > B.TypeId)
			{
				return -1;
			}
			if (A.TypeId < B.TypeId)
			{
				return 1;
			}
			return 0;

		}

		private int HighWeightSort(PvpSoldierRect a, PvpSoldierRect b)
		{
			ArmsData A = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(a.GetData());
			ArmsData B = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(b.GetData());
			if (A.Bear > B.Bear)
			{
				return -1;
			}
			if (A.Bear < B.Bear)
			{
				return 1;
			}
			return 0;

		}

		private int HighSpeedSort(PvpSoldierRect a, PvpSoldierRect b)
		{
			ArmsData A = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(a.GetData());
			ArmsData B = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(b.GetData());
			if (A.MoveSpeed > B.MoveSpeed)
			{
				return -1;
			}
			if (A.MoveSpeed < B.MoveSpeed)
			{
				return 1;
			}
			return 0;

		}

        private void ShowList()
        {
            ClearList();
            Dictionary<int, ArmyInfo> dic = PlayerModel.PlayerData.ArmyDic;
            if (dic.Count > 0)
            {
	            foreach (KeyValuePair<int, ArmyInfo> pair in dic)
	            {
		            // Each rect starts at 0 chosen out of the type's owned Count, capped by the
		            // current _maxNum.
		            PvpSoldierRect item = Utility.AddChildAsLastSibling(Rect, Scroll.content, null);
		            item.SetData(pair.Key);
		            item.SetData(0, pair.Value.Count);
		            item.SetAbleMax(_maxNum);
		            _list.Add(item);
	            }
	            EmptyArmyText.gameObject.SetActive(false);
            }
            else
            {
	            // Shown when the player has no army entries.
	            EmptyArmyText.gameObject.SetActive(true);
            }

        }

        void ClearList()
        {
            for (int i = 0; i < _list.Count; i++)
            {
                // Destroys the spawned rect objects before the list forgets them.
                Destroy(_list[i].gameObject);
            }
            _list.Clear();
        }

        public Dictionary<int,int> GetSelectSoldiers()
        {
            // Returns the live dictionary, not a copy, so later changes in this list show through
            // it.
            return _dic;
        }

        public int GetSelectSoldierNum()
        {
            return _totalNum;
        }

        public void SetTarget(MarchAction ma, long remainResource)
        {
	        _action = ma;
	        _totalResource = remainResource;
        }

        public void SetMaxSoldier(int value)
        {
            _maxNum = value;
            int maxCount = _maxNum;
            int totalCount = 0;
            foreach (KeyValuePair<int, int> oneData in _dic)
            {
                totalCount += oneData.Value;
            }
            // Recomputes every rect's cap against the new total, keeping the existing picks.
            int remainCount = maxCount - totalCount;
            for (int i = 0; i < _list.Count; i++)
            {
	            int ownCount = 0;
	            if (_dic.ContainsKey(_list[i].GetData()))
	            {
		            ownCount = _dic[_list[i].GetData()];
	            }
                _list[i].SetAbleMax(remainCount + ownCount);
            }
        }
    }
}
