using UnityEngine;

public static class Framefork
{
    /// <summary>
    /// Loads the asset at a path relative to a Resources folder, with no file extension.
    /// </summary>
    public static T Load<T>(string path) where T : Object
    {
        return Resources.Load<T>(path);
    }
}
