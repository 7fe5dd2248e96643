/// <summary>
/// A girl's power-love task with her current count toward it and its status (1 ready to
/// receive).
/// </summary>
public class PowerLoveStruct
{
    public g_task_girl GTaskGirl;
    public int GirlAttrNum;
    public int Status;
}
