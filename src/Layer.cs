/// <summary>Render layers of scene objects.</summary>
public enum Layer
{
    Playre = 8,
}
