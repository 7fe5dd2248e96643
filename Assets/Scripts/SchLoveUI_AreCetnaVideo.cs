/*
 * Battle log tab of the arena. Init requests page 1 of the log, EventInit rebuilds one row per log
 * entry from the reply, and LookBattle opens a playback.
 */
using System;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_AreCetnaVideo : MonoBehaviour
{
    public Transform Group;
    
    public SchLoveUI_Arena_VCetideoPerfab Perfab;
    
    [HideInInspector] public int currentRank;
    
    [HideInInspector] public int changeRank;
    
    [HideInInspector] public bool isMineAtt = true;

    public void Init()
    {
        NetSender.Instance.RequestArenaBattleLog(1);
        SchLoveUIWinCetdowMgr.showWaiting();
    }

    public void EventInit(GS2C_Arena_Battle_Log_Res res)
    {
        SchLoveUIWinCetdowMgr.hideWaiting();
        // Unity defers Destroy to the end of the frame, so the children stay in place and indexing
        // up to childCount still reaches each one.
        for (int i = 0; i < Group.childCount; i++)
        {
            GameObject.Destroy(Group.GetChild(i).gameObject);
        }

        for (int j = 0; j < res.battleLog.Count; j++)
        {
            SchLoveUI_Arena_VCetideoPerfab Perfab2 = GameObject.Instantiate(Perfab) as SchLoveUI_Arena_VCetideoPerfab;
            Perfab2.Init(res.battleLog[j], this);
            Perfab2.transform.SetParent(Group, false);
        }
    }

    public void LookBattle(GS2C_Arena_Battle_Playback_Res res)
    {
        SchLoveUIWinCetdowMgr.open<SchLoveUI_BatCettleNew>((System.Action<SchLoveUI_BatCettleNew>)delegate(SchLoveUI_BatCettleNew battle)
        {
            // The rank fields and attacker flag are passed as they stand when the playback reply
            // arrives.
            battle.LookVideo(res.battleRes, currentRank, changeRank, isMineAtt);
        }, null);
    }
}
