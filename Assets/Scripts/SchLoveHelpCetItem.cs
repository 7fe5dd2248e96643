/*
 * Fills one help entry: text of the form "title&content" is split into title and body, and text
 * without an ampersand shows under the placeholder title "No Title".
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveHelpCetItem : MonoBehaviour {

    public UIText title;
    public UIText content;
    // Use this for initialization
    void Start()
    {
    
    }

    // Update is called once per frame
    void Update()
    {

    }
   public void Init(string str)
    {
        gameObject.SetActive(true);
        if (str.Contains("&"))
        {
            // Only the first two parts are used, so "A&B&C" shows title "A" and content "B", and
            // "&B" gives an empty title.
            string[] ss = str.Split('&');
            title.text = ss[0];
            content.text = ss[1];

        }
        else
        {
            title.text = "No Title";
            content.text = str;

        }
   }
}
