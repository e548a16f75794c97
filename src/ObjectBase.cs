/// <summary>
/// Base of the game's plain objects; Destroy runs the OnDestroy teardown that subclasses extend.
/// </summary>
public class ObjectBase
{
    #region - Methods -

    public void Destroy()
    {
        this.OnDestroy();
    }

    protected virtual void OnDestroy()
    {
    }

    #endregion
}
