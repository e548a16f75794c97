/// <summary>
/// The battle; keeps the mode of the run it came from so ExitBattle returns there.
/// </summary>
public class GSBattle : GameState
{
    #region - Constructor -

    public GSBattle(EGameMode gameMode)
    {
        mGameMode = gameMode;
        mGameState = EGameState.GSBattle;
    }

    #endregion

    #region - Methods -

    public void ExitBattle()
    {
        GameStateManager.Instance.SwitchGS(this.mGameMode == EGameMode.EndlessGame ? new GSB2E() : new GSB2G());
    }

    #endregion
}
