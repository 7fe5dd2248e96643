using UnityEngine;

/// <summary>
/// 场景切换的发布者
/// </summary>
public class ScenePublisher : EventManager.Publisher {

	/// <summary>
	/// 场景切换的发布者的名字
	/// </summary>
	public static string NAME = "Scene";
	/// <summary>
	/// 表示,即将加载某个场景
	/// </summary>
	public static string EVENT_PREPARE_LOAD = "PrepareLoad";
	/// <summary>
	/// 表示正在加载某个场景
	/// </summary>
	public static string EVENT_LOADING = "Loading";
	/// <summary>
	/// 表示某个场景加载上场了
	/// </summary>
	public static string EVENT_LOADED = "Loaded";

	/// <summary>
	/// 设置名字
	/// </summary>
	public override string Name 
	{
		// Returns the static NAME, so reassigning NAME at runtime also changes the name this
		// publisher reports.
		get{
			return NAME;
		}
	}

	public void NotifyScenePrepareLoad (string levelName)
	{
		Notify (EVENT_PREPARE_LOAD, levelName);
	}

	/// <summary>
	/// Loading and loaded events also carry progress; prepare-load passes only the level name.
	/// </summary>
	public void NotifySceneLoading (string levelName, float progress)
	{
		Notify (EVENT_LOADING, levelName, progress);
	}

	public void NotifySceneLoaded (string levelName, float progress)
	{
		Notify (EVENT_LOADED, levelName, progress);
	}
}
