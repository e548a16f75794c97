/*
 * Normal-mode transition state. On activation it waits 1.4 seconds in a coroutine, clears the
 * role, the game scene and the environment, then calls PopSwitchGS on the GameStateManager.
 */
using System.Collections;
using UnityEngine;

public class GSB2G : GameState
{
    #region - Constructor -

    public GSB2G()
    {
        mGameMode = EGameMode.NormalGame;
        mGameState = EGameState.GSB2G;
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
        // Unlike the other transition states, no screen effect is created here before the delay
        // starts.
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
      
        // Called only after the role, scene and environment have been cleared.
        GameStateManager.Instance.PopSwitchGS();
    }

    #endregion

    #endregion
}
