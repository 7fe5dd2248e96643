/*
 * Runs the UI layers from one scene object, whose static methods forward to the instance stored in
 * Awake. Windows opened by name are kept per scene: _sceneStack and _windowStack grow and shrink
 * together, so the last window list belongs to the top scene. Windows opened by type go into the
 * static _mCurrentWindows list and are found by exact type. BlockPanel is shown while windows open
 * and hidden when a close finds none left. Windows fade in and out through alpha tweens and are
 * destroyed after fading, and opening or closing also hides or shows the town dormitory view.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class SchLoveUIWinCetdowMgr : MonoBehaviour
{
    /// <summary>
    /// Windows opened through open&lt;T&gt;; GetUIWindow searches it and close(MonoBehaviour)
    /// removes from it. It is static, so it is shared by every instance and Awake does not reset
    /// it.
    /// </summary>
    private static List<MonoBehaviour> _mCurrentWindows = new List<MonoBehaviour>();

    /// <summary>
    /// Switched on whenever a window opens; the close paths switch it off only when they find no
    /// window left.
    /// </summary>
    public GameObject BlockPanel;

    public Transform Scenes;
    /// <summary>
    /// Parent for every opened window, filled lazily by the UIWindows property.
    /// </summary>
    private static Transform _mUIWindows;

    // 加载界面
    public SchLoveUILoadinCetgManager Loading;

    //等待提示
    public GameObject Waiting;

    public SchLoveSingleDrCetopManager SingleDrop;

    public SchLoveUIDialoCetgManage MUIDialogManage;

    public SchLoveTipsMCetanager Tips;

    //跑马灯
    public SchLoveTrottingCetHorseLamp trottingHorseLamp;

    public GameObject Message;

    public AnimationCurve MessageCurve;

    public SchLoveResuCetltBox SchLoveResuCetltBox;

    public SchLoveUI_LeCetvelUp LevelUp;

    public SchLoveItemCetDesc itemDesc;

    public SchLoveResourceUpCetdateManager ResourceUpdate;

    // 第三方平台自己的Logo
    public SchLoveThirdPartyPCetlatformLogo MThirdPartyPlatformLogo;

    public GameObject Black;
    /// <summary>
    /// Set in Awake; every static method reads through it, so calling one before Awake throws a
    /// NullReferenceException.
    /// </summary>
    public static SchLoveUIWinCetdowMgr _inst;

    public enum ELoadingType
    {
        CONNECT_SERVER,
        ENTER_PORT,
        ENTER_COPY,
        ENTER_HOME
    }
    /// <summary>
    /// Pushed and popped together with _windowStack by _openScene and _closeScene, so index i of
    /// one matches index i of the other.
    /// </summary>
    private List<GameObject> _sceneStack = new List<GameObject>();
    private List<List<GameObject>> _windowStack = new List<List<GameObject>>();

    /// <summary>
    /// Searches by name again whenever the cache is null, which also holds after the cached object
    /// has been destroyed, since destroyed Unity objects compare equal to null.
    /// </summary>
    public static Transform UIWindows
    {
        get
        {
            if (_mUIWindows == null)
            {
                _mUIWindows = GameObject.Find("UIWindows").transform;

            }
            return _mUIWindows;
        }

        set { _mUIWindows = value; }
    }

    public GameObject WaitingEffect1;
    /// <summary>
    /// Looping spinner tween for the waiting view, built on the first _showWaiting and restarted or
    /// paused after that.
    /// </summary>
    DG.Tweening.Tweener tr;

    /// <summary>
    /// Lets the task, magazine and storage windows run their own close handlers first, then
    /// destroys every type-opened window at once with no fade. BlockPanel and the per-scene window
    /// stacks are left as they are.
    /// </summary>
    public static void CloseAllWindows()
    {
        _inst.MUIDialogManage.HideDialog();
        hideDesc();

        var ui_task = GetUIWindow<SchLoveUI_CetTask>();
        if (ui_task != null)
        {
            ui_task.OnClose_Switch();
        }

        var ui_magazine = GetUIWindow<SchLoveUI_MaCetgazine>();
        if (ui_magazine != null)
        {
            ui_magazine.OnClose_Switch();
        }

        var ui_storage = GetUIWindow<SchLoveUI_SCettage>();
        if (ui_storage != null)
        {
            ui_storage.OnClose_Swtich();
        }

        foreach (var window in _mCurrentWindows)
        {
            // Skips entries whose objects were already destroyed elsewhere.
            if (window != null)
            {
                Destroy(window.gameObject);
            }
        }

        _mCurrentWindows.Clear();
        Singleton<Globals>.Instance.UISTown.CloseDormitory();
    }

    /// <summary>
    /// Destroys every scene and clears both stacks, but objects listed in _mCurrentWindows are only
    /// dropped from the list, not destroyed.
    /// </summary>
    public static void Reset()
    {
        foreach (GameObject scene in _inst._sceneStack)
        {
            Destroy(scene);
        }
        _inst._sceneStack.Clear();
        _inst._windowStack.Clear();
        _mCurrentWindows.Clear();

        _inst.BlockPanel.SetActive(false);
        _inst.Message.gameObject.SetActive(false);
    }

    public static void openScene(string name)
    {
        _inst._openScene(name);
    }

    public static void closeScene()
    {
        _inst._closeScene();
    }

    public static void open(string name, object initParam = null)
    {
        _inst._open(name, initParam);
    }

    /// <summary>
    /// If a window of type T is already listed, only the action runs on it and nothing new is
    /// opened.
    /// </summary>
    public static void open<T>(Action<T> action = null, object initParam = null) where T : MonoBehaviour
    {
        _inst._open(action, initParam);
    }

    public static void ShowResultBox(ResultBoxParam param)
    {
        _inst.SchLoveResuCetltBox.OnOpen(param);
    }

    public static void ShowLevelUp()
    {
        _inst.LevelUp.ShowLevelUp();
    }

    public static void close()
    {
        _inst._close();
    }

    public static void close(MonoBehaviour br, bool ImmediatelyClose = false, bool IsCheckMainScene = true)
    {
        // A null window is ignored.
        if (br != null)
        {
            _inst._close(br, ImmediatelyClose, IsCheckMainScene);
        }
    }

    public static void closeAll()
    {
        _inst._closeAll();
    }

    public static void showTips(string name, bool isTranslate = false)
    {
        _inst._showTips(name,isTranslate);
    }

    public static void showErrorTips(string param, bool isTranslate = false)
    {
        _inst._showErrorTips(param,isTranslate);
    }

    public static void showLoading(string content = "", bool translate = true, Action del = null)
    {
        _inst._showLoading(content,translate);
        // The callback runs right after the loading view is asked to show, not when loading ends.
        if (del != null)
        {
            del();
        }
    }

    public static void HideLoading()
    {
        _inst._hideLoading();
    }

    public static void showWaiting()
    {
        _inst._showWaiting();
    }

    public static void hideWaiting()
    {
        _inst._hideWaiting();
    }

    public static void ShowReward(PlayerRewardData.PlayerRewardDataParam data)
    {
        _inst.SingleDrop.ShowReward(data);
    }

    public void CloseWindow()
    {
        close();
    }

    public static void showMessageBoxYN(Action<bool> callback, string content,string _textYes = "",string _textNo = "")
    {
        _inst.MUIDialogManage.ShowMessageBoxYN(callback, content, _textYes, _textNo);
    }

    public static void ShowGiveDialog(int itemId,int itemNum, Action<int, int> ok = null, Action cancel = null)
    {
        // The callbacks reach the dialog manager as cancel then ok, the reverse of this method's
        // parameter order.
        _inst.MUIDialogManage.ShowDialogInfo(itemId,itemNum,cancel,ok);
    }

    public static void ShowSellDialog(ItemSlotData itemData,  Action<ItemSlotData, int> ok = null, Action cancel = null)
    {
        _inst.MUIDialogManage.ShowSellDialog(itemData, cancel, ok);
    }

    public static void ShowBuyDialog(rennotia.Shop_Goods itemData,  Action<int> ok = null, Action cancel = null)
    {
        _inst.MUIDialogManage.ShowBuyDialog(itemData, cancel, ok);
    }

    public static void ShowRechargeChannel(CommodityData cdata)
    {
        _inst.MUIDialogManage.ShowRechargeChannel(cdata);
    }

    public static void showTrottingHorseLamp(string content)
    {
        _inst._showTrottingHorseLamp(content);
    }

    /// <summary>
    /// The default position is Vector3.zero.
    /// </summary>
    public static void showItemDesc(int itemId,Vector3 position = new Vector3())
    {
        _inst.itemDesc.Init(itemId,position);
    }

    public static void hideDesc()
    {
        _inst.itemDesc.HideDesc();
    }

    public static void showPlatformLogo(Action action)
    {
        _inst.MThirdPartyPlatformLogo.ShowPlatformLogo(action);
    }

    /// <summary>
    /// If more than one instance wakes, the last one becomes _inst.
    /// </summary>
    private void Awake()
    {
        _inst = this;

        BlockPanel.SetActive(false);
    }

    /// <summary>
    /// Returns null when no scene is open.
    /// </summary>
    private GameObject getTopScene()
    {
        return _sceneStack.Count == 0 ? null : _sceneStack[_sceneStack.Count - 1];
    }

    private List<GameObject> getCurrentWindowStack()
    {
        return _windowStack.Count == 0 ? null : _windowStack[_windowStack.Count - 1];
    }

    /// <summary>
    /// Needs at least one open scene, since getCurrentWindowStack returns null when _windowStack is
    /// empty.
    /// </summary>
    private GameObject getTopWindow()
    {
        List<GameObject> windowStack = getCurrentWindowStack();
        return windowStack.Count == 0 ? null : windowStack[windowStack.Count - 1];
    }

    /// <summary>
    /// The current top scene is only hidden and stays on the stack. The new scene is a copy of the
    /// child of Scenes with this name, or else of the prefab at Resources "Scenes/"+name. It starts
    /// with an empty window list, so BlockPanel goes off. For example, with stack [Home], opening
    /// "Port" hides Home and gives scene stack [Home, Port] and window stacks [Home's list, empty].
    /// </summary>
    private void _openScene(string name)
    {
        if (getTopScene() != null)
        {
            getTopScene().SetActive(false);
        }

        // Only the copy is shown and stacked; the template child stays where it is.
        Transform t = Scenes.Find(name);
        if (t != null)
        {
            GameObject scene = Instantiate(t.gameObject);
            scene.transform.SetParent(Scenes, false);
            scene.SetActive(true);
            // Drawn last among the Scenes children, so it renders over the scenes hidden below it.
            scene.transform.SetAsLastSibling();
            _sceneStack.Add(scene);
            _windowStack.Add(new List<GameObject>());
            BlockPanel.SetActive(false);
        }
        else
        {
            GameObject scenePrefab = Resources.Load("Scenes/" + name) as GameObject;
            if (scenePrefab == null)
            {
                Debug.LogError("Can't find " + name + " under SchLoveUIWinCetdowMgr's ScenePrefabs.");
            }
            GameObject scene = Instantiate(scenePrefab.gameObject);
            scene.transform.SetParent(Scenes, false);
            scene.SetActive(true);
            scene.transform.SetAsLastSibling();
            _sceneStack.Add(scene);
            _windowStack.Add(new List<GameObject>());
            BlockPanel.SetActive(false);
        }
    }

    private void _closeScene()
    {
        GameObject scene = getTopScene();
        if (scene == null)
            return;

        // Both stacks are popped before the lookups below, so getTopScene and getTopWindow now
        // refer to the scene underneath.
        _windowStack.RemoveAt(_windowStack.Count - 1);
        _sceneStack.RemoveAt(_sceneStack.Count - 1);
        Destroy(scene); // 关闭当前Scene(正在运行的)
        getTopScene().SetActive(true); // 重新激活隐藏的上一个Scene

        GameObject topWindow = getTopWindow();
        if (topWindow != null)
        {
            topWindow.SendMessage("OnForeground", SendMessageOptions.DontRequireReceiver);
            // The scene underneath still has open windows, so the panel stays up over them.
            BlockPanel.SetActive(true); // 大概是遮罩整个场景，防止点击到以后的东西
        }
        else
        {
            BlockPanel.SetActive(false);
        }
    }

    /// <summary>
    /// The new window gets OnOpen before the window under it gets OnBackground, and it is pushed
    /// only afterwards, so during OnOpen getTopWindow still returns the previous window. It then
    /// fades from alpha 0 to 1 over 0.15 s.
    /// </summary>
    private void _open(string name, object initParam)
    {
        BlockPanel.SetActive(true);

        GameObject windowPrefab = SchLovePoolMCetanager.inst.getUIWindow(name);
        if (windowPrefab == null)
        {
            Debug.LogError("Can't find " + name + " under SchLoveUIWinCetdowMgr's WindowPrefabs.");
        }
        GameObject window = Instantiate(windowPrefab.gameObject);
        if (UIWindows == null)
        {
            UIWindows = getTopScene().transform.Find("UIWindows");
        }
        window.transform.SetParent(UIWindows, false);
        window.SetActive(true);
        window.transform.SetAsLastSibling();
        // DontRequireReceiver lets windows without an OnOpen method open without an error.
        window.SendMessage("OnOpen", initParam, SendMessageOptions.DontRequireReceiver);

        GameObject topWindow = getTopWindow();
        if (topWindow != null)
        {
            topWindow.SendMessage("OnBackground", SendMessageOptions.DontRequireReceiver);
        }

        getCurrentWindowStack().Add(window);
        // The CanvasGroup is added first when missing, ahead of the group-alpha tween.
        if (window.GetComponent<CanvasGroup>() == null)
        {
            window.AddComponent<CanvasGroup>();
        }
        UITween.begin(window, new UITweenGroupAlpha() { duration = 0.15f, from = 0f, to = 1f });

        // Index 0 is the bottom scene's list, not the current one. With two scenes open, a window
        // opened in the second scene leaves _windowStack[0] unchanged, so the dormitory is hidden
        // only if the first scene already has windows.
        if (_windowStack[0].Count > 0 && Singleton<Globals>.Instance.UISTown.MUIDormitory != null)
        {
            Singleton<Globals>.Instance.UISTown.HideUIDormitoy();
        }
    }

    /// <summary>
    /// The prefab is looked up by T's class name. The window goes into _mCurrentWindows and never
    /// onto a scene's window stack, so only close(MonoBehaviour) closes it. It fades from alpha 0.5
    /// to 1 over 0.3 s, and the dormitory is hidden whenever it exists.
    /// </summary>
    private void _open<T>(Action<T> action, object initParam) where T : MonoBehaviour
    {
        T t = GetUIWindow<T>();
        if (t != null)
        {
            if (action != null)
            {
                action(t);
            }
            return;
        }

        BlockPanel.SetActive(true);

        GameObject windowPrefab = SchLovePoolMCetanager.inst.getUIWindow(typeof (T).Name);
        if (windowPrefab == null)
        {
            Debug.LogError("Can't find " + typeof (T).Name + " under SchLoveUIWinCetdowMgr's WindowPrefabs.");
        }
        GameObject window = Instantiate(windowPrefab);

        if (UIWindows == null)
        {
            UIWindows = getTopScene().transform.Find("UIWindows");
        }

        // Instantiate appends "(Clone)" to the name, so the prefab name is restored here; t2.name
        // below, used as the sound key, therefore equals the prefab name.
        window.name = windowPrefab.name;
        window.transform.SetParent(UIWindows, false);
        window.gameObject.SetActive(true);
        window.transform.SetAsLastSibling();
        window.SendMessage("OnOpen", initParam, SendMessageOptions.DontRequireReceiver);

        // The action runs after OnOpen and is skipped when the instance has no T component.
        T t2 = window.GetComponent<T>();
        if (t2 != null && action != null)
        {
            action(t2);
        }
        _mCurrentWindows.Add(t2);
        // The action may have closed the last listed window, which hides the block panel.
        BlockPanel.SetActive(true);
        Debug.LogError("Load Success ！！！！" + t2.name);
        if (window.GetComponent<CanvasGroup>() == null)
        {
            window.AddComponent<CanvasGroup>();
        }

        UITween.begin(window, new UITweenGroupAlpha() { duration = 0.3f, from = 0.5f, to = 1f });

        Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(t2.name);

        if (Singleton<Globals>.Instance.UISTown.MUIDormitory != null)
        {
            Singleton<Globals>.Instance.UISTown.HideUIDormitoy();
        }
    }

    /// <summary>
    /// Matches exact runtime type, so a subclass instance is not found through its base type, and
    /// the first match in opening order wins.
    /// </summary>
    public static T GetUIWindow<T>() where T : MonoBehaviour
    {
        Type type = typeof(T);
        foreach (MonoBehaviour window in _mCurrentWindows)
        {
            if (window.GetType() == type)
            {
                return (T)window;
            }
        }
        return null;
    }

    /// <summary>
    /// Acts only on a type window that is already listed. The alpha tween from 0 to 1 is started
    /// whether visable is true or false, the dormitory is hidden when it finishes, and the scene
    /// sound plays only when showing.
    /// </summary>
    public static void SetActive<T>(bool visable = true, Action<T> action = null) where T : MonoBehaviour
    {
        T t = GetUIWindow<T>();
        if (t != null)
        {
            t.gameObject.SetActive(visable);
            if (action != null)
            {
                action(t);
            }

            if (t.gameObject.GetComponent<CanvasGroup>() == null)
            {
                t.gameObject.AddComponent<CanvasGroup>();
            }
            UITween.begin(t.gameObject, new UITweenGroupAlpha() { duration = 0.15f, from = 0f, to = 1f, cbFinished = () =>
            {
                if (Singleton<Globals>.Instance.UISTown.MUIDormitory != null)
                {
                    Singleton<Globals>.Instance.UISTown.HideUIDormitoy();
                }
            } });

            if (visable)
            {
                Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(t.name);
            }

            Singleton<Globals>.Instance.MTeachManager.RefreshAllTeach();
        }
    }

    private static void mt<T>() where T : MonoBehaviour
    {
        if (Singleton<Globals>.Instance.UISTown.MUIDormitory != null)
        {
            Singleton<Globals>.Instance.UISTown.HideUIDormitoy();
        }
    }
    /// <summary>
    /// The window leaves _mCurrentWindows at once, so during its fade GetUIWindow no longer finds
    /// it and open&lt;T&gt; would create a fresh one. Either path destroys it and then refreshes
    /// the teach hints; the fade runs from alpha 1 to 0 over 0.3 s.
    /// </summary>
    private void _close(MonoBehaviour window, bool ImmediatelyClose,bool IsCheckMainScene = true)
    {
        _mCurrentWindows.Remove(window);
        List<GameObject> nameStack = getCurrentWindowStack();
        // For example, closing the only type window while the current scene's stack is empty hides
        // BlockPanel, but one open name window keeps it shown.
        if (_mCurrentWindows.Count <= 0 && (nameStack == null || nameStack.Count == 0))
        {
            BlockPanel.SetActive(false);
        }
        if (IsCheckMainScene == true && Singleton<Globals>.Instance.UISTown.MUIDormitory != null && _mCurrentWindows.Count <= 0)
        {
            // Shown only when no type window remains, with HideLoading passed as the dormitory's
            // callback.
            Singleton<Globals>.Instance.UISTown.ShowUIDormitoy(() => { HideLoading(); });
        }
       
        if (ImmediatelyClose)
        {
            Destroy(window.gameObject);
            Singleton<Globals>.Instance.MTeachManager.RefreshAllTeach();
        }
        else
        {
            UITween.begin(window.gameObject, new UITweenGroupAlpha()
            {
                duration = 0.3f,
                from = 1f,
                to = 0f,
                cbFinished = () =>
                {
                    Destroy(window.gameObject);
                    Singleton<Globals>.Instance.MTeachManager.RefreshAllTeach();
                }
            });
        }
    }

    /// <summary>
    /// Closes only the current scene's top name window. Its fade from alpha 1 to 0 lasts 0.15 s,
    /// then it is destroyed. If the bottom scene's list is empty, the dormitory is shown when no
    /// type window remains, or else loading is hidden at once. BlockPanel goes off when no name
    /// window is left, whether or not type windows are still open.
    /// </summary>
    private void _close()
    {        
        GameObject top = getTopWindow();

        if (top == null)
            return;

        // Popped before the fade starts, so getTopWindow below already sees the window beneath it.
        getCurrentWindowStack().RemoveAt(getCurrentWindowStack().Count - 1);

        if (_windowStack[0].Count <= 0 && Singleton<Globals>.Instance.UISTown.MUIDormitory != null)
        {
            if (_mCurrentWindows.Count <= 0)
            {
                Singleton<Globals>.Instance.UISTown.ShowUIDormitoy(() => { HideLoading(); });
            }
            else
            {
                HideLoading();
            }
        }

        UITween.begin(top, new UITweenGroupAlpha() { duration = 0.15f, from = 1f, to = 0f, cbFinished = () =>
        {
            Destroy(top); // 删除当前窗口
        } });

        GameObject topWindow = getTopWindow();
        if (topWindow != null)
        {
            topWindow.SendMessage("OnForeground", SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            BlockPanel.SetActive(false);
        }
    }

    /// <summary>
    /// Destroys the current scene's windows at once, with no fade and no OnForeground; type windows
    /// are not touched.
    /// </summary>
    private void _closeAll()
    {
        foreach (GameObject window in getCurrentWindowStack())
        {
            GameObject.Destroy(window);
        }

        getCurrentWindowStack().Clear();

        BlockPanel.SetActive(false);
    }

    /// <summary>
    /// Plays the error sound and makes sure the tip object is active. With isTranslate true, param
    /// is treated as an error code and its text is looked up; both branches pass false as Show's
    /// second argument.
    /// </summary>
    private void _showErrorTips(string param, bool isTranslate)
    {
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundError");
        if (Tips.SchLoveErroCetrTips.gameObject.activeSelf == false)
        {
            Tips.SchLoveErroCetrTips.gameObject.SetActive(true);
        }
        if (isTranslate)
        {
            Tips.SchLoveErroCetrTips.Show(Localization.findErrorCode(param), !isTranslate);
        }
        else
        {
            Tips.SchLoveErroCetrTips.Show(param, isTranslate);
        }
    }

    private void _showTrottingHorseLamp(string content)
    {
        trottingHorseLamp.ShowContent(content);
    }

    /// <summary>
    /// Same sound and tip object as _showErrorTips, but param goes through unchanged and
    /// isTranslate is passed as given.
    /// </summary>
    private void _showTips(string param, bool isTranslate)
    {
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundError");
        if (Tips.SchLoveErroCetrTips.gameObject.activeSelf == false)
        {
            Tips.SchLoveErroCetrTips.gameObject.SetActive(true);
        }

        Tips.SchLoveErroCetrTips.Show(param, isTranslate);
    }

    /// <summary>
    /// Shows Message with content formatted by args. The text scales from 1 to 1.4 over 0.3 s along
    /// MessageCurve, while the whole message waits out a delay of 3 and then fades from 1 to 0 over
    /// 0.5 s before being deactivated.
    /// </summary>
    private void _showMessageBoxYN(string content, bool translate, params object[] args)
    {
        Message.gameObject.SetActive(true);
        UIText ui = Message.GetComponentInChildren<UIText>();
        ui.translate = translate;
        ui.format(content, args);
        UITween.begin(Message, new UITweenGroupAlpha() { delay = 3, duration = 0.5f, from = 1f, to = 0f, cbFinished = () => { Message.SetActive(false); } });
        UITween.begin(ui.gameObject, new UITweenScale() { duration = 0.3f, from = Vector3.one, to = 1.4f * Vector3.one, animationCurve = MessageCurve });
    }

    private void _showLoading(string content, bool translate)
    {
        Loading.ShowLoading();
    }

    private void _showWaiting()
    {
        Waiting.gameObject.SetActive(true);
        if (tr != null)
        {
            tr.Restart();
        }
        else
        {
            // Turns -360 degrees around z every 0.8 s. FastBeyond360 makes it a full turn rather
            // than none, and SetLoops(-1) repeats it without end at a linear pace.
            tr = _inst.WaitingEffect1.transform.DOLocalRotate(Vector3.back * 360f, 0.8f, RotateMode.FastBeyond360).SetLoops(-1).SetEase(Ease.Linear);
        }
    }

    private void _hideWaiting()
    {
        if (tr != null)
        {
            // Paused, not killed, so the next _showWaiting restarts the same tweener.
            tr.Pause();
        }
        Waiting.gameObject.SetActive(false);
    }
    /// <summary>
    /// The callback runs right after the loading view is asked to hide.
    /// </summary>
    public void _hideLoading(Action del = null)
    {
        Loading.HideLoading();
        if (del != null)
        {
            del();
        }
    }
}
