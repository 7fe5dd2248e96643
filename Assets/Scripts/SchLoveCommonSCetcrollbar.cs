using UnityEngine;
using UnityEngine.UI;

public class SchLoveCommonSCetcrollbar : MonoBehaviour {
	public Scrollbar scrollbar;
	
	// Update is called once per frame
	void Update () {
		// A size above 0.99 means the content fits in the view, so the bar is hidden; checked
		// every frame so it reappears once content grows.
		if (scrollbar.size > 0.99f) {
			scrollbar.gameObject.SetActive(false);
		} else {
			scrollbar.gameObject.SetActive(true);
		}
	}
	
}
