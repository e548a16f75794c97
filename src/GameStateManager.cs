using System.Collections.Generic;

/// <summary>
/// Holds the current state and the stack of states that a run pushes before going into battle.
/// </summary>
public class GameStateManager : SingletonNoMono<GameStateManager>
{
    private readonly Stack<GameState> mStack = new Stack<GameState>();

    #region - Methods -

    public GameState CurrentGS { get; private set; }

    public void SwitchGS(GameState gs)
    {
        this.CurrentGS?.ExitGS();
        this.CurrentGS = gs;
        gs.SwitchGS();
    }

    public void PushSwitchGS(GameState gs)
    {
        this.mStack.Push(this.CurrentGS);
        this.SwitchGS(gs);
    }

    public void PopSwitchGS()
    {
        this.SwitchGS(this.mStack.Pop());
    }

    #endregion
}
