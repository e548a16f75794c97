using System.Collections.Generic;

/// <summary>
/// Keeps the scene's environment pieces in a list the game fills; ReleaseEnvironment empties it.
/// </summary>
public class EnvironmentManager : SingletonNoMono<EnvironmentManager>
{
    public List<ObjectBase> mPieces = new List<ObjectBase>();

    #region - Methods -

    public void ReleaseEnvironment()
    {
        this.mPieces.Clear();
    }

    #endregion
}
