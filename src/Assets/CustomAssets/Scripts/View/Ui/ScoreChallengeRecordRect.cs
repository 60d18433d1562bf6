/*
 * Holds inspector-set fields for one score challenge record row: a time text, four parameter texts
 * and a new-record marker image. The class has no logic of its own.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine.UI;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ScoreChallengeRecordRect : MonoBehaviour
    {
        [SerializeField]
        protected Text TimeTxt;
        [SerializeField]
        protected Text Param1Txt;
        [SerializeField]
        protected Text Param2Txt;
        [SerializeField]
        protected Text Param3Txt;
        [SerializeField]
        protected Text Param4Txt;
        [SerializeField]
        protected Image NewRecordMark;
    }
}
