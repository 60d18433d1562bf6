/*
 * Backs the window that shows what is needed to unlock an inner-city area. SetData stores the
 * LockAreaModelView passed in as the window parameter. Each of the three getters then calls its
 * GetUnlockCondition: one returns the required building type id, one the required level, and one
 * the building name looked up through BuildingManager. SetData must run before any getter, because
 * all of them read the stored view.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity
{
    /// <summary>
    /// 解锁资源点窗口的ModelView
    /// </summary>
    public class InnerCityUnlockInfoModelView : WindowModelViewBase
    {
        /// <summary>
        /// 解锁区域的ModelView，解锁区域操作全部通过此对象
        /// </summary>
        private LockAreaModelView _lockAreaModelView;

        /// <summary>
        /// 解锁区域的ModelView，解锁区域操作全部通过此对象
        /// </summary>
        public LockAreaModelView LockAreaModelView
        {
            get { return _lockAreaModelView; }
        }

        public int GetUnLockBuildLevel()
        {
            int typeId, level;
            _lockAreaModelView.GetUnlockCondition(out typeId, out level);
            return level;
        }

        public string GetUnLockBuildName()
        {
            int typeId, level;
            _lockAreaModelView.GetUnlockCondition(out typeId, out level);
            return BuildingManager.GetBuildingNameByTypeId(typeId);
        }

        public int GetBuildTypeId()
        {
            int typeId, level;
            _lockAreaModelView.GetUnlockCondition(out typeId, out level);
            return typeId;
        }

        public override void SetData(object obj)
        {
            base.SetData(obj);
            // The cast throws for any other parameter type; a null parameter leaves the field
            // null.
            _lockAreaModelView = (LockAreaModelView) obj;
        }
    }
}
