/// <summary>
/// One member a game state.
/// </summary>
public enum EGameState
{
    GSGame,
    GSEndless,
    GSG2B,
    GSE2B,
    GSBattle,
    GSB2G,
    GSB2E,
}
