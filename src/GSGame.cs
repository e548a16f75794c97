/// <summary>
/// The normal run: the state the game opens on and that GSB2G pops back to.
/// </summary>
public class GSGame : GameState
{
    #region - Constructor -

    public GSGame()
    {
        mGameMode = EGameMode.NormalGame;
        mGameState = EGameState.GSGame;
    }

    #endregion
}
