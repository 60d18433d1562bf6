/*
 * Plain data holder for one weapon build entry: a display id, its build status, the required level
 * and a queue id.
 */
using Assets.CustomAssets.Scripts.Model.WeaponHelpManger;
using UFramework;
using DG.Tweening;
using Com.Albetro.Cod.Protocol;
using UnityEngine.UI;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.Model.WeaponHelpManger
{
	public class WeaponBuildDisplay
	{
		public int DisplayId;
		public WeaponBuildStatus Status;
		public int NeedLevel;
		public long QueueId;
		public WeaponBuildDisplay(){}
	}
}
