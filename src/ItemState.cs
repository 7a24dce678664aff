/// <summary>Life state of a scene item.</summary>
public enum ItemState
{
    None,
}
