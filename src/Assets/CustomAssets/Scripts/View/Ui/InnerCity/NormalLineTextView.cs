/*
 * Shows a short notice for an unlocked resource type: localized text and an icon chosen by
 * CurType. On Start it schedules closing after 2.5 s and posts ShowUnlockResTips true. On close it
 * reports the "AnimationLock" click to ForceGuideManager, posts ShowUnlockResTips false and closes
 * with no animation.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Com.Albetro.Cod.Protocol;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
  public class NormalLineTextView : Window<NormalLineTextModelView>
  {
    [SerializeField]
    public Text TextIntro;
    [SerializeField]
    public Image TypeIcon;

    protected override void Refresh(object dataChangedInfos = null)
    {
      // A type outside these four leaves the text unchanged; the icon is set for any type.
      switch (this.ModelView.CurType)
      {
        case ResourceType.Can:
          this.TextIntro.text = LangUtil.GetString("UI_Resource_Can_UnLock");
          break;
        case ResourceType.Steel:
          this.TextIntro.text = LangUtil.GetString("UI_Resource_Steel_UnLock");
          break;
        case ResourceType.Oil:
          this.TextIntro.text = LangUtil.GetString("UI_Resource_Oil_UnLock");
          break;
        case ResourceType.Tombarthite:
          this.TextIntro.text = LangUtil.GetString("UI_Resource_Tombarthite_UnLock");
          break;
      }
      this.TypeIcon.sprite = CODUtil.GetResIconSpriteByType(this.ModelView.CurType);
    }

    private void Start()
    {
      // Invoke calls by name, so renaming CallClose without updating this string stops the
      // auto-close.
      this.Invoke("CallClose", 2.5f);
      Utility.SafePostEvent<bool>(EventHelper.ShowUnlockResTips, true);
    }

    private void CallClose()
    {
      Singleton<ForceGuideManager>.Instance.SetClick("AnimationLock");
      Utility.SafePostEvent<bool>(EventHelper.ShowUnlockResTips, false);
      this.Close(WindowAni.CloseAniNone, null);
    }
  }
}
