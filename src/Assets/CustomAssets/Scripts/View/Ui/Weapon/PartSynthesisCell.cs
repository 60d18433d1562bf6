/*
 * Shows one weapon part as a single-quantity item in an ItemRect, with an optional arrow and a
 * selection highlight. It keeps the part so the owner can read it back through CurrWeaponPart.
 */
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.Weapon
{
	public class PartSynthesisCell : MonoBehaviour
	{
		#region member variables
		[SerializeField]
		protected GameObject Arrow;
		[SerializeField]
		protected ItemRect PartItemRect;

		private WeaponParts _currWeaponPart;
		#endregion

		#region member methods
		/// <summary>
		/// The arrow shows unless isHideArrow is true, and the part is wrapped as a Parts reward
		/// with count 1.
		/// </summary>
		public void SetData(WeaponParts partGds ,bool isHideArrow)
		{
			Arrow.SetActive(!isHideArrow);
			_currWeaponPart = partGds;
			var agent = new ItemAgent()
			{
				Type = RewardType.Parts,
				WeaponPartData = new WeaponPartInfo()
				{
					WeaponPartConfigId = _currWeaponPart.Id,
					WeaponPartNum = 1
				}
			};
			PartItemRect.SetData(agent);
		}

		public void SetSelected(bool isSelected)
		{
			PartItemRect.SetSelect(isSelected);
		}

		public WeaponParts CurrWeaponPart { get { return _currWeaponPart; } }
		#endregion
	}
}
