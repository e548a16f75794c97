/// <summary>
/// The one instance of a plain (non-behaviour) class, made on first use.
/// </summary>
public class SingletonNoMono<T> where T : class, new()
{
    private static T mInstance;

    #region - Methods -

    public static T Instance
    {
        get
        {
            return mInstance ?? (mInstance = new T());
        }
    }

    #endregion
}
