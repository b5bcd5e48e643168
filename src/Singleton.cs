/// <summary>
/// One instance per type, made when first asked for.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T instance;

    public static T Instance => instance ??= new T();
}
