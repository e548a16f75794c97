/*
 * Endless-mode transition state. On activation it plays screen effect 10004, waits 1.4 seconds in
 * a coroutine, clears the role, the game scene and the environment, then calls PopSwitchGS on the
 * GameStateManager.
 */
using System.Collections;
using UnityEngine;

public class GSB2E : GameState
{
    #region - Constructor -

    public GSB2E()
    {
        mGameMode = EGameMode.EndlessGame;
        mGameState = EGameState.GSB2E;
    }
    #endregion

    #region - Methods -

    public override void SwitchGS()
    {
        base.SwitchGS();
    }

    #region - State -

    protected override void OnActivity()
    {
        base.OnActivity();
        ScreenEffectManager.Instance.CreateScreenEffect(10004u);
        // The teardown runs in a coroutine, so OnActivity returns at once and the effect plays
        // during the delay before anything is cleared.
        GameInterface.Instance.DoCoroutine(new MonoCoroutine(this.SwitchBattle), null);
    }

    protected override void OnDeactivity()
    {
        base.OnDeactivity();
    }
    #endregion

    #region - Function -

    private IEnumerator SwitchBattle(ParamTable pt)
    {
        yield return new WaitForSeconds(1.4f);
        
        RoleService.Instance.ClearRole();
        // 清空场景
        CreateBattleSpaceManager.Instance.ExitGameScene();
        // 清管理器
        EnvironmentManager.Instance.ReleaseEnvironment();
        
        // The state change comes last, after every cleanup call has finished.
        GameStateManager.Instance.PopSwitchGS();
    }
    #endregion
    #endregion
}
