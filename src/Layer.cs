/// <summary>Render layers of scene objects.</summary>
public enum Layer
{
    Player = 8,
}
