/*
 * Hides a set of objects one second after an affect starts, then reports completion. The
 * one-second wait runs as a coroutine on the camera controller, and the end delegate fires
 * afterwards.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AffectorDelayFade : SchLoveAffeCetctor
{
    public AffectorDelayFade()
    {   
    }

	public override void DoAffect(AffectorDelegate startDel, AffectorDelegate endDel, params object[] args)
	{
		base.DoAffect(startDel,endDel,args);

        Singleton<Globals>.Instance.MCameraController.StartCoroutine(DoCoroutineAffector());
	}

    protected IEnumerator DoCoroutineAffector()
    {
        yield return new WaitForSeconds(1);

        foreach (GameObject obj in _mGameObjectList)
        {
            obj.SetActiveRecursively(false);
        }

        // Emptying the list means a repeated run hides nothing unless objects are added again.
        _mGameObjectList.Clear();

        // The end delegate fires only after every listed object is hidden.
        _mEndDelegate(this);
    }
}
