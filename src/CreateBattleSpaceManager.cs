using System.Collections.Generic;

/// <summary>
/// Keeps the battle scene's objects in a list the game fills; ExitGameScene empties it.
/// </summary>
public class CreateBattleSpaceManager : SingletonNoMono<CreateBattleSpaceManager>
{
    public List<ObjectBase> mObjects = new List<ObjectBase>();

    #region - Methods -

    public void ExitGameScene()
    {
        this.mObjects.Clear();
    }

    #endregion
}
