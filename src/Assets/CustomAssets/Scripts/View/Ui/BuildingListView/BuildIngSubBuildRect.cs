/*
 * Drives one sub-building slot in a building's list. A slot is locked, empty, or showing an
 * outbuilding's level, name, icon, uniqueness mark and function text, all taken from the
 * outbuilding config. SetType fixes the lock state and the requirement text, and SetIndex records
 * the slot position. SetData then fills the slot only when it is unlocked, so SetType must come
 * before SetData. The buttons report clicks through static actions carrying the slot index, plus
 * the outbuilding id for change and destroy, and build and change also show the selection arrow.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UFramework;


namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public class BuildIngSubBuildRect : MonoBehaviour
    {
        /// <summary>
        /// Shared by every instance, so one subscriber receives clicks from all slots and tells
        /// them apart by the index argument.
        /// </summary>
        public static Action<int> BuildClickAct;
        /// <summary>
        /// Both this and DistoryClickAct receive the slot index first and the outbuilding id last
        /// given to SetData second.
        /// </summary>
        public static Action<int, int> ChangeClickAct;
        public static Action<int, int> DistoryClickAct;

        [SerializeField] protected Button BuildBtn1;
        [SerializeField] protected Button BuildBtn;
        [SerializeField] protected Button ChangeBtn;
        [SerializeField] protected Button DistoryBtn;

        [SerializeField] protected GameObject EmptyObj;
        [SerializeField] protected GameObject LockedObj;
        [SerializeField] protected GameObject SubBuildObj;

        [SerializeField] protected GameObject SelectArrow;
        [SerializeField] protected Image SubBuildImg;
        [SerializeField] protected Text SubBuildNameTxt;
        [SerializeField] protected Text SubBuildDetailTxt;
        [SerializeField] protected Text SubBuildFunctionTxt;
        [SerializeField] protected Text UniqueTxt;
                
        private int _index;
        private int _id;
        private int _needLevel;
        private int _buildingId;

        /// <summary>
        /// Starts true, so a SetData call made before any SetType only records the id and leaves
        /// the slot visuals untouched.
        /// </summary>
        private bool _lock = true;

        void Start()
        {
            // BuildBtn1 and BuildBtn share one handler, so either one raises BuildClickAct; the
            // listeners are added once in Start and not removed in this class.
            BuildBtn1.onClick.AddListener(OnBuildClick);
            BuildBtn.onClick.AddListener(OnBuildClick);
            ChangeBtn.onClick.AddListener(OnChangeClick);
            DistoryBtn.onClick.AddListener(OnDistoryClick);
        }

        private void OnDistoryClick()
        {
            Utility.SafePostEvent(DistoryClickAct, _index, _id);
        }

        private void OnChangeClick()
        {
            Utility.SafePostEvent(ChangeClickAct, _index, _id);
            SetSelect(true);
        }

        private void OnBuildClick()
        {
            Utility.SafePostEvent(BuildClickAct, _index);
            SetSelect(true);
        }

        public void SetData(int id,int buildingId)
        {
            _id = id;
            if (!_lock)
            {
                Outbuildings outbuilding =
                    GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(id);
                // An id with no outbuilding config row shows the empty panel instead of the
                // sub-building panel.
                if (null == outbuilding)
                {
                    SubBuildObj.SetActive(false);
                    EmptyObj.SetActive(true);
                }
                else
                {
                    SubBuildObj.SetActive(true);
                    EmptyObj.SetActive(false);
                    // The level goes into the localized level template, followed by a space and
                    // the localized name; for example, level 3 gives the level text for 3 and then
                    // the name.
                    SubBuildNameTxt.text = "UI_Common_Lv{0}".GetString(outbuilding.Level.ToString()) + " " + outbuilding.Name.GetString();
                
                    // In this class the detail text is only given content in SetType, for the
                    // locked state, so it is hidden for a filled slot.
                    SubBuildDetailTxt.gameObject.SetActive(false);
                    SubBuildFunctionTxt.text = GetFunctionDetails(outbuilding, buildingId);
                    SubBuildImg.sprite= CODUtil.GetSpriteByName(outbuilding.Icon);
                    // A GroupMax of 1 shows UniqueTxt; any other value hides it.
                    if(outbuilding.GroupMax == 1)
                    {
                        UniqueTxt.gameObject.SetActive(true);
                    }
                    else
                    {
                        UniqueTxt.gameObject.SetActive(false);
                    }
                }
            }
        }

        public void SetIndex(int index)
        {
            _index = index;
        }

        /// <summary>
        /// When the first argument is true, the slot goes to the locked state: the locked panel is
        /// on, the empty panel is off, and the requirement text names needLevel and the building
        /// basic name for buildingId. With false, the empty panel shows until SetData fills the
        /// slot. The sub-building panel is hidden in both cases.
        /// </summary>
        public void SetType(bool able,int buildingId,int needLevel)
        {
            _lock = able;
            _needLevel = needLevel;
            _buildingId = buildingId;
            LockedObj.SetActive(_lock);
            EmptyObj.SetActive(!_lock);
            SubBuildObj.SetActive(false);
            if (_lock)
            {
                SubBuildNameTxt.text = "UI_City_Text_Locked".GetString();

                SubBuildDetailTxt.text = "UI_City_Text_Require".GetString(_needLevel.ToString(),
                    GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingId).Name.GetString());
            }
        }

        /// <summary>
        /// Toggles only BuildBtn, ChangeBtn and DistoryBtn; BuildBtn1 keeps whatever state it
        /// already has.
        /// </summary>
        public void SetShowBtn(bool value)
        {
            BuildBtn.gameObject.SetActive(value);
            ChangeBtn.gameObject.SetActive(value);
            DistoryBtn.gameObject.SetActive(value);
        }
        
        public void SetSelect(bool value)
        {
            SelectArrow.SetActive(value);
        }

        /// <summary>
        /// Starts from the localized description, then scans Functions, a '|'-separated list of
        /// 'buildingId;functionId' pairs, for the first pair whose building id equals buildingId
        /// and whose function id is not empty. That function's Introduce text, formatted with its
        /// effect values and followed by a newline, replaces the description. Example: with
        /// "12;305|14;306" and buildingId 14, the first pair is skipped, function 306 is loaded,
        /// and its formatted intro is returned. If no pair matches, the description is returned
        /// unchanged.
        /// </summary>
        public string GetFunctionDetails(Outbuildings value,int buildingId)
        {
            var newValue = value.Description.GetString();
            if(value.Functions != string.Empty )
            {
                var functionBuildingsTemp = value.Functions.Split('|');
                for(int i=0; i<functionBuildingsTemp.Length;i++)
                {
                    var id = functionBuildingsTemp[i].Split(';');
                    // The empty check on the function id runs before the building id is parsed, so
                    // pairs without a function are skipped.
                    if (id[1]!=string.Empty&& int.Parse(id[0])== buildingId)
                    {
                        newValue = string.Empty;
                        string effect1 = null;
                        string effect2 = null;
                        var outBuildingFunction = GdsManager.Instance.GetGds<GdsOutbuildingsFunction>().GetItemById(int.Parse(id[1]));
                        // Each intro type yields one effect value: None leaves it null, StringId
                        // localizes the value, and Value uses the raw text.
                        switch (outBuildingFunction.Intro1Type)
                        {
                            case ((int)IntroductionType.None):
                                break;
                            case ((int)IntroductionType.StringId):
                                effect1 = outBuildingFunction.Intro1Value.GetString();
                                break;
                            case ((int)IntroductionType.Value):
                                effect1 = outBuildingFunction.Intro1Value;
                                break;
                        }

                        switch (outBuildingFunction.Intro2Type)
                        {
                            case ((int)IntroductionType.None):
                                break;
                            case ((int)IntroductionType.StringId):
                                effect2 = outBuildingFunction.Intro2Value.GetString();
                                break;
                            case ((int)IntroductionType.Value):
                                effect2 = outBuildingFunction.Intro2Value;
                                break;
                        }

                        var effectValue = string.Empty;
                        // Only the cases with effect1 set are formatted. When effect1 is null,
                        // effectValue stays empty and the result is a lone newline.
                        if (effect1 != null && effect2 != null)
                        {
                            effectValue = outBuildingFunction.Introduce.GetString(effect1, effect2);
                        }
                        else if (effect1 != null && effect2 == null)
                        {
                            effectValue = outBuildingFunction.Introduce.GetString(effect1);
                        }
                        else
                        {
                            effectValue = string.Empty;
                        }

                        newValue = newValue + effectValue + "\n";
                        // Stops after the first matching pair, so later pairs for the same
                        // building are ignored.
                        break;
                    }
                }
            }

            return newValue;
        }
    }
}
