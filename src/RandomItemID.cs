/// <summary>
/// Fixed item ids plus MIN/MAX pairs marking id ranges; MAX, 1000000, lies above every listed id.
/// </summary>
public enum RandomItemID
{
    DEATH_EXP = 910002,
    FEI_ZEI_MIN = 910003,
    FEI_ZEI_MAX = 910004,
    BOMB = 910005,
    ITEM_JIU = 910007,
    ITEM_DUN = 910008,
    ITEM_DIAN = 910009,
    ITEM_LEI = 910010,
    ITEM_RANDOM = 910011,
    BOMB2 = 710004,
    SKILL_MIN = 920010,
    SKILL_MAX = 920020,
    BOX_MIN = 930010,
    BOX_MAX = 930018,
    MAX = 1000000
}
