/*
 * Drives the resource-update screen, which shows one of three panels at a time: a confirm dialog,
 * a tips panel or a progress bar. Each Show or Load method activates its own panel and hides the
 * other two. Button labels and message texts come from a fixed-text table loaded lazily on first
 * lookup and picked by the current language, using short keys such as "1" or "8". The confirm
 * button's listeners are replaced on each show, so only the latest callback runs, and the dialog
 * closes after it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveResourceUpCetdateManager : MonoBehaviour
{
    public GameObject UpdateDialog;
    public UIText UpdateDialogText;
    public Button UpdateDialogBtn;
    public UIText UpdateDialogBtnText;
    public Button CloseBtn;
    public UIText CloseBtnText;
    public Button CancelBtn;
    public UIText CancelBtnText;
    public GameObject UpdateProgress;
    public UIText UpdateProgressText;
    public Slider ProgressSlider;

    public GameObject UpdateTips;
    public UIText TipsText;
    public Button OkBtn;
    public UIText OkBtnText;
    static UnityEngine.Events.UnityAction mc;
    void Awake()
    {
        // Close quits the game while Cancel only hides the dialog; both labels use text key "2".
        CloseBtn.onClick.AddListener(() =>
           {
               Singleton<Globals>.Instance.QuitGame();
           });
        CancelBtn.onClick.AddListener(() =>
        {
            UpdateDialog.SetActive(false);
        });
        // These lookups are the first use of the fixed-text table when the component wakes, so the
        // table loads here.
        UpdateDialogBtnText.text = findfiexdText("1");
        CloseBtnText.text = findfiexdText("2");
        CancelBtnText.text = findfiexdText("2");
        OkBtnText.text = findfiexdText("1");
    }

    public void ShowUpdateDialog(System.Action action, string str)
    {
        UpdateTips.SetActive(false);
        UpdateProgress.SetActive(false);
        UpdateDialog.SetActive(true);
        // str is a text key, not the message itself.
        UpdateDialogText.text = findfiexdText(str);
        // Clearing first keeps callbacks from earlier shows from firing again on the same button.
        UpdateDialogBtn.onClick.RemoveAllListeners();
        UpdateDialogBtn.onClick.AddListener(() =>
        {
            if (action != null)
            {
                action();
            }
            UpdateDialog.SetActive(false);
        });
        // The update variant offers Close, which quits, and no Cancel; ShowEscDialog swaps the
        // two.
        CloseBtn.gameObject.SetActive(true);
        CancelBtn.gameObject.SetActive(false);
    }
    public void ShowEscDialog(System.Action action, string str)
    {
        UpdateTips.SetActive(false);
        UpdateProgress.SetActive(false);
        UpdateDialog.SetActive(true);
        UpdateDialogText.text = findfiexdText(str);
        UpdateDialogBtn.onClick.RemoveAllListeners();
        UpdateDialogBtn.onClick.AddListener(() =>
        {
            if (action != null)
            {
                action();
            }
            UpdateDialog.SetActive(false);
        });
        // In the escape variant, Cancel just hides the dialog instead of quitting.
        CloseBtn.gameObject.SetActive(false);
        CancelBtn.gameObject.SetActive(true);
    }

    public void ShowUpdateDialog(System.Action action, int resNum, int resTotalSize, bool isResetUpdate = false)
    {
        UpdateTips.SetActive(false);
        UpdateProgress.SetActive(false);
        UpdateDialog.SetActive(true);
        if (isResetUpdate)
        {
            // Key "5" is used for a reset update; the format gets the resource count and the size
            // text from getFormatSize.
            UpdateDialogText.text = string.Format(findfiexdText("5"), resNum, getFormatSize(resTotalSize));
        }
        else
        {
            string str = findfiexdText("3"); 
            // On a mobile data connection, key "4" replaces "3" as the prompt text.
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                str = findfiexdText("4");   //3G提醒
            }
            UpdateDialogText.text = string.Format(str, resNum, getFormatSize(resTotalSize));

        }
        UpdateDialogBtn.onClick.RemoveAllListeners();
        UpdateDialogBtn.onClick.AddListener(() =>
        {
            if (action != null)
            {
                action();
            }
            UpdateDialog.SetActive(false);
        });
        CloseBtn.gameObject.SetActive(true);
        CancelBtn.gameObject.SetActive(false);
    }
    /// <summary>
    /// type  0  不回调   没有ok按钮
    ///       1  回调    有ok按钮
    /// </summary>
    /// <param name="action"></param>
    /// <param name="tipsText"></param>
    /// <param name="type"></param>

    public void ShowUpdateTips(string tipsText, int type=0, System.Action action=null)
    {
        UpdateDialog.SetActive(false);
        UpdateProgress.SetActive(false);
        UpdateTips.SetActive(true);
        TipsText.text = tipsText;
        // Only type 1 shows OK; its listener runs the callback but leaves the tips panel open. For
        // any other type OK is hidden and action is ignored.
        if (type == 1)
        {
            OkBtn.gameObject.SetActive(true);
            OkBtn.onClick.RemoveAllListeners();
            OkBtn.onClick.AddListener(() =>
            {
                if(action != null)
                {
                    action();
                }
            });
        }
        else
        {
            OkBtn.gameObject.SetActive(false);
        }
    }
    public void HideUpdateTips()
    {
        UpdateTips.SetActive(false);
    }
    public void LoadUpdateProgress(int totalNum)
    {
        UpdateDialog.SetActive(false);
        UpdateTips.SetActive(false);
        UpdateProgress.SetActive(true);
        // Starts the label at 0 of totalNum, and the slider's maximum is set to totalNum so
        // finished counts map to it directly.
        UpdateProgressText.text = string.Format(findfiexdText("8"), 0, totalNum);
        ProgressSlider.maxValue = totalNum;
    }

    public void RefreshUpdateProgress(int finshNum)
    {
        // The total is read back from the slider maximum set in LoadUpdateProgress, so that call
        // must come first.
        UpdateProgressText.text = string.Format(findfiexdText("8"), finshNum, ProgressSlider.maxValue);
        // Unity's Slider clamps the value to its range, so a count above the total shows a full
        // bar.
        ProgressSlider.value = finshNum;
    }

    /// <summary>
    /// Turns a byte count into text with binary units: 512 gives "512 B", 1536 gives "1.50 KB", and
    /// 3,145,728 gives "3.00 MB".
    /// </summary>
    string getFormatSize(int totalSize)
    {
        if (totalSize < 1024)
        {
            return totalSize + " B";
        }
        else if (totalSize >= 1024 && totalSize < 1024 * 1024)
        {
            return (totalSize / 1024.0f).ToString("N2") + " KB";
        }
        else
        {
            return (totalSize / 1024.0f / 1024.0f).ToString("N2") + " MB";
        }
    }

    static private Dictionary<string, g_fixed_text> g_fixed_text_ = null;
    /// <summary>
    /// Lazy accessor: the first read loads the table, and later reads reuse the same dictionary.
    /// </summary>
    static private Dictionary<string, g_fixed_text> g_fixed_text
    {
        get
        {
            if (g_fixed_text_ == null)
            {
                loadFixedText();
            }

            return g_fixed_text_;
        }
    }
    static private void loadFixedText()
    {
        g_fixed_text_ = new Dictionary<string, g_fixed_text>();

        // Dictionary.Add throws on a duplicate id, and the field has already been assigned by
        // then, so the table would stay partly filled.
        foreach (g_fixed_text data in GameMgr.loadRecords("g_fixed_text"))
        {
            g_fixed_text_.Add(data.id, data);
        }
    }
    public static string findfiexdText(string key)
    {
        // A null or empty key returns the literal "NULL" without touching the table.
        if (key == null || key == string.Empty)
        {
            return "NULL";
        }
        else
        {
            // Reading through the property loads the table if needed, so the field read on the
            // next line is already filled.
            if (g_fixed_text.ContainsKey(key))
            {
                var temp = g_fixed_text_[key];
                // Only Chinese gets the chinese column; every other language gets english.
                if (Localization.lang == GameEnumManager.LanguageType.CHINESE)
                {
                    return temp.chinese;
                }
                else
                {
                    return temp.english;
                }

            }
            else
            {
                // A missing key shows a visible message, so key "9" yields Key "9" Not Found.
                return "Key \"" + key + "\" Not Found";
            }
        }
    }
}
