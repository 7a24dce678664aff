/*
 * Models store entries: a StoreItem groups package items with a quantity, an array index and a
 * list of CostCombo lists, each holding item-and-quantity costs. SkinItem adds nothing to
 * StoreItem.
 */
using System;
using System.Collections.Generic;

namespace Entity
{
    public class SingleCost
    {
        public ItemBase Item { get; set; }
        public UInt32 Quantity { get; set; }
    }

    public class CostCombo : List<SingleCost>
    {

    }

    public class StoreItem
    {
        private List<PackageItem> _items = new List<PackageItem>();
        public int ArrayIndex { get; set; }
        public List<PackageItem> Items { get { return _items; } }
        public UInt32 Quantity { get; set; }

        /// <summary>
        /// Created once with no setter; callers fill it in place.
        /// </summary>
        private List<CostCombo> _costCategories = new List<CostCombo>();
        public List<CostCombo> CostCategories { get { return _costCategories; } }
    }

    public class SkinItem : StoreItem
    {

    }
}
