/*
 * Shows the daily VIP login result: the player's VIP level, the VIP points just added, the
 * consecutive login count and the points the next day's login will give. The next-day figure comes
 * from the login-days experience table. The OK button closes the window and then posts
 * NextLoginedOpenUI so that the next post-login window can open.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using EventHelper = Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper;

public class VipDayLoginView : Window<WindowModelViewBase>
{
    [SerializeField]
    protected Button _btnOk;

    [SerializeField]
    protected Text _txtVipLv;
    [SerializeField]
    protected Text _txtAdd;
    [SerializeField]
    protected Text _txtConsecutiveDays;
    [SerializeField]
    protected Text _txtTomorrow;
    [SerializeField]
    protected Text _txtDesc;

    private void Start()
    {
        _btnOk.onClick.AddListener(OnBtnOk);
    }

    private void OnBtnOk()
    {
        Close();
        // Posted after Close, so the next UI in the login sequence is triggered only once this
        // window has been dismissed.
        Utility.SafePostEvent(EventHelper.NextLoginedOpenUI);
    }

    protected override void Refresh(object dataChangedInfos)
    {
        //vipLv
        _txtVipLv.text = PlayerModel.PlayerData.VipLevel.ToString();
        //加的vip经验
        _txtAdd.text = LangUtil.GetString("UI_VIP_Text_VIPPoints", PlayerModel.PlayerData.VipDayLoginAdd.ToString());
        //连续登陆
        int days = PlayerModel.PlayerData.GetPlayerInfo().Data.VipContinuousDay;
        _txtConsecutiveDays.text = LangUtil.GetString("UI_VIP_Text_ConsecutiveLogin", days.ToString());
        int newDayVipAdd = 0;
        var dic = GdsManager.Instance.GetGds<GdsLoginDaysExp>().GetAllItem();
        // A streak as long as the table's entry count or longer reads the entry keyed Count - 1
        // directly, with no LoginDays match.
        if (days >= dic.Count)
        {
            newDayVipAdd = dic[dic.Count - 1].LoginExp;
        }
        else
        {
            // Otherwise it looks for the row for tomorrow: for example days = 2 matches LoginDays
            // 3; if no row matches, the shown value stays 0.
            foreach (var item in dic)
            {
                if (item.Value.LoginDays == days + 1)
                {
                    newDayVipAdd = item.Value.LoginExp;
                }
            }
        }

        _txtTomorrow.text = LangUtil.GetString("UI_VIP_Text_TomorrowPoints", newDayVipAdd.ToString());
        _txtDesc.text = LangUtil.GetString("UI_VIP_Text_EncouragePlayer");
    }
}
