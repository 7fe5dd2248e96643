/// <summary>
/// 系统模块接口
/// </summary>
public abstract class SystemModule
{
	public abstract bool Initialize();
	public abstract void Dispose();
	/// <summary>
	/// startInfo arrives as a plain object, so each module interprets its own start data.
	/// </summary>
	public abstract void Start(object startInfo);
	public abstract void Update();
	public abstract void OnGUI();
}
