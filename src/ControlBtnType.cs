/// <summary>
/// States a control button can take: unopened, open, cooling down or disabled.
/// </summary>
public enum ControlBtnType
{
    NONE = 0,
    NOT_OPEN = 1,
    OPEN = 2,
    CD = 3,
    DISABLE = 4
}
