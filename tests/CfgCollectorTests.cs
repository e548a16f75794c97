using System.Collections.Generic;
using Xunit;

/// <summary>
/// A config loader fills its table on LoadCfg and drops it when destroyed.
/// </summary>
public class CfgCollectorTests
{
    #region - Methods -

    [Fact]
    public void LoadFillsTheTableAndDestroyEmptiesIt()
    {
        TableCfg cfg = new TableCfg();
        cfg.LoadCfg();
        Assert.Single(cfg.mTable);
        cfg.Destroy();
        Assert.Empty(cfg.mTable);
    }

    private class TableCfg : CfgCollector
    {
        public List<int> mTable = new List<int>();

        protected override void InternalLoadCfg()
        {
            this.mTable.Add(1);
        }

        protected override void InternalClearCfg()
        {
            this.mTable.Clear();
        }
    }

    #endregion
}
