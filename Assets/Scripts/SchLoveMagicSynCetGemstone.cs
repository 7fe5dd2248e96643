/*
 * Wraps the list of gemstone bag entries: InitMagicSynGemstone initializes each one. Both update
 * methods find the first entry whose MagicItemId matches and tell it to refresh its count; they do
 * nothing when no entry matches.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class SchLoveMagicSynCetGemstone : MonoBehaviour {
    public List<SchLoveUI_Magic_AdCetdMagicPerfab> GemstoneLst = new List<SchLoveUI_Magic_AdCetdMagicPerfab>();

	public void InitMagicSynGemstone() {
        foreach (SchLoveUI_Magic_AdCetdMagicPerfab magic in GemstoneLst) {
			magic.InitInfo ();
		}
	}
    public void UpdateMagicGemstone(int itemId){
        foreach (SchLoveUI_Magic_AdCetdMagicPerfab item in GemstoneLst){
            if (item.MagicItemId == itemId){
                item.UpdateNum();
                break;
            }
        }
    }

    public void UpdateAddMagicGemstone(int itemId){
        foreach (SchLoveUI_Magic_AdCetdMagicPerfab item in GemstoneLst){
            if (item.MagicItemId == itemId){
                item.UpdateAddNum();
                break;
            }
        }

    }
}
