using System.Collections.Generic;

/// <summary>
/// Keeps the roles in play in a list the game fills; ClearRole empties it.
/// </summary>
public class RoleService : SingletonNoMono<RoleService>
{
    public List<ObjectBase> mRoles = new List<ObjectBase>();

    #region - Methods -

    public void ClearRole()
    {
        this.mRoles.Clear();
    }

    #endregion
}
