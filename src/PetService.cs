using System.Collections.Generic;

/// <summary>
/// Keeps the pets in play in a list the game fills; ClearAllPets empties it.
/// </summary>
public class PetService : SingletonNoMono<PetService>
{
    public List<ObjectBase> mPets = new List<ObjectBase>();

    #region - Methods -

    public void ClearAllPets()
    {
        this.mPets.Clear();
    }

    #endregion
}
