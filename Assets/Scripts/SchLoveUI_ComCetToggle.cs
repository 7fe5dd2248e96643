/*
 * Mirrors the assigned Toggle's on/off state onto gameObjet's active flag whenever the value
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;



[RequireComponent(typeof (Toggle))]
public class SchLoveUI_ComCetToggle : MonoBehaviour {


	public GameObject gameObjet;


    public Toggle toggle;

    void Awake()
    {

       toggle.onValueChanged.AddListener((arg0) => { gameObjet.SetActive(arg0); });

    }

}
