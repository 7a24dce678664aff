/*
 * A team member head widget. Awake instantiates the go prefab under itself, centres it with middle
 * anchors and a zero offset, and caches its HeadIcon. UpdateName and UpdateHeadIcon pass values
 * through, doing nothing when the text or icon is missing.
 */
using UnityEngine;

public class TeamHead : MonoBehaviour
{
    public GameObject go;
    private GameObject head;
    private HeadIcon headIcon;
    public UnityEngine.UI.Text userName;
    void Awake()
    {
        head = Instantiate(go);
        head.transform.SetParent(this.transform);
        head.transform.localScale = Vector3.one;
        headIcon = head.GetComponent<HeadIcon>();

        var rectTransform = head.GetComponent<RectTransform>();

        rectTransform.anchorMax = new Vector2(0.5f, 0.5f);
        rectTransform.anchorMin = new Vector2(0.5f, 0.5f);
        rectTransform.anchoredPosition = Vector2.zero;
    }

	void Update () 
	{

	}


    public void UpdateName(string uName)
    {
        if (userName != null)
            userName.text = uName;
    }

    public void UpdateHeadIcon(uint id)
    {
        if (headIcon)
        {   
            headIcon.UpdateIcon( id );
        }
    }
}
