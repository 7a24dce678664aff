using UnityEngine;
using UnityEngine.UI;

/// <summary>The "+N" that floats over a player for a second when its score grows.</summary>
public class FloatBitmapNumber : MonoBehaviour
{
    public Text number;

    public void PlayAddScore(uint num)
    {
        number.text = "+" + num;
        number.gameObject.SetActive(true);
        CancelInvoke("HideNumber");
        Invoke("HideNumber", 1f);
    }

    void HideNumber()
    {
        number.gameObject.SetActive(false);
    }
}
