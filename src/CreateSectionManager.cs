using System.Collections.Generic;

/// <summary>
/// Keeps the normal run's road pieces; HideSectionRoad hides them all and keeps them.
/// </summary>
public class CreateSectionManager : SingletonNoMono<CreateSectionManager>
{
    public List<RoadBase> mRoads = new List<RoadBase>();

    #region - Methods -

    public void HideSectionRoad()
    {
        foreach (RoadBase road in this.mRoads)
        {
            road.mVisible = false;
        }
    }

    #endregion
}
