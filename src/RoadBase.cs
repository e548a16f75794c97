/// <summary>
/// A piece of road; a hidden piece stays in its section.
/// </summary>
public class RoadBase
{
    public bool mVisible = true;
}
