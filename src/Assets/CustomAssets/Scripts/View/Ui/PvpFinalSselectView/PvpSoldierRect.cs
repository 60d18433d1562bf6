/*
 * A slider row for choosing how many soldiers of one army type to send. SetData(int) binds the
 * army type, and SetData(min, max) sets the slider range. SetAbleMax adds a lower cap, _ablemax,
 * inside that range. The buttons step the slider or jump it to either end. Each value change is
 * capped at _ablemax, shown in NumTxt, and posted through OnSoldierChange with the army id.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView
{
	public class PvpSoldierRect : MonoBehaviour
	{
		[SerializeField] protected Image Icon;
		[SerializeField] protected Text NameTxt;
		[SerializeField] protected Slider Bar;
		[SerializeField] protected Button MinusBtn;
		[SerializeField] protected Button PlusBtn;
		[SerializeField] protected Button MinBtn;
		[SerializeField] protected Button MaxBtn;
		[SerializeField] protected Text MinTxt;
		[SerializeField] protected Text MaxTxt;
		[SerializeField] protected Text NumTxt;

		public static Action<int,int> OnSoldierChange;

		private void Start()
		{
			MinusBtn.onClick.AddListener(OnMinusClick);
			PlusBtn.onClick.AddListener(OnPlusClick);
			MinBtn.onClick.AddListener(OnMinClick);
			MaxBtn.onClick.AddListener(OnMaxClick);
			Bar.onValueChanged.AddListener(OnBarChange);
		}

		private void OnMinusClick()
		{
			// The Slider itself clamps to its min and max. The _ablemax cap is applied only in
			// OnBarChange.
			Bar.value -= 1;
		}

		private void OnPlusClick()
		{
			Bar.value += 1;
		}

		private void OnMinClick()
		{
			Bar.value = Bar.minValue;
		}

		private void OnMaxClick()
		{
			Bar.value = Bar.maxValue;
		}

		private void OnBarChange(float arg0)
		{
			// Reassigning Bar.value re-enters this handler through onValueChanged. For example,
			// with a max of 500, an _ablemax of 300 and a drag to 400, the nested call posts 300,
			// and then this call also posts 300.
			if (arg0 >= _ablemax)
			{
				arg0 = _ablemax;
                this.SetValue((int)arg0);
			}
			NumTxt.text = ((int) arg0).ToString();
			// Posts Bar.value rather than arg0, so listeners see the value after capping.
			Utility.SafePostEvent(OnSoldierChange,_armyId,(int)Bar.value);
		}

		/// <summary>
		/// Defaults to 0, so every value is capped at 0 until SetAbleMax is called.
		/// </summary>
		private int _ablemax;

		private int _armyId;

		public void SetData(int adid)
		{
			_armyId = adid;
			var gds = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(adid);
			Icon.sprite = CODUtil.GetSpriteByName(gds.IconS, CODUtil.DefaultItemIcon);
			NameTxt.text = LangUtil.GetString(gds.Name);
		}

		/// <summary>
		/// Leaves _ablemax unchanged. Call SetAbleMax to cap the value within the new range.
		/// </summary>
		public void SetData(int min, int max)
		{
			MinTxt.text = min.ToString();
			MaxTxt.text = max.ToString();
			Bar.minValue = min;
			Bar.maxValue = max;
		}

		public int GetData()
		{
			return _armyId;
		}

		public void SetAbleMax(int value)
		{
			if(value<0)
				value = 0;
			_ablemax = value;
			// This assignment fires OnBarChange, which refreshes NumTxt and posts the lowered
			// value.
			if(Bar.value > _ablemax)
				Bar.value = _ablemax;
		}

		public void SetValue(int value)
		{
			Bar.value = value;
		}

		public void SetMaxValue(int value)
		{
			Bar.maxValue = value;
		}

		public int GetValue()
		{
			return (int) Bar.value;
		}

		public int GetMaxValue()
		{
			return (int)Bar.maxValue;
		}

		/// <summary>
		/// Per-unit load from the arms config for the bound army id. SetData(int) must have been
		/// called first.
		/// </summary>
		public int GetSingleLoad()
		{
			var gds = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_armyId);
			return gds.Bear;
		}
	}
}
