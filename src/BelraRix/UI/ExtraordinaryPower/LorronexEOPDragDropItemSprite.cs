using UnityEngine;

namespace BelraRix.UI.ExtraordinaryPower
{
    /// <summary>
    /// A god power that can be dragged between the bag and the equipped slots.
    /// </summary>
    public class LorronexEOPDragDropItemSprite : UIDragDropItem
    {
        /// <summary>
        /// The slot the drag started from, and the dragged item.
        /// </summary>
        public static Transform parentTrans;
        public static Transform mTrans;

        /// <summary>
        /// Set by a drop that displaces the target's item: that item takes the dragged one's place.
        /// </summary>
        protected bool isEOPInterchange;
        protected bool isSelected;

        protected override void OnDragDropStart()
        {
            parentTrans = transform.parent;
            mTrans = transform;
        }

        protected override void OnDragEnd()
        {
            base.OnDragEnd();
            if (isEOPInterchange)
            {
                Transform displaced = NGUITools.AddChild(parentTrans.gameObject, LorronexEOPDragDropItem.ddsObj).transform;
                displaced.name = mTrans.name;
                displaced.localPosition = mTrans.localPosition;
                displaced.localScale = mTrans.localScale;
            }
        }
    }
}
