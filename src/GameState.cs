/// <summary>
/// Base of the game's states; GameStateManager activates one when it becomes current and deactivates
/// it when another replaces it.
/// </summary>
public class GameState
{
    protected EGameMode mGameMode;
    protected EGameState mGameState;

    #region - Methods -

    public virtual void SwitchGS()
    {
        this.OnActivity();
    }

    public void ExitGS()
    {
        this.OnDeactivity();
    }

    protected virtual void OnActivity()
    {
    }

    protected virtual void OnDeactivity()
    {
    }

    #endregion
}
