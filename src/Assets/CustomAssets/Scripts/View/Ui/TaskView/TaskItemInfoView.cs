/*
 * A popup window that describes one reward entry. Refresh reads the current ItemAgent from the
 * model view and fills the icon, count, name and description from the matching config table. The
 * first non-null of ItemData, WeaponData, WeaponPartData and ActivityItemData picks the branch,
 * and an agent with none of them leaves every field untouched. Both buttons close the window with
 * no animation. Their listeners are added on enable and removed on disable, so reopening never
 * stacks them.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.UI;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.TaskView
{
    public class TaskItemInfoView : Window<TaskItemInfoModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Button ConfirmBtn;
        [SerializeField] protected Text ConfirmBtnText;
        [SerializeField] protected ItemRect Item;
        [SerializeField] protected Text NameText;
        [SerializeField] protected Text OwnedText;
        [SerializeField] protected Text DescText;

        private ItemAgent _currentData;

        protected override void Refresh(object dataChangedInfos = null)
        {
            _currentData = ModelView.CurrentData;
            string name = string.Empty;
            string des = string.Empty;
            if (_currentData.ItemData != null)
            {
                // Equipment builds its description from its effect lists. Any other ItemData
                // reward uses the reward-show table, falling back to the plain item table.
                if (_currentData.Type == RewardType.GeneralEquipment)
                {
                    GeneralEquipment eqData = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(_currentData.ItemData.ItemId);
                    if (eqData != null)
                    {
                        Item.SetEquipmentId(_currentData.ItemData.ItemId);
                        name = LangUtil.GetString(eqData.Name);

                        // The loop stops at the shorter of the id and value lists, so an id
                        // without a value is ignored.
                        for (int i = 0; i < eqData.EffectId.Count && i < eqData.EffectValue.Count; ++i)
                        {
                            var effectid = eqData.EffectId[i];
                            var effectvalue = eqData.EffectValue[i];
                            // The effect class comes from the effect id divided by 100 in integer
                            // math, so 10203 gives class 102. The function lookup uses the full
                            // id.
                            var effectclass = GdsManager.Instance.GetGds<GdsEffectClass>().GetItemById((effectid/100));
                            var effectfunction = GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(effectid);
                            if (effectclass == null || effectfunction == null)
                            {
                                // A missing class or function ends Refresh at once. The count,
                                // name and description fields then keep their earlier values, and
                                // any effect lines already built are dropped.
                                return;
                            }

                            string desc = LangUtil.GetString(effectclass.Description);
                            if (effectfunction.Type == 1) //效果增益类型 1：整数 2：浮点数
                            {
                                desc += string.Format("\t +{0}", effectvalue);
                            }
                            else
                            {
                                // Here the value is shown as value/100 to two decimals, so 250
                                // prints as "+2.50%".
                                desc += string.Format("\t +{0:F}%", effectvalue/100.0f);
                            }

                            des += desc + "\n";
                        }
                    }

                    // This is reached even when the equipment entry is missing, in which case the
                    // name and description are empty strings.
                    Item.SetNum(_currentData.ItemData.Count);
                    NameText.text = name;
                    DescText.text = des;
                }
                else
                {
                    // The reward-show table is tried first. Only when it has no entry for the id
                    // does the generic item table supply the icon, name and text.
                    var rewardShow = GdsManager.Instance.GetGds<GdsRewardShowType>().GetItemById(_currentData.ItemData.ItemId);
                    if (rewardShow != null)
                    {
                        Item.SetResourceId(_currentData.ItemData.ItemId);
                        name = LangUtil.GetString(rewardShow.Name);
                        des = LangUtil.GetString(rewardShow.Descript);
                    }
                    else
                    {
                        var itemData = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentData.ItemData.ItemId);

                        Item.SetItemId(_currentData.ItemData.ItemId);
                        name = LangUtil.GetString(itemData.Name);
                        des = LangUtil.GetString(itemData.Descript);
                    }

                    Item.SetNum(_currentData.ItemData.Count);
                    NameText.text = name;
                    DescText.text = des;
                }
            }
            else if (_currentData.WeaponData != null)
            {
                WeaponBasic weapondata = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(_currentData.WeaponData.WeaponConfigId);

                // Weapons show their initial rarity and a count fixed at 1.
                Item.SetWeaponData(_currentData.WeaponData.InitRare, weapondata.IconName);
                Item.SetNum(1);

                NameText.text = LangUtil.GetString(weapondata.Name);
                DescText.text = LangUtil.GetString(weapondata.Descript);
            }
            else if (_currentData.WeaponPartData != null)
            {
                WeaponParts weaponpartdata = GdsManager.Instance.GetGds<GdsWeaponParts>().GetItemById(_currentData.WeaponPartData.WeaponPartConfigId);

                // Weapon parts use the config's rarity, and the count comes from the agent.
                Item.SetWeaponPartData(weaponpartdata.Rare, weaponpartdata.IconName);
                Item.SetNum(_currentData.WeaponPartData.WeaponPartNum);

                NameText.text = LangUtil.GetString(weaponpartdata.Name);
                DescText.text = LangUtil.GetString(weaponpartdata.Descript);
            }
            else if (_currentData.ActivityItemData != null)
            {
                ActivityItem itemDate = GdsManager.Instance.GetGds<GdsActivityItem>().GetItemById(_currentData.ActivityItemData.ItemId);
                Item.SetActivityItemId(_currentData.ActivityItemData.ItemId);
                Item.SetNum(_currentData.ActivityItemData.Count);
                NameText.text = LangUtil.GetString(itemDate.ItemName);
                DescText.text = LangUtil.GetString(itemDate.ItemDescription);
            }
        }

        private void OnEnable()
        {
            ConfirmBtn.onClick.AddListener(OnBackClick);
            ConfirmBtnText.text = LangUtil.GetString("IDS_Name_Favorite_Confirm");
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
            CommonViewUtil.SetBgColor(BackBtn.GetComponent<Image>());
        }

        /// <summary>
        /// Removes the same delegates added in OnEnable; without this, each reopening would add
        /// another close handler to both buttons.
        /// </summary>
        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackClick);
            ConfirmBtn.onClick.RemoveListener(OnBackClick);
        }

        private void OnBackClick()
        {
            // Both buttons route here, so confirming and going back behave the same.
            Close(WindowAni.CloseAniNone, null);
        }
    }
}
