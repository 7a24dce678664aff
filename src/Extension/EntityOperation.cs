/*
 * Extension methods that read and change a ContextUser's equipped avatars and package.
 * DressUpOrUpdate replaces the whole equipped list. UpdatePackageItem sets an item's quantity and
 * creates the entry on first use. The quantity getters look entries up by item id in
 * CurrentPackages.
 */
using System;
using System.Collections.Generic;
using Entity;


namespace Extension{

public static class EntityOperation{

    public static void DressUpOrUpdate(this ContextUser ctxUser, ItemBase item, uint qty = 1){
        var equippedItem = ctxUser.CurrentUsingAvatars.Find( x => x.Item.Id == item.Id);

        // All equipped entries are removed first, so afterwards the list holds only the given
        // item, or nothing when qty is 0.
        while(ctxUser.CurrentUsingAvatars.Count != 0)
            ctxUser.CurrentUsingAvatars.RemoveAt(0);
        
        if(qty > 0)
            ctxUser.CurrentUsingAvatars.Add(new PackageItem{Item = item, Quantity = qty});
    }

    /// <summary>
    /// The quantity is overwritten, not added: an entry holding 3 becomes 2 for qty 2, and qty 0
    /// keeps an entry with quantity 0.
    /// </summary>
    public static void UpdatePackageItem(this ContextUser ctxUser, ItemBase item, uint qty){
        var pItem = ctxUser.CurrentPackages.Find(x => x.Item.Id == item.Id);
        if(null == pItem){
            pItem = new PackageItem{Item = item};
            ctxUser.CurrentPackages.Add(pItem);
        }

        pItem.Quantity = qty;
    }

    /// <summary>
    /// Requires an entry with id Consts.GoldId in CurrentPackages, because Find returns null
    /// without one.
    /// </summary>
    public static uint GoldQty(this ContextUser ctxUser){
        return ctxUser.CurrentPackages.Find(x => x.Item.Id == Consts.GoldId).Quantity;
    }

    public static uint DiamondQty(this ContextUser ctxUser){
        return ctxUser.CurrentPackages.Find(x => x.Item.Id == Consts.DiamondId).Quantity;
    }

    /// <summary>
    /// Like GoldQty, this needs an entry with the given id, or Find returns null and reading
    /// Quantity throws.
    /// </summary>
    public static uint ItemQty(this ContextUser ctxUser, uint itemid){
        return ctxUser.CurrentPackages.Find(x => x.Item.Id == itemid).Quantity;
    }

    /// <summary>
    /// The result has one SkillItem for each package entry whose type is Skill.
    /// </summary>
    public static List<SkillItem> SkillItems(this ContextUser ctxUser){
        return ctxUser.CurrentPackages.FindAll(x => x.Item.Type == ItemType.Skill)
                                      .ConvertAll(x => new SkillItem());
    }

    public static void UpgradeSkill(this ContextUser ctxUser){

    }


}
}
