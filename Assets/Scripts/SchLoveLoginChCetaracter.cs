/*
 * Stages the login-screen character and shows or hides a dialog tip from its animator state.
 * LoadCharacter stores the login UI and places the camera, TaiZi and the character at fixed
 * transforms. It then builds the character from config 9999 and opens the pre-login background.
 * The animator is cached only in the build callback, so CharacterDialog and Update do nothing
 * until that callback has run.
 */
using UnityEngine;

public class SchLoveLoginChCetaracter : MonoBehaviour
{
    public SchLoveCharacterCuCetstomizeOne2 MCharacterCustomizeOne;
    public GameObject TaiZi;
    Animator animator;
    SchLoveUI_LCetogin MUILogin;
    /// <summary>
    /// Makes the tip open once per entry into PreLogin1; it is reset to true when PreLogin2 is
    /// reached.
    /// </summary>
    bool isShow = true;

    public void LoadCharacter(SchLoveUI_LCetogin uiLogin)
    {
        MUILogin = uiLogin;
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = new Vector3(0f, -0.35f, 2.8f);
        TaiZi.transform.localPosition = new Vector3(0.24f, 0.355f, 0f);
        TaiZi.transform.localEulerAngles = new Vector3(270, 190, 270);
        TaiZi.transform.localScale = new Vector3(1.5f, 1.5f, 0.7f);

        MCharacterCustomizeOne.transform.localPosition = new Vector3(0.14f, 0.23f, -0.8f);
        MCharacterCustomizeOne.transform.localEulerAngles = new Vector3(4, -169f, 0);
        MCharacterCustomizeOne.generateCharacterFromConfig(9999, "General_Login", null, () => {

            animator = MCharacterCustomizeOne.getCharacterAnimator();
        });


        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UINoAtlas/PreLoginBG");
    }

    // 人物对话
    public void CharacterDialog()
    {
        if (animator != null)
        {
            // Update sets this back to 0 once PreLogin2 is the current state.
            animator.SetInteger("PreLoginIndex", 100);
        }
    }

    private void Update()
    {
        if (animator != null)
        {
            var info = animator.GetCurrentAnimatorStateInfo(0);
            if (info.shortNameHash == Animator.StringToHash("PreLogin2"))
            {
                animator.SetInteger("PreLoginIndex", 0);
            }
            else if (info.shortNameHash == Animator.StringToHash("PreLogin1") && isShow)
            {
                // 显示Tips
                MUILogin.ShowDialogTips(true);
                isShow = false;
            }
            // This check stands apart from the chain above, so while PreLogin2 is current both the
            // index reset and the tip hide run every frame.
            if (info.shortNameHash == Animator.StringToHash("PreLogin2"))
            {
                MUILogin.ShowDialogTips(false);
                isShow = true;
            }
        }
    }

}
