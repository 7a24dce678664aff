/// <summary>配置表的一行；id 是主键（FetchConfigByPK 按它查）。</summary>
public class ConfigVO
{
    public int id;
}

/// <summary>items 表的类型列。</summary>
public enum ItemType
{
    None = 0,
    Currency = 1,
    Avatar = 2,
    Skill = 3,
}

/// <summary>items 表：name/des 是语言 key，cost1/cost2 形如 "1020001~100^1010001~5"。</summary>
public class ItemVO : ConfigVO
{
    public int type;
    public int subType;
    public string name;
    public int quality;
    public string des;
    public string icon;
    public string itemDrop;
    public int costTime;
    public int avatarId;
    public int skillId;
    public bool storePage;
    public bool buyable;
    public string cost1;
    public string cost2;
}

/// <summary>buffs 表：buffType 对应服务器的技能 id，buff 是拿到技能时的提示。</summary>
public class BuffVO : ConfigVO
{
    public uint buffType;
    public string buff;
}

/// <summary>avatars 表：assetName 是玩家形象的资源名。</summary>
public class AvatarVO : ConfigVO
{
    public string assetName;
}

/// <summary>killradio 表：id 即 (int)KillType。</summary>
public class KillRadioVo : ConfigVO
{
    public string desc;
    public string soundUrl;
}

/// <summary>scales 表：分数达到 score 时形象缩放为 scale（GameData.GetScaleByScore 用）。</summary>
public class ScaleVO : ConfigVO
{
    public uint score;
    public float scale;
}
