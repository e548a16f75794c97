/*
 * Checks EIAPAction's pairing: each member below 100 needs a member with the same name plus
 * Cancel, whose value is 100 higher, and the total must be twice the purchase count.
 */
using System;
using Xunit;

/// <summary>
/// The purchase codes and their cancel codes.
/// </summary>
public class EIAPActionTests
{
    #region - Methods -

    [Fact]
    public void EveryCancelCodeIsItsPurchaseCodePlus100()
    {
        EIAPAction[] actions = Enum.GetValues<EIAPAction>();
        EIAPAction[] purchases = Array.FindAll(actions, action => (int)action < 100);
        foreach (EIAPAction purchase in purchases)
        {
            Assert.Equal((int)purchase + 100, (int)Enum.Parse<EIAPAction>(purchase + "Cancel"));
        }
        Assert.Equal(actions.Length, purchases.Length * 2);
    }

    #endregion
}
