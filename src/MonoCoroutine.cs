using System.Collections;

/// <summary>
/// A routine that GameInterface runs as a coroutine, handed its parameters.
/// </summary>
public delegate IEnumerator MonoCoroutine(ParamTable pt);
