/// <summary>
/// Which run a state belongs to, so battle knows where to return.
/// </summary>
public enum EGameMode
{
    NormalGame,
    EndlessGame,
}
