/*
 * Counts how many of an item are held; setting the quantity fires a callback with the old value
 * and then one with the new value. SkillItem has no members.
 */
using System;

namespace Entity
{
    public class PackageItem
    {
        // 图鉴
        public ItemBase Item { get; set; }

        private UInt32 _qty = 0;
        /// <summary>
        /// Starts as a do-nothing delegate so the setter can call it without a null check.
        /// </summary>
        private Action<UInt32> _onQtyChanging = new Action<UInt32>((x) => { });

        public Action<UInt32> OnQuantityChanging { get { return _onQtyChanging; } }

        private Action<UInt32> _onQtyChanged = new Action<UInt32>((x) => { });

        public Action<UInt32> OnQuantityChanged { get { return _onQtyChanged; } }

        public UInt32 Quantity
        {
            get
            {
                return _qty;
            }
            set
            {
                // Both callbacks fire even when the value does not change: setting 5 over 5 calls
                // each of them with 5.
                OnQuantityChanging(_qty);
                _qty = value;
                OnQuantityChanged(_qty);
            }
        }
    }

    public class SkillItem
    {

    }

}
