using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Formation
{
    /// <summary>
    /// One hero's squad on the formation board: the soldiers of its army, laid out by the army's
    /// formation, as the direct children of this object (the battle later takes them as its
    /// units), plus the hero's label, shown while the board shows heroes.
    /// </summary>
    public class FormationDragRect : MonoBehaviour
    {
        [SerializeField] protected GameObject HeroUi;
        [SerializeField] protected Text HeroName;

        /// <summary>Board cell id the squad stands on (or hovers over while dragged).</summary>
        public int RealPosition;

        private ProtoHero _data;
        private bool _isShow;
        private int _armyId;

        public ProtoHero GetData()
        {
            return _data;
        }

        public bool GetIsShow()
        {
            return _isShow;
        }

        public void SetData(ProtoHero ph, bool isShow, int armyId, bool enemy = false)
        {
            _data = ph;
            _armyId = armyId;
            CreateSoldiers();
            if (HeroName != null)
            {
                HeroList hero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph.TypeId);
                HeroName.text = hero == null ? string.Empty : LangUtil.GetString(hero.Name);
            }
            SetIsShow(isShow);
        }

        public void SetIsShow(bool isShow)
        {
            _isShow = isShow;
            if (HeroUi != null)
            {
                HeroUi.SetActive(isShow);
            }
        }

        /// <summary>
        /// Removes the soldiers; destroy also removes this object.
        /// </summary>
        public void Clear(bool destroy)
        {
            for (int i = transform.childCount - 1; i >= 0; i--)
            {
                Transform child = transform.GetChild(i);
                if (HeroUi != null && child == HeroUi.transform)
                {
                    continue;
                }
                child.SetParent(null);
                Destroy(child.gameObject);
            }
            if (destroy)
            {
                Destroy(gameObject);
            }
        }

        /// <summary>
        /// Takes the label away for good, so that only the soldiers stay under this object.
        /// </summary>
        public void DestroyHeroUI()
        {
            if (HeroUi == null)
            {
                return;
            }
            HeroUi.transform.SetParent(null);
            Destroy(HeroUi);
            HeroUi = null;
            HeroName = null;
        }

        private void CreateSoldiers()
        {
            Clear(false);
            ArmsData armsData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(_armyId);
            if (armsData == null)
            {
                return;
            }
            GameObject prefab = CODAssetUtil.LoadWithDefault<GameObject>(armsData.ModelName, CODMiniPackUtil.PveModelMiniId(_armyId));
            FormationList formation = GdsManager.Instance.GetGds<GdsFormationList>().GetItemById(armsData.Formation);
            if (prefab == null || formation == null)
            {
                return;
            }
            Google.Protobuf.Collections.RepeatedField<float> positions = GdsManager.Instance.GetGds<GdsFormationList>().GetPositions(formation.Id, formation.Count);
            // Positions are flat x, z pairs, one pair per soldier.
            for (int i = 0; i < positions.Count / 2; i++)
            {
                GameObject soldier = Instantiate(prefab);
                soldier.transform.SetParent(transform);
                soldier.transform.localPosition = new Vector3(positions[i * 2], 0f, positions[i * 2 + 1]);
                soldier.transform.localRotation = Quaternion.identity;
            }
        }
    }
}
