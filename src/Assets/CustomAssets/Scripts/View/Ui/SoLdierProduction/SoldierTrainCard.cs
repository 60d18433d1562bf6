/*
 * Fills one queue row in the soldier production UI from a server queue entry: an army training
 * entry, a hospital treatment entry or a trap entry. Each setter looks the entry up in its game
 * data table and writes the icon, name and level. Each setter overwrites only the labels it
 * touches. Only an army entry set through SetQueue lets the cancel button send a request.
 */
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;


namespace Assets.CustomAssets.Scripts.View.Ui.SoldierProduction
{
    public class SoldierTrainCard : MonoBehaviour
    {
        [SerializeField] protected Text TrainNum;

        [SerializeField] protected Button CancleBtn;

        [SerializeField] protected Image TrainImg;

        [SerializeField] protected Text Name;

        [SerializeField] protected Text Level;

        /// <summary>
        /// Kept for the cancel click. SetTreatQueue clears it so a treatment row never cancels
        /// training, while SetTrapQueue leaves it as it was.
        /// </summary>
        private Com.Albetro.Cod.Protocol.ArmyQueueInfo _armyQueueInfo;

        private Com.Albetro.Cod.Protocol.HospitalQueueInfo _hospitalQueueInfo;
        private TrapQueueInfo _trapQueueInfo;

        /// <summary>
        /// The listener is wired once, so the handler reads whichever entry is stored at the moment
        /// of the click.
        /// </summary>
        private void Start()
        {
            if (CancleBtn != null)
                CancleBtn.onClick.AddListener(OnCancleClick);
        }

        private void OnCancleClick()
        {
            // Uses the entry from the last SetQueue; without an army entry the click does nothing.
            if (_armyQueueInfo == null)
                return;
            PlayerNetManager.CancelTrainArmy(_armyQueueInfo.Id);
        }

        public void SetQueue(Com.Albetro.Cod.Protocol.ArmyQueueInfo que)
        {
            _armyQueueInfo = que;
            // The button shows only while the entry's EndTime is after the server clock. This is
            // checked only when the setter runs, not as time passes.
            if (CancleBtn != null)
                CancleBtn.gameObject.SetActive(_armyQueueInfo.EndTime > Utility.GetServerTime());

            // The n0 format gives digit grouping and no decimals, so 12500 shows as 12,500 under a
            // culture that uses commas.
            if (TrainNum != null)
                TrainNum.text = que.LeftCount.ToString("n0");

            // QueueType 1 describes the row by TargetArmyId and 0 by ArmyId. Any other value
            // updates only the button and the count, leaving icon and labels from earlier data.
            if (que.QueueType == 1)
            {
                var army = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(que.TargetArmyId);
                // When the table has no such entry the method stops here, so icon and labels keep
                // whatever they showed before.
                if (army == null)
                    return;

                TrainImg.sprite = CODUtil.GetSpriteByName(army.IconS, CODUtil.DefaultItemIcon);
                if (Name != null)
                    Name.text = LangUtil.GetString(army.Name);

                if (Level != null)
                    Level.text = army.TypeId.ToString();
            }
            else if (que.QueueType == 0)
            {
                var army = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(que.ArmyId);
                if (army == null)
                    return;

                TrainImg.sprite = CODUtil.GetSpriteByName(army.IconS, CODUtil.DefaultItemIcon);
                if (Name != null)
                    Name.text = LangUtil.GetString(army.Name);

                if (Level != null)
                    Level.text = army.TypeId.ToString();
            }
        }

        /// <summary>
        /// Shows a hospital entry by its ArmyId with the same display steps as an army row.
        /// Clearing the army entry stops the cancel click from acting on this row.
        /// </summary>
        public void SetTreatQueue(Com.Albetro.Cod.Protocol.HospitalQueueInfo hospitalQueueInfo)
        {
            _hospitalQueueInfo = hospitalQueueInfo;
            _armyQueueInfo = null;

            if (CancleBtn != null)
                CancleBtn.gameObject.SetActive(_hospitalQueueInfo.EndTime > Utility.GetServerTime());

            if (TrainNum != null)
                TrainNum.text = _hospitalQueueInfo.LeftCount.ToString("n0");

            var army = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_hospitalQueueInfo.ArmyId);
            if (army == null)
                return;

            TrainImg.sprite = CODUtil.GetSpriteByName(army.IconS, CODUtil.DefaultItemIcon);
            if (Name != null)
                Name.text = LangUtil.GetString(army.Name);

            if (Level != null)
                Level.text = army.TypeId.ToString();
        }

        /// <summary>
        /// Trap rows set only icon, name and level from the trap table. Count and cancel button
        /// keep their previous state, and no default icon is passed to GetSpriteByName here.
        /// </summary>
        public void SetTrapQueue(TrapQueueInfo trapQueueInfo)
        {
            _trapQueueInfo = trapQueueInfo;

            var trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(_trapQueueInfo.TrapId);
            if (trap == null)
                return;

            if (TrainImg != null)
                TrainImg.sprite = CODUtil.GetSpriteByName(trap.TrapIcon);

            if (Name != null)
                Name.text = LangUtil.GetString(trap.TrapName);

            if (Level != null)
                Level.text = trap.TrapLevel.ToString();
        }
    }
}
