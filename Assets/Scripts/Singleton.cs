/// <summary>
/// Lazily created single instance of T, made on first use of Instance.
/// </summary>
public class Singleton<T> where T : new()
{
    private static T sInstance;

    public static T Instance
    {
        get
        {
            if (sInstance == null)
            {
                sInstance = new T();
            }
            return sInstance;
        }
    }
}
