/*
 * Endless-mode transition into battle. On activation it plays screen effect 10004, waits 1.4
 * seconds, clears the role and all pets, hides the endless section road and releases the
 * environment. It then switches to a new GSBattle built with this state's game mode.
 */
using System.Collections;
using UnityEngine;

public class GSE2B : GameState
{
    #region - Constructor -

    public GSE2B()
    {
        mGameMode = EGameMode.EndlessGame;
        mGameState = EGameState.GSE2B;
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
        // Running the delay as a coroutine keeps OnActivity from blocking while the effect plays.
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

        EnterBattleSpace();
    }

    private void EnterBattleSpace()
    {
        RoleService.Instance.ClearRole();
        PetService.Instance.ClearAllPets();
        CreateEndlessSectionManager.Instance.HideSectionRoad();
        EnvironmentManager.Instance.ReleaseEnvironment();
        // mGameMode is always EndlessGame here, set in the constructor, so the battle starts in
        // endless mode.
        GameStateManager.Instance.SwitchGS(new GSBattle(this.mGameMode));
    }

    #endregion

    #endregion
}
