/// <summary>形象配置（avatars 表）。</summary>
public class AvatarManager
{
    public static readonly AvatarManager inst = new AvatarManager();

    /// <summary>id 对应的形象，没有（如 0）则为 null。</summary>
    public AvatarVO getAvatar(uint id)
    {
        return ConfigManager.Instance.FetchConfigByPK<AvatarVO>("avatars", (int)id);
    }
}
