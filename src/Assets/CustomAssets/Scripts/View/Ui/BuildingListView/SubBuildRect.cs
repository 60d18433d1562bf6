/*
 * Renders one outbuilding row in a building's list and reports clicks on it.
 * SetData(OutBuildingInfo, int) stores the owned entry, then the int overload fills the name,
 * unique marker, description or function text, count and icon from the GdsOutbuildings config. A
 * click raises the static SubBuildClick event with the entry's UId, behind a confirmation box when
 * the config's MaterialCost is 0. GetFunctionDetails picks the function text that matches the host
 * building's id.
 */
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using System;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Tip;
namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public class SubBuildRect : MonoBehaviour
    {

        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Text DetailTxt;
        [SerializeField] protected Text CountTxt;
        [SerializeField] protected Button Btn;
        [SerializeField] protected Image Img;
        [SerializeField] protected GameObject SelectBox;
        [SerializeField] protected Text UniqueTxt;
        [SerializeField] protected Text FunctionTxt;
        private OutBuildingInfo _data;

        /// <summary>
        /// Static, so one handler set serves every row; subscribers get the entry's UId, not its
        /// config id.
        /// </summary>
        public static Action<long> SubBuildClick;

        void Start()
        {
            Btn.onClick.AddListener(OnBtnClick);
        }

        void OnBtnClick()
        {
            // A MaterialCost of 0 routes the click through a confirm/cancel box; any other value
            // posts the event at once.
            if(GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(_data.ConfigId).MaterialCost == 0)
            {
                var mb = new MessageBoxInfo();
                mb.Contents = LangUtil.GetString("您正在使用的是无法合成的附属设施，必须使用特殊道具才能卸下，是否继续？");
                mb.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                // Only the confirm action raises the event, so cancelling just hides the box.
                mb.ConfirnAction = () =>
                {
                    Utility.SafePostEvent(SubBuildClick, _data.UId);
                };
                mb.CancelText = LangUtil.GetString("UI_Button_Cancel");
                mb.CancelAction = () =>
                {
                    MessageBoxManager.BoxHide();
                };
                Singleton<MessageBoxManager>.Instance.Show(mb);
            }
            else
            {
                Utility.SafePostEvent(SubBuildClick, _data.UId);
            }
           
        }

        public void SetData(OutBuildingInfo obi, int buildingId)
        {
            _data = obi;
            SetData(_data.ConfigId, buildingId);
        }
        /*
         *vip附属设施的configid配错了（和基础建造的附属设施的configid一样了），所以需要配置的两种设施都显示，怕有其他的不需要加buildingId（也只是怕而已）
         *临时解决方案
         */
        public void SetData(int id, int buildingId)
        {
            
            // Needs _data already set, since CountTxt below reads _data.Count; everything else
            // comes from the config for id.
            var data = GdsManager.Instance.GetGds<GdsOutbuildings>().GetItemById(id);
            NameTxt.text = LangUtil.GetString("UI_Common_Lv{0}", data.Level.ToString()) + " " + LangUtil.GetString(data.Name);
            if (data.GroupMax == 1)
            {
                UniqueTxt.gameObject.SetActive(true);
            }
            else
            {
                UniqueTxt.gameObject.SetActive(false);
            }
            // Empty Functions shows the localized description; otherwise the detail text is hidden
            // and the function text takes its place, even when that text falls back to the
            // description.
            if(data.Functions == string.Empty)
            {
                DetailTxt.text =  LangUtil.GetString(data.Description);
            }
            else
            {
                DetailTxt.gameObject.SetActive(false);
                FunctionTxt.text = GetFunctionDetails(data, buildingId);
                FunctionTxt.gameObject.SetActive(true);
            }
            CountTxt.text = _data.Count.ToString();
            Img.sprite = CODUtil.GetSpriteByName(data.Icon);

        }

        public string GetFunctionDetails (Outbuildings value,int buildingId)
        {
            string details = LangUtil.GetString(value.Description);
            if(value.Functions != string.Empty)
            {
                // Functions holds '|'-separated buildingId;functionId entries. For example,
                // "1001;5|1002;7" with buildingId 1002 skips the first entry and reads function 7
                // from GdsOutbuildingsFunction; with no match the localized description is
                // returned unchanged.
                var arr = value.Functions.Split('|');
                for(int i = 0; i < arr.Length; i++)
                {
                    var temp = arr[i].Split(';');  
                    if(temp[1] != string.Empty && int.Parse(temp[0]) == buildingId)
                    {
                        details = string.Empty;
                        var outbuildingfunc = GdsManager.Instance.GetGds<GdsOutbuildingsFunction>().GetItemById(int.Parse(temp[1]));//需要读的
                        string intro1 = null;
                        string intro2 = null;
                        // Type 0 leaves the argument null, 1 localizes the value as a key, 2 uses
                        // it as literal text; intro2 follows the same rule.
                        switch (outbuildingfunc.Intro1Type)
                        {
                            case 0:
                                break;
                            case 1:
                                intro1 = LangUtil.GetString(outbuildingfunc.Intro1Value);
                                break;
                            case 2:
                                intro1 = outbuildingfunc.Intro1Value;
                                break;
                        }
                        switch (outbuildingfunc.Intro2Type)
                        {
                            case 0:
                                break;
                            case 1:
                                intro2 = LangUtil.GetString(outbuildingfunc.Intro2Value);
                                break;
                            case 2:
                                intro2 = outbuildingfunc.Intro2Value;
                                break;
                        }
                        string info = string.Empty;
                        // Only intro1 set formats Introduce with one argument; only intro2 set, or
                        // neither, yields an empty line.
                        if (intro1 != null && intro2 != null)
                        {
                            info = LangUtil.GetString(outbuildingfunc.Introduce, intro1, intro2);
                        }else if (intro1 != null && intro2 == null)
                        {
                            info = LangUtil.GetString(outbuildingfunc.Introduce, intro1);
                        }
                        else
                        {
                            info = string.Empty;
                        }
                        details += info + "\n";
                        // Stops at the first matching entry, so the result is a single line ending
                        // in a newline.
                        break;
                    }
                }
            }
            return details ;
        }
    }
}
