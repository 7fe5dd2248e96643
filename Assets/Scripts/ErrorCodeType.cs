/// <summary>
/// Server status of the magic and item replies; 10000 is success.
/// </summary>
public enum ErrorCodeType
{
    StatusOK = 10000,
}
