/*
 * Checks how item configs and login data map to client entities, and the edits made on a
 * ContextUser, all against the items table that ConfigManager serves. Item 1020001 is
 * Consts.GoldId and 1010001 is what DiamondQty counts, as the cost and quantity checks show.
 */
using System;
using Entity;
using Extension;
using Xunit;

public class EntityTests
{
    static ItemBase Item(int id) { return ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", id).MapItemBase(); }

    [Fact]
    public void MapItemBaseTranslatesAndResolvesAvatar()
    {
        var i = Item(2010002);
        Assert.Equal(2010002u, i.Id);
        Assert.Equal(ItemType.Avatar, i.Type);
        Assert.Equal("飞行员", i.Name);
        Assert.Equal("戴着护目镜的飞行员", i.Description);
        Assert.Equal("Soldier02", i.Avatar.assetName);
        // A cost string joins segments with ^, and each segment is id~quantity.
        Assert.Equal("1020001~100^1010001~5", i.Cost1);
        // An id that is not in the table gives null.
        Assert.Null(ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", 42));
    }

    [Fact]
    public void MapContextUserFillsAvatarsAndPackages()
    {
        var u = new PRO_LoginUser { Uid = 7, UserName = "Tom", HeadId = 3 };
        u.Avatars[1] = 2010003;
        u.Item[Consts.GoldId] = 500;
        u.Item[3010001] = 2;
        var c = u.MapContextUser();
        Assert.Equal(7u, c.UserId);
        Assert.Equal("Tom", c.UserName);
        Assert.Equal(3u, c.HeadId);
        var a = Assert.Single(c.CurrentUsingAvatars);
        Assert.Equal("Soldier03", a.Item.Avatar.assetName);
        // The avatar's value 2010003 is an item id, mapped to a worn avatar with quantity 1.
        Assert.Equal(1u, a.Quantity);
        Assert.Equal(500u, c.GoldQty());
        Assert.Equal(2u, c.ItemQty(3010001));
    }

    [Fact]
    public void MapStoreItemAlwaysHasTwoCombos()
    {
        var s = new ShopItem();
        s.Item.Add(new ItemNum { ConfigId = 3010002, Num = 3 });
        s.Cost1.Add(new Cost { ConfigId = Consts.DiamondId, Num = 8 });
        var r = s.MapStoreItem();
        Assert.Equal("护盾", r.Items[0].Item.Name);
        Assert.Equal(3u, r.Items[0].Quantity);
        // There are two combos even though only Cost1 is filled; the second one stays empty.
        Assert.Equal(2, r.CostCategories.Count);
        Assert.Equal(8u, r.CostCategories[0][0].Quantity);
        Assert.Empty(r.CostCategories[1]);
    }

    [Fact]
    public void MapSkinItemParsesCostStrings()
    {
        var r = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", 2010002).MapSkinItem();
        Assert.Equal(2010002u, Assert.Single(r.Items).Item.Id);
        Assert.Equal(2, r.CostCategories.Count);
        Assert.Equal(Consts.GoldId, r.CostCategories[0][0].Item.Id);
        Assert.Equal(100u, r.CostCategories[0][0].Quantity);
        // The second segment, 1010001~5, gives quantity 5.
        Assert.Equal(5u, r.CostCategories[0][1].Quantity);
        // Item 2010002's Cost2 forms the second combo with quantity 10.
        Assert.Equal(10u, r.CostCategories[1][0].Quantity);
        // empty Cost2 adds no combo
        Assert.Single(ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", 2010003).MapSkinItem().CostCategories);
    }

    [Fact]
    public void MapSkinItemThrowsOnMalformedSegment()
    {
        var vo = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", 2010003);
        var old = vo.cost1;
        // A segment with no ~ has no quantity part, so reading it throws IndexOutOfRangeException;
        // the config object is shared, so finally restores the old string for the other tests.
        vo.cost1 = "1020001";
        try { Assert.Throws<IndexOutOfRangeException>(() => vo.MapSkinItem()); }
        finally { vo.cost1 = old; }
    }

    [Fact]
    public void OperationsOnContextUser()
    {
        var c = new ContextUser();
        c.DressUpOrUpdate(Item(2010001));
        // A second avatar replaces the first instead of being added to it.
        c.DressUpOrUpdate(Item(2010002));
        Assert.Equal(2010002u, Assert.Single(c.CurrentUsingAvatars).Item.Id);
        // A zero quantity leaves no avatar worn, even though 2010003 is not the one being worn.
        c.DressUpOrUpdate(Item(2010003), 0);
        Assert.Empty(c.CurrentUsingAvatars);

        c.UpdatePackageItem(Item(1020001), 50);
        c.UpdatePackageItem(Item(1010001), 9);
        // The same id updates in place, so gold becomes 70, not 120, and five calls leave four
        // packages.
        c.UpdatePackageItem(Item(1020001), 70);
        c.UpdatePackageItem(Item(3010001), 1);
        c.UpdatePackageItem(Item(3010003), 1);
        Assert.Equal(4, c.CurrentPackages.Count);
        Assert.Equal(70u, c.GoldQty());
        Assert.Equal(9u, c.DiamondQty());
        Assert.Equal(2, c.SkillItems().Count);
    }
}
