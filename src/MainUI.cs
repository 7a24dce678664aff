/*
 * Holds an inspector reference to a FloatTips; Awake does nothing.
 */
using UnityEngine;

public class MainUI : MonoBehaviour
{
    public FloatTips floattips;

    void Awake()
    {
    }
}
