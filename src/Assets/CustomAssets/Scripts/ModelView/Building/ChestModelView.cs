/*
 * Holds one player chest's server info for a view. It resolves the chest's display name from the
 * chest config table and keeps the info current through the global chest-update event. SetData
 * must run first: until then Chest is null, the coordinate and opening properties return their
 * fallbacks, and update events are ignored. Both SetData and a matching update post a data-change
 * event so bound views refresh.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Building
{
    public class ChestModelView : ModelViewBase
    {
        public ChestModelView()
        {
        }

        //=============================================================================
        public long Id { get; private set; }
        public string ChestName { get; private set; }
        /// <summary>
        /// X is read from Position.X; -1 means no chest has been set yet.
        /// </summary>
        public int XCoord
        {
            get
            {
                if (this.Chest != null)
                {
                    return this.Chest.Position.X;
                }
                return -1;
            }
        }
        /// <summary>
        /// The second map coordinate comes from Position.Z, not Y, so it pairs with XCoord on the
        /// ground plane; -1 when unset.
        /// </summary>
        public int YCoord
        {
            get
            {
                if (this.Chest != null)
                {
                    return this.Chest.Position.Z;
                }
                return -1;
            }
        }

        public PlayerChestInfo Chest { get; private set; }
        /// <summary>
        /// Only status 1 counts as opening; any other status, or no chest, reads false.
        /// </summary>
        public bool Opening
        {
            get
            {
                if (this.Chest != null)
                {
                    return this.Chest.ChestStatus == 1;
                }
                return false;
            }
        }

        public void SetData(PlayerChestInfo chest)
        {
            this.Chest = chest;
            this.Id = chest.Id;
            // The chest argument must not be null, since its Id is read before anything is
            // checked.
            UFramework.Chest chestConfig = GdsManager.Instance.GetGds<GdsChest>().GetItemById(chest.ChestId);

            if (chestConfig != null)
            {
                this.ChestName = chestConfig.Name;
            }
            else
            {
                // When the config lookup finds nothing, the name falls back to a fixed placeholder
                // instead of staying null.
                this.ChestName = "No.Config";
            }

            this.SafePostDataChangeEvent();
        }

        protected void OnEnable()
        {
            EventHelper.OnPlayerChestInfoUpdate += OnPlayerChestInfoUpdate;
        }

        protected void OnDisable()
        {
            EventHelper.OnPlayerChestInfoUpdate -= OnPlayerChestInfoUpdate;
        }

        private void OnPlayerChestInfoUpdate(PlayerChestInfo chestInfo)
        {
            // Updates for every chest arrive here; only one with the stored chest's Id replaces
            // it, and nothing is taken before SetData.
            if (this.Chest == null || this.Chest.Id != chestInfo.Id)
            {
                return;
            }

            this.Chest = chestInfo;
            this.SafePostDataChangeEvent();
        }
    }

}
