/*
 * Pot card. InitInfo chooses a locked, buyable, empty, growing, ready or wilted view from
 * PotBaseData, the room tables and the player's level. It runs again after each server update and
 * when the countdown ends. While the pot is growing, the timer moves the slider and writes the
 * remaining time back into the shared PotData. The buttons send pick or clear requests or open the
 * dormitory chooser, and the replies return through UpdateFlowerPotRes and UpdatePickInfo.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class SchLoveUI_Pot_FlowCeterPotPerfab : MonoBehaviour
{
    public Button PurchasedBtn;
    public Image PotBg;
    public Image NameBg;
    public UIText ApartmentName;
    public Image PotImage;
    public Image FlowerIcon;
    public GameObject FlowerObj;
    public TimeRefresh BloomTime;
    public UIText PickNum;
    public Slider BloomSlider;
    public Button SpeedUpBtn;
    public Button PickBtn;
    public Button DelBtn;
    public Button PotCanBuy;
    public GameObject PotLocked;
    public UIText UnLock;
    public SpriteDatabase IconData;
    public SpriteDatabase DataBase;

    private SchLoveUI_CetPot.PotBaseData mPotData;
    /// <summary>
    /// Kept so that re-initialising after a timer or a reply uses the same apartment.
    /// </summary>
    private int mApartmentId = 1;

    public SchLoveUI_CetPot.PotBaseData PotData
    {
        get
        {
            return mPotData;
        }
    }
    public void InitInfo(SchLoveUI_CetPot.PotBaseData potData , int apartmentId)
    {
        mPotData = potData;
        mApartmentId = apartmentId;
        // Hides the speed-up button, which only OnClickPurchasedBtn shows.
        Reset();
        if (potData != null)
        {
            // Every apartment with pot data needs an entry in PlayerRoomsInfoDic.
            var roomId = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[apartmentId].roomId;
            var gRoom = GameMgr.inst.g_room_k[apartmentId][roomId];
            ApartmentName.text = Localization.findLocText("5015") + apartmentId;
            NameBg.sprite = IconData.find("Name-" + gRoom.Room_Model);
            PotBg.sprite = IconData.find("BG-" + gRoom.Room_Model);
            PotImage.sprite = IconData.find("Pot-" + gRoom.Room_Model);
            if (potData.seedId > 0)
            {
                DelBtn.gameObject.SetActive(true);
                var gFlowerPot = GameMgr.inst.g_room_flowerpot_k[potData.seedId];
                // Picks still left give the growing or ready view. Otherwise the pot shows the
                // wilt icon.
                if (gFlowerPot.Max_Pick_Count > potData.nowPickCount)
                {
                    FlowerIcon.gameObject.SetActive(true);
                    if (potData.growLeftTime > 0)
                    {
                        PickBtn.gameObject.SetActive(false);
                        FlowerIcon.sprite = DataBase.find(gFlowerPot.Growth_Icon);
                        PickNum.text = (gFlowerPot.Max_Pick_Count - potData.nowPickCount).ToString();
                        BloomTime.setRefreshTimeLengthMilliseconds(potData.growLeftTime);
                        // ts / 60000 is divided before the cast to float. With Grow_Time 120 and
                        // FlowerSpeed 100 the divisor is 120, so a ts of 3,600,000 gives 60 and
                        // the slider shows 0.5.
                        BloomTime.TimerAction += ts => {
                            BloomSlider.value = 1 - (float)(ts / 60000) / (gFlowerPot.Grow_Time * 100 / gRoom.FlowerSpeed);
                            mPotData.growLeftTime = (long)ts;
                        };
                        // At expiry the tick handler is dropped and growLeftTime is set to 0, so
                        // the re-run of InitInfo shows the ready view.
                        BloomTime.ReMainingTimer += () => {
                            BloomTime.TimerAction = null;
                            mPotData.growLeftTime = 0;
                            InitInfo(mPotData,mApartmentId);
                        };
                        FlowerObj.SetActive(true);
                    }
                    else
                    {
                        FlowerObj.SetActive(false);
                        PickBtn.gameObject.SetActive(true);
                        FlowerIcon.sprite = DataBase.find(gFlowerPot.Blossom_Icon);
                    }
                }
                else
                {
                    FlowerIcon.gameObject.SetActive(true);
                    FlowerIcon.sprite = DataBase.find(gFlowerPot.Wilt_Icon);
                    PickBtn.gameObject.SetActive(false);
                    FlowerObj.SetActive(false);
                }
            }
            else
            {
                PickBtn.gameObject.SetActive(false);
                DelBtn.gameObject.SetActive(false);
                FlowerObj.SetActive(false);
                PotCanBuy.gameObject.SetActive(false);
                PotLocked.SetActive(false);
                FlowerIcon.gameObject.SetActive(false);
            }
            PurchasedBtn.gameObject.SetActive(true);
        }
        else
        {
            // Apartment 101 without data is always shown locked with a fixed text and cannot be
            // bought.
            if (apartmentId == 101)
            {
                PurchasedBtn.gameObject.SetActive(false);
                PotLocked.SetActive(true);
                PotCanBuy.gameObject.SetActive(false);
                UnLock.text = Localization.findLocText("2045");
            }
            else
            {
                // Other apartments are checked against room entry 1's UnLockLevel. For example,
                // UnLockLevel 10 with a player at level 8 shows the lock with "10" in front of the
                // text.
                var gRoom = GameMgr.inst.g_room_k[apartmentId][1];
                if (gRoom.UnLockLevel > Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level)
                {
                    PotLocked.SetActive(true);
                    PotCanBuy.gameObject.SetActive(false);
                    UnLock.text = gRoom.UnLockLevel + Localization.findLocText("10033");
                }
                else
                {
                    PotCanBuy.gameObject.SetActive(true);
                    PotLocked.SetActive(false);
                }
                PurchasedBtn.gameObject.SetActive(false);
            }
            
        }
    }

    /// <summary>
    /// Does nothing for a null pot, while Pick is visible, or for an empty pot, which CetPot routes
    /// to the seed panel. A growing pot shows speed-up, a grown pot shows pick, and a pot with no
    /// picks left asks whether to clear it.
    /// </summary>
    public void OnClickPurchasedBtn()
    {
        if (mPotData == null)
        {
            return;
        }
        if (PickBtn.gameObject.activeSelf)
        {
            return;
        }
        if (mPotData != null && mPotData.seedId > 0)
        {
            var gFlowerPot = GameMgr.inst.g_room_flowerpot_k[mPotData.seedId];
            if (gFlowerPot.Max_Pick_Count > mPotData.nowPickCount)
            {
                if (mPotData.growLeftTime > 0)
                {
                    SpeedUpBtn.gameObject.SetActive(true);
                    PickBtn.gameObject.SetActive(false);
                }
                else
                {
                    SpeedUpBtn.gameObject.SetActive(false);
                    PickBtn.gameObject.SetActive(true);
                }
            }
            else
            {
                SchLoveUIWinCetdowMgr.showMessageBoxYN(isOk => {
                    if (isOk)
                    {
                        NetSender.Instance.RequestFlowerpotClear(mPotData.apartmentId);
                    }
                }, Localization.findLocText("5021"));
            }
        }
        
    }

    public void OnClickPickBtn()
    {
        NetSender.Instance.RequestFlowerpotPick(PotData.apartmentId);
    }

    /// <summary>
    /// The pick count is increased here rather than taken from the reply, and then the card is
    /// redrawn.
    /// </summary>
    public void UpdatePickInfo(GS2C_Flowerpot_Pick_Res res )
    {
        mPotData.growLeftTime = res.growLeftTime;
        mPotData.lifeLeftTime = res.lifeLeftTime;
        mPotData.nowPickCount += 1;
        InitInfo(mPotData, mApartmentId);
    }

    public void onClickDelBtn()
    {
        if (mPotData != null && mPotData.seedId > 0)
        {
            SchLoveUIWinCetdowMgr.showMessageBoxYN(isOk => {
                if (isOk)
                {
                    NetSender.Instance.RequestFlowerpotClear(mPotData.apartmentId);
                }
            }, Localization.findLocText("5022"));
        }
    }

    /// <summary>
    /// Works only for apartments without pot data. It closes the pot window and passes this
    /// apartment id to the chooser.
    /// </summary>
    public void onClickPotCanBuy()
    {
        if (mPotData == null)
        {
            SchLoveUIWinCetdowMgr.open<SchLoveUI_DormitCetoryChoose>(obj => {
                var pot = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetPot>();
                if (pot != null)
                {
                    SchLoveUIWinCetdowMgr.close(pot,false);
                }
                obj.FlowerPotEnter(mApartmentId);
            });
        }
    }

    public void Reset()
    {
        SpeedUpBtn.gameObject.SetActive(false);
    }

    /// <summary>
    /// Keeps the stored apartment id and redraws the card from the given data.
    /// </summary>
    public void UpdateFlowerPotRes(SchLoveUI_CetPot.PotBaseData potData)
    {
        InitInfo(potData, mApartmentId);
    }
}
