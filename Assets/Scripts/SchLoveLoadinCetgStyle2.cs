/*
 * Restarts the DOTween animations of one randomly picked icon, and resets every icon when hidden.
 * Awake caches each icon's child DOTweenAnimation components under that icon's array index.
 * ShowStyle restarts every animation in the chosen group. HideStyle pauses all groups, puts every
 * icon back at local y 50 and z 0 with unit scale, then deactivates the object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SchLoveLoadinCetgStyle2 : MonoBehaviour
{
    public GameObject[] IconObj;
    Dictionary<int, DG.Tweening.DOTweenAnimation[]> dotween = new Dictionary<int, DG.Tweening.DOTweenAnimation[]>();

    private void Awake()
    {
        for (int i = 0; i < IconObj.Length; i++)
        {
            var theDot = IconObj[i].GetComponentsInChildren<DG.Tweening.DOTweenAnimation>();
            dotween.Add(i, theDot);
        }

    }

    public void ShowStyle()
    {
        if (dotween.Count == 0)
            return;
        int count = dotween.Count;
        // The int overload of Range excludes the upper bound, so with 3 icons the index is 0, 1 or
        // 2, always an existing key.
        int index = UnityEngine.Random.Range(0, count);
        if (dotween.ContainsKey(index))
        {
            for (int i = 0; i < dotween[index].Length; i++)
            {
                dotween[index][i].DORestart();
            }
        }
    }

    public void HideStyle()
    {
        foreach (var item in dotween)
        {
            for (int i = 0; i < item.Value.Length; i++)
            {
                item.Value[i].DOPause();
            }
        }
        for (int i = 0; i < IconObj.Length; i++)
        {
            IconObj[i].transform.localPosition = new Vector3(IconObj[i].transform.localPosition.x, 50, 0);
            IconObj[i].transform.localScale = Vector3.one;
        }
        gameObject.SetActive(false);
    }
}
