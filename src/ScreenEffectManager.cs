using System.Collections.Generic;

/// <summary>
/// Lists the screen effects created, in order; drawing them is the engine's.
/// </summary>
public class ScreenEffectManager : SingletonNoMono<ScreenEffectManager>
{
    public List<uint> mEffects = new List<uint>();

    #region - Methods -

    public void CreateScreenEffect(uint id)
    {
        this.mEffects.Add(id);
    }

    #endregion
}
