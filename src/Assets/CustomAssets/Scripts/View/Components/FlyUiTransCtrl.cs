/*
 * Singleton that animates rewards "flying" across the UI. It maps a numeric item id to a counter
 * transform or an effect object in the resource bar. It can clone a source UI element under Root
 * and attach a FlyUiTrans tween toward a target, or spawn a FlyingItems prefab from a local start
 * position. A transform returned by GetResourceUiTrans can be passed to SetFlyUi as its target.
 * SetTargetEffect turns an effect object on and uses a coroutine on this component to turn it off
 * two seconds later.
 */
using System.Collections;
using System.Collections.Generic;

using Com.Albetro.Cod.Protocol;

using DG.Tweening;

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.View.Ui.InnerCity;
using Assets.CustomAssets.Scripts.ModelView.Building;

using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Components
{
	public class FlyUiTransCtrl : Singleton<FlyUiTransCtrl>
	{
		#region Private Property
		/// <summary>
		/// Parent that SetFlyUi uses for the clones it creates, so they sit outside the source
		/// element's own hierarchy.
		/// </summary>
		[SerializeField] protected Transform  Root;
		[SerializeField] protected Transform  BagTrans;
		[SerializeField] protected Transform  OilTrans;
		[SerializeField] protected Transform  SteelTrans;
		[SerializeField] protected Transform  CanTrans;
		[SerializeField] protected Transform  PowderTrans;
		[SerializeField] protected Transform  CoinTrans;
		[SerializeField] protected Transform  DiamondTrans;
        [SerializeField] protected Transform ExpTrans;
        /// <summary>
        /// Easing curve given to every FlyUiTrans that SetFlyUi creates; SetNewFlyUi does not read
        /// it.
        /// </summary>
        [SerializeField] protected Ease       Ease;

		[SerializeField] protected GameObject BagObj;
		[SerializeField] protected GameObject OilObj;
		[SerializeField] protected GameObject SteelObj;
		[SerializeField] protected GameObject CanObj;
		[SerializeField] protected GameObject PowderObj;
		[SerializeField] protected GameObject CoinObj;
        [SerializeField] protected GameObject DiamondObj;
        [SerializeField] protected GameObject ExpObj;
        [SerializeField] protected GameObject HeroObj;
        [SerializeField] protected FlyingItems FlyingItem;
        #endregion Private Property
        /// <summary>
        /// Cache for PveHomeRectTransform, filled on first access.
        /// </summary>
        private RectTransform _pveHomeRectTransform;
        public GameObject BagTarget
        {
            get { return BagObj; }
        }

        public GameObject HeroTarget
        {
            get { return HeroObj; }
        }

        public Transform BagUi
        {
            get { return BagTrans; }
        }

        public RectTransform PveHomeRectTransform
        {
            get
            {
                // Unity's overloaded == also treats a destroyed object as null, so the lookup runs
                // again if the cached view has been destroyed.
                if (_pveHomeRectTransform == null)
                {
                    // GameObject.Find matches by name and only finds active objects, so the view
                    // must exist and be active the first time this property is read.
                    _pveHomeRectTransform = GameObject.Find("PveHomeNewView").GetComponent<RectTransform>();
                }
                return _pveHomeRectTransform;
            }
        }

        #region public method

		/// <summary>
		/// Maps an item id to its resource-bar transform: 1 Can, 2 Steel, 3 Oil, 4 Powder, 18 Coin,
		/// 11 Exp, 14 Diamond. Any other id, such as 7, falls back to CanTrans rather than null.
		/// </summary>
		public Transform GetResourceUiTrans(int itemId)
		{
			switch(itemId)
			{
				case 1		: return CanTrans;
                case 2      : return SteelTrans;
                case 3		: return OilTrans;
                case 4		: return PowderTrans;
                case 18     : return CoinTrans;
                case 11     : return ExpTrans;
                case 14     : return DiamondTrans;
            }
			return CanTrans;
		}
		/// <summary>
		/// Uses the same id table as GetResourceUiTrans but returns effect objects. Unknown ids
		/// also fall back to CanObj, so SetTargetEffect's null check only returns early when the
		/// matching serialized field is unassigned.
		/// </summary>
		public GameObject GetResourceEffectTarget(int itemId)
		{
			switch(itemId)
			{
				case 1		: return CanObj;
                case 2      : return SteelObj;
                case 3		: return OilObj;
                case 4		: return PowderObj;
                case 18     : return CoinObj;
                case 11     : return ExpObj;
                case 14	    : return DiamondObj;
            }
			return CanObj;
		}
		public void SetFlyUi(RectTransform source, Transform target)
		{
			// The source GameObject is cloned under Root. Its sizeDelta and world position are
			// then copied, so the clone starts exactly over the original even though it has a
			// different parent.
			GameObject root = Utility.AddChildGameObjectAsLastSibling(source.gameObject, Root);
            ((RectTransform)root.transform).sizeDelta = source.sizeDelta;
            ((RectTransform)root.transform).position = source.position;
			// The FlyUiTrans added to the clone moves it toward target using the serialized Ease.
			FlyUiTrans fly = root.AddComponent<FlyUiTrans>();
			fly.SetData(target, Ease);
		}
        /// <summary>
        /// 飞到目标
        /// </summary>
		public void SetTargetEffect(GameObject target)
		{
			if(target == null)
			{
				return;
            }
            // Each call starts its own coroutine. If the same target is activated again within two
            // seconds, the first call's timer still turns it off two seconds after that first
            // call.
            target.SetActive(true);

            StartCoroutine(DelayDisableEffect(() => { target.SetActive(false); }));//2秒后disable特效
        }

		/// <summary>
		/// WaitForSeconds uses scaled time, so the delay stretches or freezes with Time.timeScale.
		/// The coroutine also stops if this GameObject is deactivated or destroyed, and then the
		/// callback never runs.
		/// </summary>
		private IEnumerator DelayDisableEffect(System.Action callback)
		{
			yield return new WaitForSeconds(2);
			callback();
		}
        /// <summary>
        /// 图片飞出逻辑
        /// </summary>
        /// <param name="startPosition"> 起点位置</param>
        /// <param name="endPosition">  终点位置</param>
        /// <param name="rewardInfo">图片类型</param>
        /// rewardInfo为空则查找图片路径 不为空则需要确定类型
        public void SetNewFlyUi(UnityEngine.Vector2 startPosition, UnityEngine.Vector2 endPosition, Com.Albetro.Cod.Protocol.RewardInfo rewardInfo = null,string imgPath = "")
        {
            // A new instance is created on each call and parented to this controller, so
            // startPosition is a local position under it.
            FlyingItems item = Instantiate(FlyingItem);
            item.transform.SetParent(this.gameObject.transform);
            item.transform.localPosition = startPosition;
            // SetParent keeps world scale by default, which can leave a non-unit local scale; the
            // scale is therefore reset to 1.
            item.transform.localScale = new UnityEngine.Vector3(1, 1, 1);

            // rewardInfo takes priority. imgPath is used only when rewardInfo is null and the path
            // is non-empty; otherwise SetData is not called and the prefab keeps its default look.
            if (rewardInfo != null)
            {
                item.SetData(rewardInfo);
            }
            else
            {
                if(imgPath != string.Empty)
                item.SetData(imgPath);
            }
            

            // The ease here is fixed at Ease.Flash, regardless of the serialized Ease field.
            item.StartFly(endPosition, DG.Tweening.Ease.Flash);
        }
        #endregion public method

    }
}
