/*
 * Converts config and server records into the client's Entity types. MapItemBase copies an ItemVO
 * field by field, passing name and description through Lang and resolving the avatar through
 * AvatarManager. The other mappers fetch an ItemVO by id from the "items" config table and pass it
 * to MapItemBase. MapContextUser builds the logged-in user's equipped avatars and package.
 * MapStoreItem builds a shop entry from structured cost lists, while MapSkinItem parses its cost
 * options out of the item's own Cost1 and Cost2 strings.
 */
using System;
using Entity;


namespace Extension{
public static class EntityMapping{

    public static ItemBase MapItemBase(this ItemVO val){
        return new ItemBase
        {
            Id = (uint)val.id,
            Type = (ItemType)val.type,
            SubType = (uint)val.subType,
            Name = Lang.inst.trans(val.name),
            Quality = (uint)val.quality,
            Description = Lang.inst.trans(val.des),
            Icon = val.icon,
            ItemDrop = val.itemDrop,
            CostTime = (uint)val.costTime,
            Avatar = AvatarManager.inst.getAvatar((uint)val.avatarId),
            Skill = (uint)val.skillId,
            StorePage = val.storePage,
            Buyable = val.buyable,
            Cost1 = val.cost1,
            Cost2 = val.cost2,
        };
    }

    public static ContextUser MapContextUser(this PRO_LoginUser val){
        var r = new ContextUser();
        r.UserId = val.Uid;
        r.UserName = val.UserName;
        r.HeadId = val.HeadId;

        // For avatars only the map values are used, as item ids, and each equipped avatar gets
        // quantity 1; the keys are ignored.
        foreach(var kPair in val.Avatars){
            var item = new PackageItem();
            var itemVO = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items",(int)kPair.Value);
            item.Item = itemVO.MapItemBase();
            item.Quantity = 1;
            r.CurrentUsingAvatars.Add(item);
        }

        // Populate current user packages
        foreach(var kPair in val.Item){
            // Here the key is the item id and the value the count; an entry 5 → 3 becomes a
            // PackageItem for item 5 with Quantity 3.
            var item = new PackageItem();
            var itemVO = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items",(int)kPair.Key);
            item.Item = itemVO.MapItemBase();
            item.Quantity = kPair.Value;
            r.CurrentPackages.Add(item);
        }

        return r;
    }

    public static StoreItem MapStoreItem(this ShopItem val){
        var r = new StoreItem();
        foreach(var itemNum in val.Item){
            var item = new PackageItem();
            var itemVO = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", (int)(itemNum.ConfigId));
            item.Item = itemVO.MapItemBase();
            item.Quantity = itemNum.Num;
            r.Items.Add(item);
        }

        // Both combos are added even when their source list is empty. This method therefore always
        // appends exactly two categories, Cost1 first and Cost2 second.
        var cost1 = new CostCombo();

        foreach(var cost in val.Cost1){
            var sCost = new SingleCost();
            var itemVO = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", (int)(cost.ConfigId));
            sCost.Item = itemVO.MapItemBase();
            sCost.Quantity = cost.Num;
            cost1.Add(sCost);
        }

        r.CostCategories.Add(cost1);

        var cost2 = new CostCombo();
        foreach(var cost in val.Cost2){
            var sCost = new SingleCost();
            var itemVO = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", (int)(cost.ConfigId));
            sCost.Item = itemVO.MapItemBase();
            sCost.Quantity = cost.Num;
            cost2.Add(sCost);
        }

        r.CostCategories.Add(cost2);

        return r;
    }
    
    public static SkinItem MapSkinItem(this ItemVO val){
        var r = new SkinItem();

        var item = new PackageItem();
        // The item is fetched again from the items table by val.id and mapped, then held in the
        // skin entry with quantity 1.
        var itemVO = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", val.id);
        item.Item = itemVO.MapItemBase();
        item.Quantity = 1;
        r.Items.Add(item);
        // A cost string lists entries split by '^', each written as "id~count". For example,
        // "3~100^4~5" gives item 3 ×100 and item 4 ×5. Empty segments, such as one left by a
        // trailing '^', are skipped. A segment without '~' throws IndexOutOfRangeException, and
        // non-numeric text makes Convert.ToUInt32 throw.
        if(false ==  string.IsNullOrEmpty(item.Item.Cost1)){
            var cost1 = new CostCombo();
            var costs = item.Item.Cost1.Split('^');
            foreach(var cost in costs){
                if(false == string.IsNullOrEmpty(cost)){
                    var items = cost.Split('~');
                    var itemId = Convert.ToUInt32(items[0]);
                    var num = Convert.ToUInt32(items[1]);
                    var sCost = new SingleCost();
                    var dynItemVO = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", (int)itemId);
                    sCost.Item = dynItemVO.MapItemBase();
                    sCost.Quantity = num;
                    cost1.Add(sCost);
                }
            }

            // A category is added only for a non-empty string. A skin with only Cost2 therefore
            // ends up with one category, and that category holds the Cost2 prices.
            r.CostCategories.Add(cost1);
        }

        // Parsed in the same "id~count" and '^' format as Cost1.
        if(false ==  string.IsNullOrEmpty(item.Item.Cost2)){
            var cost2 = new CostCombo();
            var costs = item.Item.Cost2.Split('^');
            foreach(var cost in costs){
                if(false == string.IsNullOrEmpty(cost)){
                    var items = cost.Split('~');
                    var itemId = Convert.ToUInt32(items[0]);
                    var num = Convert.ToUInt32(items[1]);
                    var sCost = new SingleCost();
                    var dynItemVO = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", (int)itemId);
                    sCost.Item = dynItemVO.MapItemBase();
                    sCost.Quantity = num;
                    cost2.Add(sCost);
                }
            }

            r.CostCategories.Add(cost2);
        }

        return r;
    }
}
}
