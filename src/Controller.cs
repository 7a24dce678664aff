using Client.Area.Handler;
using Pomelo.DotNetClient;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The local player's control buttons, one per ControlType (Left to QuickRight). The current control
/// lights its buttons. The third skill's level opens the down button at 1 and the quick buttons at
/// 2 (CutCD at 3). A new control from the joystick plays on the local player and goes to the server.
/// </summary>
public class Controller : MonoBehaviour
{
    public static Controller inst;
    public Image[] btns;
    ControlBtnType[] states;
    public bool CutCD;
    uint ctrl;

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

    /// <summary>A control that differs from the held one plays on the local player and is sent.</summary>
    public void SetControl(uint ctrl)
    {
        BattlePlayer me = GameData.inst.me;
        if (me == null || ctrl == this.ctrl)
        {
            return;
        }
        me.Play(ctrl);
        Service.inst.request(Route.CONTROL, new control { Control = ctrl }, null);
    }

    /// <summary>ctrl holds bit n for ControlType n.</summary>
    public void SwitchControl(uint ctrl)
    {
        this.ctrl = ctrl;
        Show();
    }

    void SetQuick(ControlBtnType state)
    {
        states[(int)ControlType.QuickLeft] = states[(int)ControlType.QuickRight] = state;
        Show();
    }

    /// <summary>Closed buttons are hidden; a pressed one is opaque, an idle one half.</summary>
    void Show()
    {
        for (int i = 0; i < btns.Length; ++i)
        {
            btns[i].gameObject.SetActive(states[i] != ControlBtnType.NOT_OPEN);
            Color c = btns[i].color;
            c.a = ((ctrl >> i) & 1) != 0 ? 1f : 0.5f;
            btns[i].color = c;
        }
    }
}
