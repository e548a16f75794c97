using UnityEngine;

/// <summary>
/// The behaviour the engine starts: opens the game on the normal run and runs the states' coroutines.
/// </summary>
public class GameInterface : MonoBehaviour
{
    #region - Methods -

    public static GameInterface Instance { get; private set; }

    private void Awake()
    {
        Instance = this;
    }

    private void Start()
    {
        GameStateManager.Instance.SwitchGS(new GSGame());
    }

    public void DoCoroutine(MonoCoroutine coroutine, ParamTable pt)
    {
        this.StartCoroutine(coroutine(pt));
    }

    #endregion
}
