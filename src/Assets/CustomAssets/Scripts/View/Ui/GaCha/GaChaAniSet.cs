/*
 * Relays calls to its linked GaChaShowResultScene: OnInitCom calls InitAniCom and OnAniCom calls
 * ShowComplete. None of its methods is called from the code shown here.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GaChaAniSet : MonoBehaviour
    {
        [SerializeField]
        protected GaChaShowResultScene OwnScene;
        
        private void OnInitCom()
        {
            OwnScene.InitAniCom();
        }

        private void OnAniCom()
        {
            OwnScene.ShowComplete();
        }
        
        private void OnSingleLottoryFlip()
        {
        }
    }
}
