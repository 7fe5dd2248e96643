/*
 * Drives a grid-based exploration map with three modes chosen by the opening data: an ordinary
 * building map, a tower and a love-guide level. OnOpen records the mode and ids and requests the
 * map. UpdatePlayerBattleCellData turns the reply into cells and edges, then CreatNode builds the
 * 48-cell grid and Initial places the player. Clicking a cell listed in the current cell's
 * nextMove tweens the player there, and SendRequest issues the server request for that cell's
 * type. Completion flows from the reward update to the chest and ShowResult to ExploreEnd, and
 * battles, CallBack and FailCallBack route back to the right window for each mode.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using rennotia;

public class SchLoveUI_BuilCetdExplore : MonoBehaviour
{
    public UIText BuildName;
    //探索树数据
    public WMG_Hierarchical_Tree wht;
    //节点预设
    public SchLoveBuildExpCetloreCell nodeVisible;
    //血量条
    public SchLoveInfoProCetgressBar HP;
    public SchLoveInfoProCetgressBar MP;
    public UIText textHP;
    public UIText textMP;
    //背景图
    public RawImage BG;
    //当前节点
    private SchLoveBuildExpCetloreCell currentImageItem = null;
    //不用关心
    private bool isListeningPlayerRewardDataUpdate = false;
    /// <summary>
    /// Last HP value shown on the bar, kept so the next SetValue can animate from it; MP uses the
    /// field below in the same way.
    /// </summary>
    int currentHP;
    int currentMP;
    public GameObject block;//当有事件发生时，不能进行节点选择

    #region
    //人物初始移动坐标
    public UnityEngine.UI.Image imageCurrentItem;
    public Image headImag;
    public SpriteDatabase headImagDatabase;
    public Button buttonExit;
    public SchLoveExploreReCetsultChest chest;
	#endregion

    [HideInInspector]//战斗返回的数据
	public GS2C_BattleNew_Res _resnew;
	/// <summary>
	/// fromPosition[k] and toPosition[k] together form edge k; both lists are refilled in step by
	/// UpdatePlayerBattleCellData and passed to wht.Creat.
	/// </summary>
	public List<int> fromPosition = new List<int>(); // 起点
	public List<int> toPosition = new List<int>(); //终点

    public Dictionary<int, PlayerBattleCellData.BattleCellInfo> creatIdList = new Dictionary<int, PlayerBattleCellData.BattleCellInfo>(); //探索树数据
    List<int> positionCreat = new List<int>(); //地图上节点位置
    List<SchLoveBuildExpCetloreCell> _treeNodes = new List<SchLoveBuildExpCetloreCell>(); //探索树节点

    //探索树的初始位置
    List<Vector2> Positions = new List<Vector2>();

    //节点可视距离，与实际位置
    float distance = 1f;
    /// <summary>
    /// Feeds distance in Awake: sqrt(1.0 * 2) * 100 is about 141.42, which covers the diagonal
    /// neighbour at the 94-unit grid spacing (about 132.9) but not a cell two steps away (188).
    /// </summary>
    float nodeCanSee = 1.0f;
    /// <summary>
    /// Local position of cell 1, the top-left corner of the 6-column grid that CreatNode lays out.
    /// </summary>
    Vector3 Position = new Vector3(-234.5f, 390);

    //当前建筑类型（镇子，bossTowe3,楼主，）
    int type_;
    public SchLoveToweCetrInfo towerBuffInfo;
    public Button btnTowerInfo;
    public GameObject towerInfoUI;
	#region

	//上一个事件探索时所需的数据
    int currentBuildId; //建筑Id
    int currentMapId;  //建筑地图Id
    int towerId_; //如果是恶魔高塔时对应的高塔Id
    bool isInstance = false;  //是否已经实例化，实例化人物头像
    /// <summary>
    /// Cell the player stands on when the map is rebuilt; CreatNode prefers a cell with this number
    /// over the first cell, and it is reset to 0 before a tower map is requested again.
    /// </summary>
    int currentCellID_; //当前所在的节点数
    /// <summary>
    /// Set by CreatNode once the cell matching currentCellID_ is found, so a later isFirst cell
    /// cannot replace it as the current cell.
    /// </summary>
    bool haveValue = false; 
    #endregion
    
    //传进来的数据
    private void OnOpen(PlayerBuildingData.BuildingDataParam data)
    {
        //初始化
        if (!isInstance)
        {
            // The wealth group is created under BG only on the first open of this instance; later
            // opens reuse it.
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(BG.transform);
        }
        headImag.sprite = headImagDatabase.find(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.AvatarName);
        // The HP/MP reset depends on the type of this opening, as type_ is assigned just below.
        if (data.type != (int)ForBattle.BattleType.Tower)
        {
            // Outside the tower the player starts at full strength: current and max HP/MP are all
            // set from base attribute entry 1, while the tower keeps the saved values so progress
            // carries between floors.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP = Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP = Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].mp;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHPMax = Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMPMax = Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].mp;
        }
        // The end flag is cleared here and set again by SendRequest only when a task is accepted
        // on the last cell.
        Singleton<Globals>.Instance.MTaskManager.isExploreEnd = false;
        type_ = data.type;
        currentBuildId = data.buildId; //建筑Id
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BuildID = currentBuildId;

       //如果是镇子。需要自己生成出地图
        if (type_ == 0)
        {
            currentMapId = data.currentMapid;
            g_building bui = GameMgr.inst.g_building_k[data.buildId];
            BuildName.text = bui.name;

            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.MapID = currentMapId;

            // With a map id the background comes from the maps table under the combined building
            // and map key, otherwise from the building's own picture.
            if (currentMapId > 0)
            {
                BG.texture = Resources.Load("UIAtlas/" + GameMgr.inst.g_maps_k[GameMgr.combineIndex(currentBuildId, currentMapId)].picture, typeof(Texture2D)) as Texture2D;
            }
            else
            {
                BG.texture = Resources.Load("UIAtlas/" + bui.picture, typeof(Texture2D)) as Texture2D;
            }

            //创建探索树数据
            NetSender.Instance.RequestBattleLevelMap(data.buildId, data.type, false);
            //TDGA事件
            Singleton<Globals>.Instance.MGameDataManager.TDGAMissionOnBegin(currentMapId.ToString());
        }
        //如果是恶魔高塔
        if (type_ == (int)ForBattle.BattleType.Tower)
        {
            btnTowerInfo.gameObject.SetActive(true);
            // The tower map is requested by tower id, and the saved cell number lets CreatNode put
            // the player back where the run stopped.
            towerId_ = data.towerId;
            currentCellID_ = data.currentCellID;
            NetSender.Instance.RequestBattleLevelMap(towerId_, data.type, false);
        }
        //如果是爱情攻略
        if (type_ == (int)ForBattle.BattleType.love)
        {
            //填值
            currentMapId = data.currentMapid;
            // The guide and level ids are kept for the LoveGuideUpdateReq calls in CallBack and
            // FailCallBack.
            currentguideid = data.guidid;
            currentlevelid = data.levelid;
            g_love_guide_level bui = GameMgr.inst.g_love_guide_level_k [(int)data.guidid][data.levelid];
            BuildName.text = bui.levelName;

            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.MapID = currentMapId;

            // The background is taken from the level's building map when it has one, otherwise
            // from a fixed texture.
            if (bui.mapId > 0)
            {
                BG.texture = Resources.Load("UIAtlas/" + GameMgr.inst.g_maps_k[GameMgr.combineIndex(bui.buildingId, bui.mapId)].picture, typeof(Texture2D)) as Texture2D;
            }
            else
            {
                BG.texture = Resources.Load("UIAtlas/"+"BG-Nvshengsushe", typeof(Texture2D)) as Texture2D;
            }

            //创建探索树数据
            NetSender.Instance.RequestBattleLevelMap((int)data.guidid, data.type, false);
        }
    }

    #region
    public void OnOpenBufferInfo()
    {
        // Asks the server for tower buffs; InitBufferInfo takes a GS2C_Tower_Buff_Res and passes
        // it to towerBuffInfo with the info panel.
        NetSender.Instance.RequestTowerBuff();

    }
    public void InitBufferInfo(GS2C_Tower_Buff_Res res)
    {
        towerBuffInfo.InitBufferData(res, towerInfoUI);
    }
    #endregion
    private void Awake()
    {
        // Clears the chest guard, so the last-cell chest in UpdateReward can fire once for this
        // instance.
        isLastShow = false;
        //探索树可视范围与实际距离
        distance = Mathf.Sqrt(nodeCanSee * 2) * 100;
        //退出按钮
        buttonExit.onClick.AddListener(() =>
        {
            // The exit button confirms first in every mode; only the normal mode counts leaving as
            // a failure and records a give-up.
            if (type_ == (int)ForBattle.BattleType.Normal)
            {
                SchLoveUIWinCetdowMgr.showMessageBoxYN((bool obj) =>
                {
                    if (obj)
                    {
						// Shows the failure box whose callback CallBack returns the player to the
						// building window.
						SchLoveUIWinCetdowMgr.ShowResultBox(new ResultBoxParam() { type = BoxType.EXPLOREFAIL, callback = CallBack });
                        Singleton<Globals>.Instance.MGameDataManager.TDGAMissionOnFailed(currentMapId.ToString(), GameEnumManager.TDGAFailType.GiveUp.ToString());
 
                    }

                }, "离开后本次探索进度将取消", ""
                        , "1002");
            }
            else if (type_ == (int)ForBattle.BattleType.Tower)
            {
                SchLoveUIWinCetdowMgr.showMessageBoxYN((bool obj) =>
                {
                    if (obj)
                    {
                        // Tower progress is not discarded: the window closes and the tower window
                        // is reopened with fresh base info.
                        NetSender.Instance.RequestTowerBaseInfo();
                        SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_TCetower>(true, null);
                        SchLoveUIWinCetdowMgr.close(this, false, true);
                    }
                }, "本次探索进度将保存，下次进入继续挑战", ""
                       , "");
            }
            else if (type_ == (int)ForBattle.BattleType.love)
            {
                SchLoveUIWinCetdowMgr.showMessageBoxYN((bool obj) =>
                {
                    if (obj)
                    {
                        SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_LovCeteGuide>(true, null);
                        SchLoveUIWinCetdowMgr.close(this, false, true);
                    }
                }, Localization.findLocText("1099"), "", "");
            }
        });

        // Rewards are cleared on creation so the tally holds only what this exploration earns.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.DicReward.Clear();

        // These handlers are removed again in OnDestroy.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP += UpdatePlayerHPMP;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp += LevelUp;
    }
    private void UpdatePlayerHPMP()
    {
        // Max values are set before the animated SetValue so the bar scales against the new
        // maximum.
        HP.SetMaxValue(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHPMax);
        MP.SetMaxValue(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMPMax);
        // Animates from the cached previous value to the new current value over 2 seconds; the
        // cache is updated only afterwards, so swapping these lines would animate from the new
        // value to itself.
        HP.SetValue(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP, currentHP, 2f);
        MP.SetValue(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP, currentMP, 2f);
        currentHP = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP;
        currentMP = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP;
        textHP.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP + "/" + Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHPMax;
        textMP.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP + "/" + Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMPMax;
    }
    public void BattleStartNew(GS2C_BattleNew_Res res)
    {
		//主动战斗界面
		_resnew = res;
        // The reply is handled only while SendRequest has flagged a battle cell; otherwise it is
        // ignored.
        if (Singleton<Globals>.Instance.MTaskManager.isBattle)
        {


			ForBattle battleData = new ForBattle()
			{
				buildID = currentBuildId,
				mapType = type_,
				mapID = currentMapId,
				battleDataNew = res ,
                cellNum = currentImageItem.cellNum,
                isBoss = GameMgr.inst.g_battle_npc_k[(int)currentImageItem.typeId].isBoss == 1,
                monsterID = currentImageItem.typeId,
			    callback = () =>
				{
			        ResultBoxParam p;
			        p = new ResultBoxParam() {type = BoxType.EXPLOREFAIL};

			        // A result of 1 shows the failure box with FailCallBack in every mode, and
			        // only the normal mode also records a death; any other result reopens this
			        // exploration window.
			        if (_resnew.result == 1)
			        {
			            
			            //普通地图   大地图
			            if (type_ == (int)ForBattle.BattleType.Normal)
			            {
			                p.callback = FailCallBack;
			                SchLoveUIWinCetdowMgr.ShowResultBox(p);
			                 
			                Singleton<Globals>.Instance.MGameDataManager.TDGAMissionOnFailed(currentMapId.ToString(), GameEnumManager.TDGAFailType.Death.ToString());
			            }
			            //爱情攻略
			            else if (type_ == (int)ForBattle.BattleType.love)
			            {
			                p.callback = FailCallBack;
			                SchLoveUIWinCetdowMgr.ShowResultBox(p);

			            }
			            else
			            {
			                p.callback = FailCallBack;
			                SchLoveUIWinCetdowMgr.ShowResultBox(p);

			            }
			        }
			        else
			        {
						SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_BuilCetdExplore> (true);
			        }
			    }
			};
			SchLoveUIWinCetdowMgr.open<SchLoveUI_BatCettleNew> ((battle) => {
				battle.OpenPve(battleData);
			});
        }

    }

 

    //不用关注
    private void UpdateReward(PlayerRewardData data)
    {
        // The listener is added in SendRequest and removed on the first update, so each cell entry
        // handles at most one reward update.
        if (isListeningPlayerRewardDataUpdate)
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.eventPlayerRewardDataUpdate -= UpdateReward;
            isListeningPlayerRewardDataUpdate = false;
        }
        // The chest opens only on the last cell with a type id, and isLastShow keeps it from
        // opening twice.
        if (currentImageItem.isLast&& currentImageItem.typeId>0&&isLastShow==false)
        {
            ExploreLastGetChestBox();
            isLastShow = true;
        }

    }

    //打开宝箱的地方
    private void ExploreLastGetChestBox()
    {
        // Love levels have no chest and go straight to ShowResult.
        if (type_ == (int)ForBattle.BattleType.love)
        {
            ShowResult();
            return;
        }


        // ExploreLastChestRes takes the chest reply.
        NetSender.Instance.RequestOpenChest(5, 0, currentImageItem.cellNum, currentBuildId, 0);
    }

    public void ExploreLastChestRes(GS2C_Chest_Open_Res res)
    {
       
        // With no rewards the result is shown at once; otherwise the chest shows them and calls
        // ShowResult when done.
        if (res.chestReward.Count <= 0)
        {
            ShowResult();
        }
        else
        {
            chest.Init(res, ShowResult);
        }
    }
    public void GotoTalk( int taskId)
    {
        // Passes the current cell and mode along with the task, so the task manager knows where
        // the talk started.
        Singleton<Globals>.Instance.MTaskManager.GoToTalk(taskId, currentImageItem.cellNum, type_);
    }
    //控制迷雾，显示出可行走的节点
    private void ShowNodeCanSee()
    {
        // A cell is uncovered for good when it lies within distance of the player's cell, and
        // hasShown keeps it uncovered later; cells never shown keep their cloud.
        for (int i = 0; i < _treeNodes.Count; i++)
        {
            _treeNodes[i].isNext = false;
        	float distance_ = Vector3.Distance(_treeNodes[i].transform.localPosition, currentImageItem.transform.localPosition);
			if (distance_ <= distance)
			{
				_treeNodes[i].imageCloud.gameObject.SetActive(false);
				_treeNodes[i].hasShown = true;
			}
			else if (_treeNodes[i].hasShown == false)
			{
				_treeNodes[i].imageCloud.gameObject.SetActive(true);
			}
			// Cells in nextMove are stored at index cellNum - 1 because CreatNode adds cell i at
			// position i - 1. They are uncovered, flagged isNext and moved to the end of the
			// sibling order so they draw on top. By the end only these cells keep isNext set.
			for (int j = 0; j < currentImageItem.nextMove.Count; j++)
			{
				_treeNodes[currentImageItem.nextMove[j] - 1].imageCloud.gameObject.SetActive(false);
				_treeNodes[currentImageItem.nextMove[j] - 1].isNext = true;
				_treeNodes[currentImageItem.nextMove[j] - 1].hasShown = true;
				_treeNodes[currentImageItem.nextMove [j] - 1].transform.SetAsLastSibling ();
			}
        }
        // In the tower, every passed or first cell also uncovers its row and column neighbours
        // through SetCloude.
        if (type_ == (int)ForBattle.BattleType.Tower)
        {
            for (int i = 0; i < _treeNodes.Count; i++)
            {
                if (_treeNodes[i].isPass || _treeNodes[i].isFirst)
                {
                     _treeNodes[i].imageCloud.gameObject.SetActive(false);
                    SetCloude(_treeNodes, i);
                } 
            }
        }
        //人物的物体位置最为最后一个子物体
		imageCurrentItem.transform.SetAsLastSibling ();
    }
    //高塔模式下设置雾效状态
    public void SetCloude(List<SchLoveBuildExpCetloreCell> _treeNodes,int index)
    {
        // Index is the cell's list position in the 6-wide grid, so index % 6 is its column. Column
        // 0 skips the left neighbour and column 5 skips the right one, so rows do not wrap. For
        // example, index 12 uncovers 13, 18 and 6, and index 11 uncovers 10, 17 and 5; ±6 moves a
        // row down or up.
        int one;
        int two;
        int three;
        if (index % 6 == 0)
        {
            one = index + 1;
            two = index + 6;
            three = index - 6;
            if (one < _treeNodes.Count)
            {
                _treeNodes[one].imageCloud.gameObject.SetActive(false);
            }
            if (two < _treeNodes.Count)
            {
                _treeNodes[two].imageCloud.gameObject.SetActive(false);
            }
            // The lower-bound checks use > 0 and the upper ones < _treeNodes.Count, keeping each
            // index inside the list.
            if (three > 0)
            {
                _treeNodes[three].imageCloud.gameObject.SetActive(false);
            }
        }
        else if(index%6==5)
        {
            // Right column: uncovers the left, lower and upper neighbours.
            one = index - 1;
            two = index + 6;
            three = index - 6;
            if (one > 0)
            {
                _treeNodes[one].imageCloud.gameObject.SetActive(false);
            }
            if (two < _treeNodes.Count)
            {
                _treeNodes[two].imageCloud.gameObject.SetActive(false);
            }
            if (three > 0)
            {
                _treeNodes[three].imageCloud.gameObject.SetActive(false);
            }
        }
        else
        {
            // Inner columns: uncovers the left, right, lower and upper neighbours.
            one = index - 1;
            two = index + 1;
            three = index + 6;
            int four = index - 6;
            if (one > 0)
            {
                _treeNodes[one].imageCloud.gameObject.SetActive(false);
            }
            if (two < _treeNodes.Count)
            {
                _treeNodes[two].imageCloud.gameObject.SetActive(false);
            }
            if (three < _treeNodes.Count)
            {
                _treeNodes[three].imageCloud.gameObject.SetActive(false);
            }
            if (four > 0)
            {
                _treeNodes[four].imageCloud.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Guard for the last-cell chest, set by UpdateReward and cleared in Awake.
    /// </summary>
    bool isLastShow = false;
	//主角更换探索树的位置，载导地图上移动
	private void MoveTowards(SchLoveBuildExpCetloreCell obj)
    {
      
        // Clicks on cells that are not a next move of the current cell do nothing.
        if (currentImageItem.nextMove.Contains(obj.cellNum))
        {
            // block stops further clicks during the 1.2-second tween and is released in
            // SendRequest.
            block.SetActive(true);
            currentImageItem = obj;
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundMobile");
            // The fog update and the cell request run only after the tween completes, using the
            // cell already set as current.
            imageCurrentItem.transform.DOLocalMove(obj.transform.localPosition, 1.2f).OnComplete(() =>
            {
                ShowNodeCanSee();
                SendRequest();
            });
        }
     
    }

    //进入节点时所发的请求
    private void SendRequest()
    {
        // A passed tower cell releases block and returns before the switch, so it sends nothing
        // and adds no reward listener.
        if (type_ == (int)ForBattle.BattleType.Tower)
        {
            // Tower cells already passed send nothing, and block is released on this early
            // return.
            if (currentImageItem.isPass)
            {
                block.SetActive(false);
                SchLoveUIWinCetdowMgr.HideLoading();
                return;
            }
            else if (currentImageItem.isFirst)
            {
                // The first tower cell only hides loading here and then goes through the switch
                // like any other cell.
                SchLoveUIWinCetdowMgr.HideLoading();
            }
        }
        
        // Released before the request so the player can act once the reply arrives; waiting is
        // shown until a reply or UI hides it.
        block.SetActive(false);
        SchLoveUIWinCetdowMgr.showWaiting();
        Singleton<Globals>.Instance.MTaskManager.isBattle = false;
        switch (currentImageItem.cellType)
        {
    		//若为空节点，判断剧情节点还是进入终点节点
            case 0:
                // An empty cell with a type id accepts its task with false for the third argument.
                // On the last cell it also marks the exploration as ending.
                if (currentImageItem.typeId > 0)
                {
                    NetSender.Instance.RequestTaskAccept(currentImageItem.typeId,-1,false, currentImageItem.cellNum,type_);
                    if (currentImageItem.isLast)
                    {
                        Singleton<Globals>.Instance.MTaskManager.isExploreEnd = true;
                    }

                }
                else if (currentImageItem.isLast)
                {
                    // The last cell with no task goes straight to the chest and result flow.
                    ExploreLastGetChestBox();
                }
                else
                {
                    SchLoveUIWinCetdowMgr.HideLoading();
                    SchLoveUIWinCetdowMgr.hideWaiting();
                }
                break;
            case 3:///探索宝箱
                SchLoveUIWinCetdowMgr.HideLoading();
                NetSender.Instance.RequestOpenChest(0, currentImageItem.typeId, currentImageItem.cellNum, currentBuildId, type_);
                break;
            case 2:
            case 4:
            	//探索战斗
                SchLoveUIWinCetdowMgr.HideLoading();
                Singleton<Globals>.Instance.MTaskManager.isBattle = true;
                NetSender.Instance.RequestBattle(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID, currentImageItem.typeId, currentImageItem.cellNum, 0, type_);
                break;
            case 1://对话
            case 5:
            case 6:
            case 7:
                NetSender.Instance.RequestTaskAccept(currentImageItem.typeId,-1, true, currentImageItem.cellNum, type_);
                break;
          // Buff cells accept the task listed for them in the buffer table; when the type id is
          // absent from that table, no request is sent.
          case 8:
                if (GameMgr.inst.g_maps_buffer_cell_k.ContainsKey(currentImageItem.typeId))
                {
                    g_maps_buffer_cell buff = GameMgr.inst.g_maps_buffer_cell_k[currentImageItem.typeId];
                    NetSender.Instance.RequestTaskAccept(buff.taskId, -1, true, currentImageItem.cellNum, type_);
                }
                break;
            default:break;
        }
        // The flag keeps the handler from being added twice while a previous entry's update is
        // still pending.
        if (!isListeningPlayerRewardDataUpdate)
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.eventPlayerRewardDataUpdate += UpdateReward;
            isListeningPlayerRewardDataUpdate = true;
        }

        // Visited non-empty cells become -2, which hits the default branch on a later visit, so
        // their request is not sent again. Empty cells keep type 0.
        if (currentImageItem.cellType != 0)
        {
            currentImageItem.cellType = -2;
        }
    }
    public void UpdatePlayerBattleCellData(PlayerBattleCellData data)
    {
        UpdatePlayerHPMP();
 
        // For type 1, a finished tower returns to the tower window and skips rebuilding the map.
        if (type_==1)
        {
            //如果挑战奖励挑战胜利
            if (data.isTowerSuccess == true)
            {
                NetSender.Instance.RequestTowerBaseInfo();
                SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_TCetower>(true, null);
                SchLoveUIWinCetdowMgr.close(this, false, true);
                return;
            }
            
            else
            {
                currentBuildId = data.currentBuildingId;
                // A building id of 0 falls back to the building of the first floor-1 entry for
                // this tower.
                if (currentBuildId == 0)
                {
                        foreach (g_tower_maps btm in GameMgr.inst.g_tower_maps_k[towerId_].Values)
                        {
                            if (btm.floor == 1)
                            {
                                currentBuildId = btm.buildingId;
                                break;
                            }
                        }
                    
                    
                }
                g_building bui = GameMgr.inst.g_building_k[currentBuildId];
                BuildName.text = bui.name;
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.MapID = currentMapId;
                BG.texture = Resources.Load("UIAtlas/" + bui.picture, typeof(Texture2D)) as Texture2D;
            }
        }
        //遍历探索树数据
        creatIdList.Clear();
        // Both edge lists are cleared along with the cell dictionary because the whole map is
        // rebuilt from this reply.
        fromPosition.Clear();
        toPosition.Clear();
		for (int i = 0; i < data.battleCellInfoList.Count; i++)
		{
            // Any non-last cell without next positions stops the rebuild with an error tip before
            // CreatNode runs, so the grid already shown stays on screen. creatIdList.Add throws if
            // two cells share a cellNum.
            if (!data.battleCellInfoList[i].isLastCell)
            {
                if (data.battleCellInfoList[i].nextPositions.Count <= 0)
                {
                    SchLoveUIWinCetdowMgr.showErrorTips("Map表错误");
                    return;
                }
            }

			//引导点字典，位置以及NPC Id
            creatIdList.Add(data.battleCellInfoList[i].cellNum, data.battleCellInfoList[i]);
            //添加探索树坐标
            if (!data.battleCellInfoList[i].isLastCell)
            {
                // Each next position adds one edge; for example, cell 3 with next positions [4, 9]
                // adds the pairs (3, 4) and (3, 9).
                if (data.battleCellInfoList[i].nextPositions.Count > 0)
                {
                    int num = 0;
                    while (num < data.battleCellInfoList[i].nextPositions.Count)
                    {
                        fromPosition.Add(data.battleCellInfoList[i].cellNum);
                        toPosition.Add(data.battleCellInfoList[i].nextPositions[num]);
                        num++;
                    }
                }
            }
        }

        //生成探索树节点
        CreatNode();
    }
  

    //生成探索树节点。方便确定位置；
    private void CreatNode()
    {
        // Old nodes are destroyed and the list emptied, so repeated map replies do not stack
        // grids.
        haveValue = false;
        for (int i = 0; i < _treeNodes.Count; i++)
        {
            Destroy(_treeNodes[i].gameObject);
        }
        _treeNodes.Clear();
        // Builds cells 1 to 48 in rows of 6 at 94-unit spacing; cell 8, for example, is column 1,
        // row 1 at (-140.5, 296).
        for (int i = 1; i < 49; i++)
        {
            SchLoveBuildExpCetloreCell _treeNode = Instantiate(nodeVisible);
            _treeNode.gameObject.SetActive(true);
            _treeNode.transform.SetParent(wht.nodeParent.transform, false);
			//生成探索树节点坐标
            _treeNode.transform.localPosition = new Vector3(Position.x + (i - 1) % 6 * 94, Position.y - (i - 1) / 6 * 94);
            //如果包含这个ID//为地图引导点
            if (creatIdList.ContainsKey(i))
            {
                // Only cells present in the reply get data and a click listener.
                _treeNode.isFirst=creatIdList[i].isFirstCell;
                _treeNode.isLast = creatIdList[i].isLastCell;
                _treeNode.nextMove = creatIdList[i].nextPositions;
                _treeNode.cellNum = creatIdList[i].cellNum;
                _treeNode.isEnd = true;
                _treeNode.typeId = creatIdList[i].TypeId;
                _treeNode.cellType = creatIdList[i].cellType;
                _treeNode.isPass=creatIdList[i].isPass;
                    // Passed cells are stored as -2, so SendRequest sends nothing for them.
                    _treeNode.cellType = _treeNode.isPass ? -2 : creatIdList[i].cellType;
                _treeNode.visible = true;
                var cell = _treeNode;
                //如果为当前位置节点
                if (currentCellID_ == _treeNode.cellNum)
                {
                    //关闭当前节点的雾效 
                    _treeNode.imageCloud.gameObject.SetActive(false);
                    // The cell matching the saved cell number always becomes current, even if a
                    // first cell set it earlier in the loop.
                    currentImageItem = _treeNode;
                    haveValue = true;
                }
                else if (!haveValue && _treeNode.isFirst)
                {
                    // When no saved cell has matched yet, the first cell becomes current and
                    // uncovered. Without either, currentImageItem keeps its previous value.
                    _treeNode.imageCloud.gameObject.SetActive(false);
                    currentImageItem = _treeNode;
                }
                //点击之后的回调函数
                _treeNode.btn.onClick.AddListener(() =>
                {
                    // Each listener calls MoveTowards with its own cell.
                    MoveTowards(cell);
                });
            }
            //不是探索树的节点
            else
            {
                // Cells outside the map stay fogged with type -1 and no listener, so clicking them
                // does nothing.
                _treeNode.imageCloud.gameObject.SetActive(true);
                _treeNode.cellNum = i;
                _treeNode.cellType = -1;
                _treeNode.visible = false;
            }
            //探索树的节点添加入List
            _treeNodes.Add(_treeNode);
        }
        // Initial needs _treeNodes fully built and currentImageItem set.
        Initial();
    }

    //初始化，并生成树
    private void Initial()
    {
        // Draws the edges between cells, then puts the player marker on top and at the current
        // cell.
        wht.Creat(fromPosition, toPosition, _treeNodes);
        imageCurrentItem.transform.SetAsLastSibling ();
        imageCurrentItem.transform.localPosition = currentImageItem.transform.localPosition;
        //更改可行走节点状态.显示迷雾
        ShowNodeCanSee();
        //发送相关请求数据
        SendRequest();

        // Standing on the last tower cell after a rebuild requests the next map at once with the
        // position cleared, so the player starts on its first cell.
        if (currentImageItem.isLast && type_ == (int)ForBattle.BattleType.Tower)
        {
            currentCellID_ = 0;
            NetSender.Instance.RequestBattleLevelMap(towerId_, type_,  true);
        }
    }
    //探索结束，后台更新探索信息
    public void ShowResult()
    {
        // Asks the server to record success, then waits for eventBattleSuccess to show the result.
        NetSender.Instance.RequestBattleLevelSuccess(currentBuildId, currentMapId, type_);
        // ExploreEnd removes itself when it runs, so each ShowResult leads to a single win box.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleSuccess += ExploreEnd;
    }

    //探索结束后，弹出相应UI
    private void ExploreEnd()
    {
        // Unsubscribing first keeps a later success event from showing the win box again.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.eventBattleSuccess -= ExploreEnd;
        SchLoveUIWinCetdowMgr.ShowResultBox(new ResultBoxParam() { type = BoxType.EXPLOREWIN, callback = CallBack });
        
        // Only the normal mode records a completed mission.
        if (type_ == (int)ForBattle.BattleType.Normal)
        {
            Singleton<Globals>.Instance.MGameDataManager.TDGAMissionOnCompleted(currentMapId.ToString());
        }
    }
    private int currentguideid;
    private int currentlevelid;

    //不同死亡/失败界面的回调函数
    public void CallBack()
    {
        // After a tower win the position is cleared and the map is requested again with true,
        // staying in this window.
        if (type_ == (int)ForBattle.BattleType.Tower)
        {
            currentCellID_ = 0;
            NetSender.Instance.RequestBattleLevelMap(towerId_, type_, true);
        }
        else if (type_ == (int)ForBattle.BattleType.Normal)
        {
            // The normal mode returns to the building window and closes this one.
            SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_BuCetilding>(true, null);
            SchLoveUIWinCetdowMgr.close(this, false, true);
        }
        else if (type_ == (int)ForBattle.BattleType.love)
        {
            // The love mode reopens the guide window and sends an update with 0 and the current
            // guide and level.
            SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_LovCeteGuide>(true, null);
            NetSender.Instance.LoveGuideUpdateReq(0, currentguideid, currentlevelid);
            SchLoveUIWinCetdowMgr.close(this, false, true);
        }
    }
    public void FailCallBack()
    {
        // The tower mode exits the tower run and refreshes tower info before showing the tower
        // window.
        if (type_ == (int)ForBattle.BattleType.Tower)
        {
            NetSender.Instance.RequestTowerExit();
            NetSender.Instance.RequestTowerBaseInfo();
            SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_TCetower>(true, null);
        }
        else if (type_ == (int)ForBattle.BattleType.Normal)
        {
            SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_BuCetilding>(true, null);
        }
        else if (type_ == (int)ForBattle.BattleType.love)
        {
            NetSender.Instance.LoveGuideUpdateReq(2, currentguideid, 0);
            SchLoveUIWinCetdowMgr.SetActive<SchLoveUI_LovCeteGuide>(true, null);
        }
        // Every mode closes this window after a failure.
        SchLoveUIWinCetdowMgr.close(this, false, true);
    }
 

    private void OnDestroy()
    {
        // Removes the handlers added in Awake and clears the battle flag so a late battle reply is
        // ignored.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventLevelUp -= LevelUp;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventHPMP -= UpdatePlayerHPMP;
        Singleton<Globals>.Instance.MTaskManager.isBattle = false;
    }

#region
    private void LevelUp(int Level)
    {
        // Unlike UpdatePlayerHPMP, the max values and the text totals come from base attribute
        // entry 1; the animated values follow the same cached order.
        HP.SetMaxValue(Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp);
        MP.SetMaxValue(Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].mp);

        HP.SetValue(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP, currentHP, 2f);
        MP.SetValue(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP, currentMP, 2f);
       currentHP = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP;
       currentMP = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP;
        textHP.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP + "/" + Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp;
        textMP.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentMP + "/" + Singleton<Globals>.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].mp;
    }
#endregion
}
