/*
 * Shows the result popup for each BoxType and lists the rewards gathered in the player's shared
 * reward dictionary. OnOpen stores the ResultBoxParam, bounces in the "Detail" child and calls
 * Initial. Initial picks the header, background and sound by BoxType and fills two grids from the
 * rewards. Awake wires the full-screen block button to close the popup. Once the opening tween
 * ends, a click shrinks Detail, hides the box, clears the reward dictionary and both grids, then
 * runs the stored callback. The rewards must therefore be in the dictionary before OnOpen is
 * called.
 */
using UnityEngine;
using DG.Tweening;
using System;
using UnityEngine.UI;

public class SchLoveResuCetltBox : MonoBehaviour {

    public RawImage imageBackground;

    public Transform rewardGrid;
    public Transform goodsGrid1;

    public GameObject imageWorkComplete;
    public GameObject imageExploreWin;
    public GameObject imageExploreLose;
    public GameObject gameObjectTowerEnd;
    public GameObject gameObjectFloorEnd;
    public GameObject gameObjectPvPGetReward;


    public SchLoveRewardAnCetdCostItem prefab;
    public SchLoveUI_IteCetmPerfab itemPrefab;
    public GameObject scrollew;
    public GameObject nothingReward;

    public Button block;

    System.Action cb;
    BoxType _boxType;

    // 称号使用
    public UIText textRank;
    public UIText textNextFloor;

    // 自定義參數
    private ResultBoxParam _param;

    /// <summary>
    /// Guards closing, so a click during the opening animation, or a second click during the
    /// closing one, is ignored.
    /// </summary>
    private bool canOnClickClose = false;

    void Awake()
    {
        block.onClick.AddListener(delegate
        {
            if (!canOnClickClose)
                return;

            canOnClickClose = false;
            var detail = transform.Find("Detail");
            detail.DOScale(0f,0.5f).SetEase(Ease.InSine).OnComplete(() => 
            {
                this.gameObject.SetActive(false);
                // The shared reward dictionary is emptied only here, so rewards stay listed until
                // the box closes.
                Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.DicReward.Clear();
                ClearResult();
                // The callback runs last, after the box is hidden and cleared.
                cb();
            });
        });
    }

    public void OnOpen(ResultBoxParam param)
    {
        canOnClickClose = false;
        var detail = transform.Find("Detail");
        // Detail starts at zero scale and grows to 1 over 0.8 seconds. Closing becomes possible
        // only when this tween completes.
        detail.localScale = Vector3.zero;
        this.gameObject.SetActive(true);
        detail.DOScale(1f, 0.8f).SetEase(Ease.OutBounce).OnComplete(() =>
        {
            canOnClickClose = true;
        });

        this._param = param;
        this.cb = _param.callback;
        this._boxType = _param.type;

        Initial();
    }
    
    void Initial()
    {
        imageWorkComplete.SetActive(_boxType == BoxType.WORK);
        gameObjectTowerEnd.SetActive(_boxType == BoxType.TOWEREND);
        gameObjectFloorEnd.SetActive(_boxType == BoxType.FLOOREND);
        imageExploreWin.SetActive(_boxType == BoxType.EXPLOREWIN);
        imageExploreLose.SetActive(_boxType == BoxType.EXPLOREFAIL);
        gameObjectPvPGetReward.SetActive(_boxType == BoxType.PVPGetReward);

        // WORK gets its own background texture at full colour. Every other type uses the white
        // texture tinted black at 0.8 alpha. PvPGetReward and FLOOREND also print _param.Num, and
        // the default case plays a different sound.
        switch (_boxType)
        {
            case BoxType.WORK:
                Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");
                imageBackground.texture = Resources.Load("UIAtlas/BG-Nvshengsushe", typeof(Texture2D)) as Texture2D;
                imageBackground.color = new Color(1f, 1f, 1f, 1f);
                break;
            case BoxType.PVPGetReward:
                Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");
                imageBackground.texture = Resources.Load("UIAtlas/BG-White", typeof(Texture2D)) as Texture2D;
                imageBackground.color = new Color(0f, 0f, 0f, 0.8f);

                textRank.text = _param.Num + string.Empty;
                break;
            case BoxType.FLOOREND:
                Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");
                imageBackground.texture = Resources.Load("UIAtlas/BG-White", typeof(Texture2D)) as Texture2D;
                imageBackground.color = new Color(0f, 0f, 0f, 0.8f);

                textNextFloor.text = _param.Num + string.Empty;
                break;
            default:
                Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundUpgrade");

                imageBackground.texture = Resources.Load("UIAtlas/BG-White", typeof(Texture2D)) as Texture2D;
                imageBackground.color = new Color(0f, 0f, 0f, 0.8f);
                break;
        }


        bool none = true;
        // Type 901 entries become item cells in goodsGrid1 inside the scroll view, types 201 to
        // 215 are skipped, and every other type becomes a cell in rewardGrid.
        foreach (PlayerRewardData.PlayerRewardDataParam reward in Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.DicReward.Values)
        {
            if (reward.itemType.Equals(901))
            {
                scrollew.SetActive(true);

                var item = UnityEngine.Object.Instantiate(itemPrefab);
                item.gameObject.SetActive(true);
                item.Init(reward.itemId, reward.itemCount);

                goodsGrid1.gameObject.SetActive(true);
                item.transform.SetParent(goodsGrid1, false);
            }
            else if (reward.itemType >= 201 && reward.itemType <= 215)
            {
                continue;
            }
            else
            {
                var item = UnityEngine.Object.Instantiate(prefab);

                item.gameObject.SetActive(true);
                item.imageName = reward.itemType;
                item.textReward = reward.itemCount;

                item.transform.SetParent(rewardGrid, false);
                // Only rewardGrid cells clear none, and none decides whether the nothingReward
                // marker shows.
                none = false;
            }
        }
        nothingReward.SetActive(none);
    }

    private void ClearResult()
    {
        // Hides the scroll view and the item grid again and removes the cells through
        // HelpUtil.DelListInfo, so the next opening starts with empty grids.
        scrollew.SetActive(false);
        HelpUtil.DelListInfo(goodsGrid1);
        HelpUtil.DelListInfo(rewardGrid);
        goodsGrid1.gameObject.SetActive(false);
    }
}
