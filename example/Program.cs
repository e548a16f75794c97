// Plays the engine's part and the calls that the runs and the battle make, printing each switch.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// Create runs GameInterface's Awake and then Start, so the normal run is already current before
// the first battle.
MonoBehaviour.Create<GameInterface>();
Battle(new GSG2B(), CreateSectionManager.Instance.mRoads);
GameStateManager.Instance.SwitchGS(new GSEndless());
Battle(new GSE2B(), CreateEndlessSectionManager.Instance.mRoads);

// One road piece, role and pet are added so that Print shows what each transition clears or hides,
// before and after the frames step.
void Battle(GameState toBattle, List<RoadBase> roads)
{
    roads.Add(new StaticRoad());
    RoleService.Instance.mRoles.Add(new ObjectBase());
    PetService.Instance.mPets.Add(new ObjectBase());
    Print();
    GameStateManager.Instance.PushSwitchGS(toBattle);
    Frames();
    ((GSBattle)GameStateManager.Instance.CurrentGS).ExitBattle();
    Frames();
}

// Fifteen steps of 0.1 seconds move the engine clock on by about 1.5 seconds, resuming each
// coroutine whose wait has ended.
void Frames()
{
    Print();
    for (int i = 0; i < 15; i++)
    {
        MonoBehaviour.Step(0.1f);
    }
    Print();
}

void Print()
{
    // Hidden pieces stay in their lists, so visibility is counted across both runs' lists.
    int visible = CreateSectionManager.Instance.mRoads.Concat(CreateEndlessSectionManager.Instance.mRoads)
        .Count(road => road.mVisible);
    Console.WriteLine($"{GameStateManager.Instance.CurrentGS.GetType().Name}: roles {RoleService.Instance.mRoles.Count}, "
        + $"pets {PetService.Instance.mPets.Count}, visible road {visible}, effects {ScreenEffectManager.Instance.mEffects.Count}");
}
