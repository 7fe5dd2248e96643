using rennotia;
using UnityEngine;
using UnityEngine.EventSystems;
 using UnityEngine.UI; 

/// <summary>
/// Yes/no dialog. Subscribed handlers replace the default action, and either button hides the
/// dialog afterwards.
/// </summary>
public class SchLoveUI_DCetialog : MonoBehaviour
{
   private DialogType _MDialogType;
    /// <summary>
    /// Called when [ok event].
    /// </summary>
    [HideInInspector]
    public event OnOKEvent OkEvent;
    public delegate void OnOKEvent();
    /// <summary>
    /// Called when [cancel event].
    /// </summary>
    [HideInInspector]
    public event OnCancelEvent CancelEvent;
    public delegate void OnCancelEvent();

    /// <summary>
    /// Gets or sets the M dialog type.
    /// </summary>
    /// <value>
    /// The M dialog type.
    /// </value>
    public DialogType MDialogType
    {
        set
        {
            _MDialogType = value;
        }
    }

    /// <summary>
    /// Called when [click ok button].
    /// </summary>
    public void OnClickOkButton()
    {
        // ExitGame is the only built-in OK action. Any handler attached to OkEvent takes priority
        // over it, and the dialog type is then not checked.
        if (OkEvent != null)
        {
            OkEvent();
        }
        else
        {
            switch (_MDialogType)
            {
                case DialogType.ExitGame:
                    OnClickExitGame();
                    break;
                default:
                    break;
            }
        }

        // The dialog hides itself only after the handler returns, and its subscriptions stay in
        // place for the next time it is shown.
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Called when [click close].
    /// </summary>
    public void OnClickCancelButton()
    {
        if (CancelEvent != null)
        {
            CancelEvent();
        }
        gameObject.SetActive(false);
    }

  
    /// <summary>
    /// Called when [click exit game].
    /// </summary>
    private void OnClickExitGame()
    {
        Debug.Log("OnClickExitGame !!!!!!!");
        Singleton<Globals>.Instance.QuitGame();
    }

	public UIText DialogText;
	public Button OkButton;
	public Button CancelButton;
}
