/// <summary>
/// Lazily creates one shared T per type through a nested static holder.
/// </summary>
public class Singleton<T> where T : new()
{
    private class SingletonCreator
    {
        internal static readonly T instance = new T();
    }

    public static T Get()
    {
        return SingletonCreator.instance;
    }
}
