/*
 * Drives one day cell of a daily reward panel. SetData shows the day number and title, adds one
 * ItemRect per reward from the DropShow config row and leaves the button disabled. SetAble and
 * SetGetReward then switch the button to claimable or claimed. A click posts the static
 * OnDailyRectClick with the cell's index, so a listener can handle the claim.
 */
namespace Assets.CustomAssets.Scripts.View.activity
{
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.View.Ui.BackPackView;

    using UFramework;

    using UnityEngine;
    using UnityEngine.UI;

    public class ActivityDailyRect : MonoBehaviour
    {
        [SerializeField] protected Text NumTxt;

        [SerializeField] protected Text DayTxt;
        /// <summary>
        /// Parent that receives each added ItemRect.
        /// </summary>
        [SerializeField] protected RectTransform RectBox;
        /// <summary>
        /// Template that AddItem clones under RectBox.
        /// </summary>
        [SerializeField] protected ItemRect Rect;
        [SerializeField] protected Button Btn;
        [SerializeField] protected Text BtnTxt;

        /// <summary>
        /// 计数信息
        /// </summary>
        private int _index;

        /// <summary>
        /// 当前按钮按下去抛出的事件
        /// </summary>
        public static System.Action<int> OnDailyRectClick;

        /// <summary>
        /// The listener is added once in Start, so a click reports whatever index SetData set last.
        /// </summary>
        private void Start()
        {
            this.Btn.onClick.AddListener(this.OnBtnClick);
        }

        private void OnBtnClick()
        {
            OnDailyRectClick.SafePostEvent(this._index);
        }

        /// <summary>
        /// 配置按钮的信息
        /// </summary>
        /// <param name="index">配置的计数</param>
        public void SetData(int index, int dropshowid)
        {
            this._index = index;
            // 默认情况下按钮是不可点击的
            this.Btn.interactable = false;
            this.BtnTxt.text = LangUtil.GetString("UI_Button_NoSign");
            this.NumTxt.text = index.ToString();
            // The title key is built from the index; for example, index 3 reads UI_Activity_Day3.
            this.DayTxt.text = LangUtil.GetString("UI_Activity_Day" + index);
            // Each positive currency field in the row becomes one ItemRect with a fixed item id,
            // and its amount is shown with SetCountForExp rather than SetNum. Fields that are zero
            // or negative add nothing.
            DropShow reward = GdsManager.Instance.GetGds<GdsDropShow>().GetItemById(dropshowid);
            if (reward.PlayerExp > 0)
            {
                ItemRect rect = this.AddItem(1001, 1);
                rect.SetCountForExp(reward.PlayerExp);
            }

            if (reward.Gold > 0)
            {
                ItemRect rect = this.AddItem(18, 1);
                rect.SetCountForExp(reward.Gold);
            }

            if (reward.Can > 0)
            {
                ItemRect rect = this.AddItem(1, 1);
                rect.SetCountForExp(reward.Can);
            }

            if (reward.Steel > 0)
            {
                ItemRect rect = this.AddItem(2, 1);
                rect.SetCountForExp(reward.Steel);
            }

            if (reward.Oil > 0)
            {
                ItemRect rect = this.AddItem(3, 1);
                rect.SetCountForExp(reward.Oil);
            }

            if (reward.Powder > 0)
            {
                ItemRect rect = this.AddItem(4, 1);
                rect.SetCountForExp(reward.Powder);
            }

            // ItemId and Count are read as parallel lists, so Count needs at least as many entries
            // as ItemId. Children are only appended and none are removed here, so calling SetData
            // again adds more.
            for (int i = 0; i < reward.ItemId.Count; i++)
            {
                this.AddItem(reward.ItemId[i], reward.Count[i]);
            }
        }

        /// <summary>
        /// Clones the template as the last child of RectBox, scales it to 0.55, and sets its item
        /// id and count.
        /// </summary>
        private ItemRect AddItem(int id, int num)
        {
            var rect = this.Rect.AddChildAsLastSibling<ItemRect>(this.RectBox);
            rect.transform.localScale = Vector3.one * 0.55f;
            rect.SetItemId(id);
            rect.SetNum(num);
            return rect;
        }

        public int GetIndex()
        {
            return this._index;
        }

        /// <summary>
        /// 确认按钮可以被点击了
        /// </summary>
        public void SetAble()
        {
            this.Btn.interactable = true;
            this.BtnTxt.text = LangUtil.GetString("UI_Button_Receive");
        }

        /// <summary>
        /// Claimed state: the button is disabled again and shows the received label.
        /// </summary>
        public void SetGetReward()
        {
            this.Btn.interactable = false;
            this.BtnTxt.text = LangUtil.GetString("UI_Activity_Text_Received");
        }
    }
}
