/*
 * Worker assignment row for one building. SetData reads the building's basic and level config,
 * sets the slider range to the level's DispatchWorkerNum and shows the current workers. A slider
 * change is clamped both to that cap and to the number of workers this row could hold. The new
 * count is then written to WorkerManager.TmpWorkDispatchMap, and the remaining free workers are
 * broadcast through PopulationSettingView.RefreshWorkerAction. Every enabled row, the sender
 * included, listens to that action and recomputes its own limit.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PopulationView
{

public class PopulationSettingCell : MonoBehaviour
{
	[SerializeField]
	protected Image Icon_;

	[SerializeField]
	protected Image ResIcon_;

	[SerializeField]
	protected Text Level_txt;

	[SerializeField]
	protected Text Name_txt;

	[SerializeField]
	protected Text Des_txt;

	[SerializeField]
	protected Text Percent_txt;

	[SerializeField]
	protected Button Btn_Add;

	[SerializeField]
	protected Button Btn_Sub;

	[SerializeField]
	protected Slider drag_bar;

	[SerializeField]
	protected Text CurNum_txt;

	[SerializeField]
	protected Text MaxNum_txt;

	private int _freeWorker;

	private int _curWorker;

	/// <summary>
	/// Upper bound set by worker supply: the free workers plus the ones this row already holds.
	/// </summary>
	private int _maxWorker;

	/// <summary>
	/// Upper bound set by the building level's DispatchWorkerNum.
	/// </summary>
	private int _maxBuildWorker;

	private BuildingInfo _buildInfo;

	private BuildingBasic _buildingBasic;

	private BuildingLevel _buildingLevel;

	public void Start()
	{
		Btn_Add.onClick.AddListener(OnClickBtn_Add);
		Btn_Sub.onClick.AddListener(OnClickBtn_Sub);
		drag_bar.onValueChanged.AddListener(OnSliderValueChanged);
	}

	private void OnEnable()
	{
		PopulationSettingView.RefreshWorkerAction += RefreshWorker;
	}

	private void OnDisable()
	{
		PopulationSettingView.RefreshWorkerAction -= RefreshWorker;
	}

	private void RefreshWorker(int data)
	{
		_freeWorker = data;
		// For example, 2 free workers and 3 already here allow up to 5 for this row.
		_maxWorker = _freeWorker + _curWorker;
	}

	private void OnSliderValueChanged(float arg0)
	{
		int num = (int)arg0;
		// Assigning drag_bar.value raises onValueChanged again with the clamped number, which then
		// takes the else branch. For example, caps of 10 and 7 with a drag to 9 snap the slider to
		// 7 and leave 0 workers free.
		if (num > _maxBuildWorker || num > _maxWorker)
		{
			num = System.Math.Min(_maxBuildWorker, _maxWorker);
			drag_bar.value = num;
		}
		else
		{
			_curWorker = num;
			_freeWorker = _maxWorker - _curWorker;
			SetWorkerNum();
			Utility.SafePostEvent(PopulationSettingView.RefreshWorkerAction, _freeWorker);
		}
	}

	private void SetWorkerNum()
	{
		CurNum_txt.text = _curWorker.ToString("n0");
		MaxNum_txt.text = _maxBuildWorker.ToString("n0");
		Des_txt.text = LangUtil.GetString(_buildingBasic.DispatchDescription, "<color=#00ff00>" + GetEffectPerValue().ToString("n2") + "</color>");
		// Stages the count in the temporary dispatch map, keyed by building id.
		WorkerManager.TmpWorkDispatchMap[_buildInfo.BuildingId] = _curWorker;
	}

	private void SetDispatchMapData(bool add)
	{
		if (add)
		{
			WorkerManager.TmpWorkDispatchMap[_buildInfo.BuildingId] = _curWorker;
		}
		else
		{
			WorkerManager.TmpWorkDispatchMap.Remove(_buildInfo.BuildingId);
		}
	}

	public void SetData(BuildingInfo info)
	{
		_buildInfo = info;
		_freeWorker = WorkerManager.GetFreeWorkerNum(PlayerModel.PlayerData);
		_buildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(_buildInfo.TypeId);
		_buildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(_buildInfo.TypeId, _buildInfo.Level);
		_maxBuildWorker = _buildingLevel.DispatchWorkerNum;
		_curWorker = info.WorkerNum;
		_maxWorker = _freeWorker + _curWorker;
		// maxValue is set before value because the slider clamps value to its current range.
		drag_bar.maxValue = _buildingLevel.DispatchWorkerNum;
		drag_bar.minValue = 0f;
		drag_bar.value = _curWorker;
		Name_txt.text = LangUtil.GetString(_buildingBasic.Name);
		Level_txt.text = LangUtil.GetString("UI_City_Text_Lv", _buildInfo.Level.ToString("n0"));
		Icon_.sprite = CODUtil.GetSpriteByName(_buildingLevel.Icon);
		ResIcon_.sprite = CODUtil.GetSpriteByName(CODUtil.GetResBuildingSmallUpIcon(_buildingBasic.TypeId));
		SetWorkerNum();
	}

	private float GetEffectPerValue()
	{
		if (_curWorker == 0)
		{
			return 0f;
		}
		Dictionary<int, WorkerEffect> allItem = GdsManager.Instance.GetGds<GdsWorkerEffect>().GetAllItem();
		foreach (KeyValuePair<int, WorkerEffect> item in allItem)
		{
			if (item.Value.BuildingTypeId == _buildingBasic.TypeId && item.Value.WorkerCount == _curWorker)
			{
				Google.Protobuf.Collections.RepeatedField<string> workerEffect_ = item.Value.WorkerEffect_;
				if (workerEffect_.Count >= 2)
				{
					string[] array = workerEffect_[1].Split('|');
					if (array.Length > 0)
					{
						// Takes the second WorkerEffect_ entry of the row that matches this
						// building type and worker count. It reads the text before the first '|'
						// as an integer and divides it by 100, so "250|x" gives 2.5, shown as
						// 2.50.
						return int.Parse(array[0]) / 100f;
					}
				}
			}
		}
		return 0f;
	}

	private void OnClickBtn_Add()
	{
		// Goes through the slider, so the same clamping and broadcast apply, and the slider's own
		// range stops the value going below 0.
		drag_bar.value++;
	}

	private void OnClickBtn_Sub()
	{
		drag_bar.value--;
	}
}
}
