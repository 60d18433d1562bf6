/*
 * Shows one side of a battle record: the icon, alliance short name, nickname, position, and an
 * attacker or defender label. Clicking it, once a position has been set, switches to the world map
 * scene, centers the map on that tile and closes all windows.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.View.World;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceRecordPlayer : MonoBehaviour
    {
        [SerializeField] protected Image AllianceIcon;
        [SerializeField] protected Text AllianceName;
        [SerializeField] protected Text PlayerName;
        [SerializeField] protected Button Btn;
        [SerializeField] protected Text PosTxt;
        [SerializeField] protected Text AttackOrDefenseTxt;
        /// <summary>
        /// Set only by SetPos; while it is null, the button does nothing.
        /// </summary>
        private TileCoordinate _pos;

        /// <summary>
        /// Btn and PosTxt may be left unassigned in a layout, so both are checked before use.
        /// </summary>
        private void OnEnable()
        {
            if (Btn != null)
            {
                Btn.onClick.AddListener(OnBtnClick);
            }
        }

        private void OnDisable()
        {
            if (Btn != null)
            {
                Btn.onClick.RemoveListener(OnBtnClick);
            }
        }

        private void OnBtnClick()
        {
            if (_pos == null)
            {
                return;
            }
            // The tile move runs in the scene-jump callback, while the windows are closed right
            // away.
            JumpManager.GotoWorldMapSceneTODO(() =>
            {
                GotoTile(_pos);
            });
            CODWindowManager.Instance.CloseAllWindowAndPopup();
        }

        /// <summary>
        /// Sends a new coordinate object that carries only the X and Z of the stored position.
        /// </summary>
        private void GotoTile(TileCoordinate point)
        {
            TileCoordinate tc = new TileCoordinate();
            tc.X = point.X;
            tc.Z = point.Z;
            FunUtil.SafePostEvent(WorldMapView.GotoTile,tc);
        }

        /// <summary>
        /// The icon comes from the player's icon name, with the default player icon passed as the
        /// fallback. Attackers get a red label color and defenders get white.
        /// </summary>
        public void SetData(PlayerExposeData data, bool isAttack)
        {
            AllianceIcon.sprite = CODUtil.GetSpriteByName(data.Icon,CODUtil.DefaultPlayerIcon);
            AllianceName.text = data.AllianceShortName;
            PlayerName.text = data.NickName;
            if (isAttack)
            {
                AttackOrDefenseTxt.text = LangUtil.GetString("IDS_Name_Mail_Neutral_Troop_Attacker");
                AttackOrDefenseTxt.color = CODUtil.HexToColor("#d04f53ff");
            }
            else
            {
                AttackOrDefenseTxt.text = LangUtil.GetString("IDS_Name_Mail_Neutral_Troop_Defender");
                AttackOrDefenseTxt.color = Color.white;
            }
        }

        public void SetPos(TileCoordinate tc)
        {
            _pos = tc;
            if (PosTxt != null)
            {
                PosTxt.text = "(" + tc.X + "," + tc.Z + ")" ;
            }
        }
    }
}
