/// <summary>
/// The endless run, the state that GSB2E pops back to.
/// </summary>
public class GSEndless : GameState
{
    #region - Constructor -

    public GSEndless()
    {
        mGameMode = EGameMode.EndlessGame;
        mGameState = EGameState.GSEndless;
    }

    #endregion
}
