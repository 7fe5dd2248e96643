/*
 * Opens the help window with the id typed into input1.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
public class SchLoveTestCetHelp : MonoBehaviour {

    public InputField input1;
	void Start () 
    {
	    
	}
	
	void Update () 
    {
	    
	}
    public void OnClickTest()
    {
        List<string> textList = new List<string>();
        int target = 0;
        if (input1.text.Length > 0)
        {
            textList.Add(input1.text);
        }
        // Empty text leaves target at 0. Non-numeric text makes int.Parse throw, so the window
        // does not open.
        if (input1.text != string.Empty && input1.text != null)
        {
            target = int.Parse(input1.text);
        }

        SchLoveUIWinCetdowMgr.open<SchLoveUI_CetHelp>(null, target);
    }
}
