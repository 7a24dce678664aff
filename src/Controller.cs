using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The local player's control buttons, one per ControlType (Left to QuickRight). The current control
/// lights its buttons. The third skill's level opens the down button at 1 and the quick buttons at
/// 2; a quick control puts both quick buttons into cooldown, 30% shorter from level 3 (CutCD).
/// </summary>
public class Controller : MonoBehaviour
{
    public static Controller inst;
    public Image[] btns;
    public float quickCD = 3f;
    ControlBtnType[] states;
    public bool CutCD;
    float cd;
    uint ctrl;
    const uint QUICK = (1 << (int)ControlType.QuickLeft) | (1 << (int)ControlType.QuickRight);

    void Awake()
    {
        inst = this;
        states = new ControlBtnType[(int)ControlType.Max];
        for (int i = 0; i < states.Length; ++i)
        {
            states[i] = ControlBtnType.OPEN;
        }
        states[(int)ControlType.Down] = ControlBtnType.NOT_OPEN;
        SetQuick(ControlBtnType.NOT_OPEN);
    }

    void OnDestroy()
    {
        if (inst == this)
        {
            inst = null;
        }
    }

    public bool IsShowDown
    {
        get { return states[(int)ControlType.Down] != ControlBtnType.NOT_OPEN; }
        set
        {
            states[(int)ControlType.Down] = value ? ControlBtnType.OPEN : ControlBtnType.NOT_OPEN;
            Show();
        }
    }

    /// <summary>Opening keeps a running cooldown; closing drops it.</summary>
    public bool IsShowQuick
    {
        get { return states[(int)ControlType.QuickLeft] != ControlBtnType.NOT_OPEN; }
        set
        {
            if (value != IsShowQuick)
            {
                SetQuick(value ? ControlBtnType.OPEN : ControlBtnType.NOT_OPEN);
            }
        }
    }

    /// <summary>The third skill's level is bits 6 to 8 of the level points.</summary>
    public void UpdateSkillLevelPoint(uint points)
    {
        uint lvl = (points >> 6) & 7;
        IsShowDown = lvl >= 1;
        IsShowQuick = lvl >= 2;
        CutCD = lvl >= 3;
    }

    /// <summary>ctrl holds bit n for ControlType n.</summary>
    public void SwichControl(uint ctrl)
    {
        bool quickStart = (ctrl & QUICK) != 0 && (this.ctrl & QUICK) == 0;
        this.ctrl = ctrl;
        if (quickStart && states[(int)ControlType.QuickLeft] == ControlBtnType.OPEN)
        {
            cd = CutCD ? quickCD * 0.7f : quickCD;
            SetQuick(ControlBtnType.CD);
        }
        Show();
    }

    void Update()
    {
        if (states[(int)ControlType.QuickLeft] == ControlBtnType.CD && (cd -= Time.deltaTime) <= 0)
        {
            SetQuick(ControlBtnType.OPEN);
        }
    }

    void SetQuick(ControlBtnType state)
    {
        states[(int)ControlType.QuickLeft] = states[(int)ControlType.QuickRight] = state;
        Show();
    }

    /// <summary>Closed buttons are hidden; a pressed one is opaque, an idle one half, a cooling one faint.</summary>
    void Show()
    {
        for (int i = 0; i < btns.Length; ++i)
        {
            btns[i].gameObject.SetActive(states[i] != ControlBtnType.NOT_OPEN);
            Color c = btns[i].color;
            c.a = states[i] == ControlBtnType.CD ? 0.2f : ((ctrl >> i) & 1) != 0 ? 1f : 0.5f;
            btns[i].color = c;
        }
    }
}
