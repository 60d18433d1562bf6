/*
 * Builds the city boost window. Each Refresh clears the scroll list and creates one CityToneUpCell
 * per entry in the city buff config, passing each entry's value to the new cell. Back, cancel and
 * confirm all just close the window. While the window is enabled, a protection-use event plays a
 * sound effect.
 */
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.ModelView.Ui.CityToneUpModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.View.Ui.CityToneUpView
{
    public class CityToneUpView : Window<CityToneUpModelView>
    {

        [SerializeField]
        protected Text TitleText;

        [SerializeField]
        protected CityToneUpCell Cell;

        [SerializeField]
        protected Transform ScrollContent;
        

        [SerializeField]
        protected Button BackButton;

        [SerializeField]
        protected Button CancelButton;

        [SerializeField]
        protected Button ConfirmButton;

        protected override void Refresh(object dataChangedInfos = null)
        {
            string Title = "UI_City_Boost_Title";

            TitleText.text = LangUtil.GetString(Title);

            // Removes the cells from the previous refresh so that repeated refreshes do not stack
            // duplicates. Unity defers Destroy to the end of the frame, so the old children still
            // exist while the new ones are appended after them.
            for (int i = ScrollContent.childCount - 1; i >= 0; i--)
            {
                Destroy(ScrollContent.GetChild(i).gameObject);
            }

            // Cells follow the enumeration order of GetAllItem; nothing here sorts them.
            var values = GdsManager.Instance.GetGds<GdsCityBuff>().GetAllItem().ToArray();

            foreach (var item in values)
            {
                {
                    CityToneUpCell cell = Cell.AddChildAsLastSibling<CityToneUpCell>(ScrollContent);
                    cell.SatData(item.Value);
                }
            }
        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnClickClose);
            CancelButton.onClick.AddListener(OnClickClose);
            ConfirmButton.onClick.AddListener(OnClickClose);
            CommonViewUtil.SetBgColor(BackButton.GetComponent<Image>());
            // Added while enabled and removed in OnDisable, so the sound only plays while this
            // window is shown.
            EventHelper.OnCityProtectUse += OnCityProtectUse;
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnClickClose);
            CancelButton.onClick.RemoveListener(OnClickClose);
            ConfirmButton.onClick.RemoveListener(OnClickClose);
            EventHelper.OnCityProtectUse -= OnCityProtectUse;
        }

        private void OnClickClose()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Ascending comparison by Id: ids 3 and 5 give -1, ids 5 and 3 give 1, and equal ids give
        /// 0.
        /// </summary>
        private int ProtoItemSort(UFramework.CityBuff a, UFramework.CityBuff b)
        {
            if (a.Id>b.Id)
            {
                return 1;
            }
            else if (a.Id<b.Id)
            {
                return -1;
            }
            return 0;
        }

        private void OnCityProtectUse()
        {
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ProtectionCover.ToString());
        }
    }
}
