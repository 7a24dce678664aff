using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 头像：头像 id 对应图集 head 里的 touxiang&lt;id&gt;。
/// </summary>
public class HeadIcon : MonoBehaviour
{
    public void UpdateIcon(uint id)
    {
        GetComponent<Image>().sprite = AssetManager.LoadSprite("touxiang" + id, "head");
    }
}
