/// <summary>
/// Bits of PRO_UserUpdate.mask, one a field: bit n - 2 stands for field number n (Pos is field 2).
/// </summary>
public enum UserUpdateMask : uint
{
    Pos = 1 << 0,
    Veloity = 1 << 1,
    MaxEnergy = 1 << 2,
    Anger = 1 << 3,
    Score = 1 << 4,
    BallNum = 1 << 5,
    Kills = 1 << 6,
    Deads = 1 << 7,
    State = 1 << 8,
    Control = 1 << 9,
    SkillId = 1 << 10,
    KillInOnce = 1 << 11,
    MaxKillOneLife = 1 << 12,
    Energy = 1 << 13,
    Exp = 1 << 15,
    Level = 1 << 16,
    LevelPoint = 1 << 17,
}
