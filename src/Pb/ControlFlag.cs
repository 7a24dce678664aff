namespace Pb
{
    /// <summary>Control bits of PRO_UserUpdate.control: bit n is ControlType n.</summary>
    public enum ControlFlag : uint
    {
        Left = 1 << (int)ControlType.Left,
        Right = 1 << (int)ControlType.Right,
        Up = 1 << (int)ControlType.Up,
        Down = 1 << (int)ControlType.Down,
    }
}
