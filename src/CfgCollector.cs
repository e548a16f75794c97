/// <summary>
/// Base for objects with configuration: LoadCfg calls the empty InternalLoadCfg hook, and OnDestroy
/// calls InternalClearCfg for subclasses to override.
/// </summary>
public abstract class CfgCollector : ObjectBase
{
    #region - Methods -

    protected CfgCollector()
    {
    }

    public void LoadCfg()
    {
        this.InternalLoadCfg();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Clearing runs only after the base OnDestroy has returned.
        this.InternalClearCfg();
    }

    protected virtual void InternalLoadCfg()
    {
    }

    protected virtual void InternalClearCfg()
    {
    }

    #endregion
}
