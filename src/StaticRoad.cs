/// <summary>
/// A RoadBase with no added behaviour beyond a public parameterless constructor.
/// </summary>
public class StaticRoad : RoadBase
{
    #region - Constructor -

    public StaticRoad()
    {
    }

    #endregion
}
