using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// The lobby's floating tip: the label shows the text (green when ok, red when not), rises a little
/// and hides itself after showTime seconds; a new message restarts it.
/// </summary>
public class FloatTips : MonoBehaviour
{
    public static FloatTips inst;

    public Text label;
    public float showTime = 2f;
    Tweener tweener;

    void Awake()
    {
        inst = this;
        label.gameObject.SetActive(false);
    }

    public void ShowMessage(string text, bool ok)
    {
        label.text = text;
        label.color = ok ? new Color(0.3f, 1, 0.3f, 1) : new Color(1, 0.3f, 0.3f, 1);
        label.gameObject.SetActive(true);
        label.transform.localPosition = Vector3.zero;
        if (tweener != null)
        {
            tweener.Kill();
        }
        tweener = label.transform.DOLocalMoveY(60, showTime);
        CancelInvoke("Hide");
        Invoke("Hide", showTime);
    }

    void Hide()
    {
        label.gameObject.SetActive(false);
    }
}
