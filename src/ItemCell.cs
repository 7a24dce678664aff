/*
 * Fills one item cell from an ItemNum: it looks up the item config, loads the icon, shows the
 * translated name, and always shows "x" plus the count.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;


public class ItemCell : MonoBehaviour {

    public Text itemName;
	public Text itemNum;
	public Image itemIcon;

	// Use this for initialization
	
	
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void UpdateItem(ItemNum item)
    {
		ItemVO vo = ConfigManager.Instance.FetchConfigByPK<ItemVO>("items", (int)item.ConfigId);

		if (vo != null)
        {
			var icon = vo.icon;
			if (icon != string.Empty) {
				// The icon path is split on a backslash; for example, "icons\sword" calls
				// LoadSprite("sword", "icons").
				var iconName = icon.Split('\\');
				itemIcon.sprite = AssetManager.LoadSprite( iconName[1], iconName[0]);
			}
			
			itemName.text = Lang.inst.trans(vo.name);
        }
		itemNum.text = "x" + item.Num.ToString();
    }
}
