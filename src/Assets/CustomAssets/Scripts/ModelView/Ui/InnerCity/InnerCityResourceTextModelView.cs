/*
 * Turns a before and after resource amount into a direction and a size for the resource text
 * display.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity
{
    // 城内资源的文本feel展示视图
    public class InnerCityResourceTextModelView : ModelViewBase
    {
        public int ResourceNum { get; private set; }
        public bool IsAdd { get; private set; }
        public bool IsUpAnim { get; private set; }

        public void SetData(long lastNum, long currentNum, bool isUpAnim)
        {
            IsAdd = lastNum < currentNum;
            IsUpAnim = isUpAnim;
            // For 500 then 320, IsAdd is false and ResourceNum is 180. Equal values give 0, with
            // IsAdd false.
            ResourceNum = (int) Mathf.Abs(lastNum - currentNum);
            SafePostDataChangeEvent();
        }
    }    
}
