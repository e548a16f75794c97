/// <summary>
/// Parameters handed to a MonoCoroutine; the states hand none.
/// </summary>
public class ParamTable
{
}
