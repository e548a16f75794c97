/*
 * Takes each run into battle and back through the shared singletons, letting engine time pass with
 * MonoBehaviour.Step and checking state before and after. Each test makes GameInterface, which
 * opens on the normal run. The endless test then switches to the endless run. RunToBattleAndBack
 * seeds roles, pets, environment and a road piece in each run's list. It pushes the to-battle
 * state, exits the battle, and checks that the run saved before the push is current again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The singletons and the engine's clock are shared: no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each run into battle and back, through GameInterface and GameStateManager as the game joins them.
/// </summary>
public class GameStateTests
{
    #region - Methods -

    [Fact]
    public void NormalRunGoesToBattleAndBack()
    {
        MonoBehaviour.Create<GameInterface>();
        Assert.IsType<GSGame>(GameStateManager.Instance.CurrentGS);
        this.RunToBattleAndBack(new GSG2B(), CreateSectionManager.Instance.mRoads,
            CreateEndlessSectionManager.Instance.mRoads, typeof(GSB2G), new[] { 10004u });
    }

    [Fact]
    public void EndlessRunGoesToBattleAndBack()
    {
        MonoBehaviour.Create<GameInterface>();
        GameStateManager.Instance.SwitchGS(new GSEndless());
        this.RunToBattleAndBack(new GSE2B(), CreateEndlessSectionManager.Instance.mRoads,
            CreateSectionManager.Instance.mRoads, typeof(GSB2E), new[] { 10004u, 10004u });
    }

    private void RunToBattleAndBack(GameState toBattle, List<RoadBase> runRoad, List<RoadBase> otherRoad,
        Type backState, uint[] effectsBack)
    {
        GameStateManager manager = GameStateManager.Instance;
        GameState run = manager.CurrentGS;
        List<ObjectBase> roles = RoleService.Instance.mRoles;
        List<uint> effects = ScreenEffectManager.Instance.mEffects;
        // The effect list keeps ids from earlier tests, so it is emptied for the exact comparisons
        // below.
        effects.Clear();
        StaticRoad road = new StaticRoad();
        StaticRoad other = new StaticRoad();
        runRoad.Add(road);
        otherRoad.Add(other);
        roles.Add(new ObjectBase());
        PetService.Instance.mPets.Add(new ObjectBase());
        EnvironmentManager.Instance.mPieces.Add(new ObjectBase());

        manager.PushSwitchGS(toBattle);
        Assert.Equal(new[] { 10004u }, effects);
        // At 1.3 seconds the to-battle state is still current and the role is still there. After
        // 0.2 more (1.5 in all), roles, pets and environment must be empty, and only this run's
        // road is hidden.
        MonoBehaviour.Step(1.3f);
        Assert.Same(toBattle, manager.CurrentGS);
        Assert.Single(roles);
        MonoBehaviour.Step(0.2f);
        Assert.Empty(roles);
        Assert.Empty(PetService.Instance.mPets);
        Assert.Empty(EnvironmentManager.Instance.mPieces);
        Assert.False(road.mVisible);
        Assert.True(other.mVisible);

        // These fresh objects show that the way back also clears roles and battle-space objects.
        roles.Add(new ObjectBase());
        CreateBattleSpaceManager.Instance.mObjects.Add(new ObjectBase());
        Assert.IsType<GSBattle>(manager.CurrentGS).ExitBattle();
        Assert.IsType(backState, manager.CurrentGS);
        // The normal run expects the one id from the push, so the exit adds none; the endless run
        // expects a second copy from its exit.
        Assert.Equal(effectsBack, effects);
        MonoBehaviour.Step(1.5f);
        Assert.Empty(roles);
        Assert.Empty(CreateBattleSpaceManager.Instance.mObjects);
        // This is the same instance as before the push, so the state saved on the manager's stack
        // is current again.
        Assert.Same(run, manager.CurrentGS);
    }

    #endregion
}
