/*
 * Makes its Image follow the given GameObject each frame at a world offset of (0.35, -0.15, 0),
 * and hides the image while no target is set.
 */
using UnityEngine;

public class SchLoveUI_SpCeta_Sign : MonoBehaviour {

    private GameObject Go;
    public void Init(GameObject go)
    {
        Go = go;
    }

    void Update()
    {

        if (Go != null)
        {
            this.GetComponent<UnityEngine.UI.Image>().enabled=true;
            this.transform.position = Go.transform.position+new Vector3(0.35f,-0.15f,0);
        }
        else
        {
            this.GetComponent<UnityEngine.UI.Image>().enabled = false;
        }

    }
}
