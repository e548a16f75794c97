/// <summary>
/// Pairs each action with a cancel action. Values 1 to 17 form the first group, and each cancel
/// value is its counterpart plus 100.
/// </summary>
public enum EIAPAction
{
    RebornPackage = 1,
    SprintPackage = 2,
    EnergyPackage = 3,
    GoldSmallPackage = 4,
    GoldBigPackage = 5,
    DiamondSmall = 6,
    DiamondMiddle = 7,
    DiamondBig = 8,
    RoleEDPackage = 9,
    RoleJBNPackage = 10,
    RoleJYDPackage = 11,
    PropPackage = 12,
    FinishPackage = 13,
    DragonPackage = 14,
    NewPackage = 15,
    LimitTimePackage = 16,
    PPPPackage = 17,
    
    /// <summary>
    /// The offset is fixed at 100. For example, DiamondSmall is 6 and DiamondSmallCancel is 106, so
    /// a new entry in the first group needs a cancel entry at its value plus 100.
    /// </summary>
    RebornPackageCancel = 101,
    SprintPackageCancel = 102,
    EnergyPackageCancel = 103,
    GoldSmallPackageCancel = 104,
    GoldBigPackageCancel = 105,
    DiamondSmallCancel = 106,
    DiamondMiddleCancel = 107,
    DiamondBigCancel = 108,
    RoleEDPackageCancel = 109,
    RoleJBNPackageCancel = 110,
    RoleJYDPackageCancel = 111,
    PropPackageCancel = 112,
    FinishPackageCancel = 113,
    DragonPackageCancel = 114,
    NewPackageCancel = 115,
    LimitTimePackageCancel = 116,
    PPPPackageCancel = 117,
}
