using System;
using System.Collections.Generic;

/// <summary>
/// The beginners' guide (Globals.MTeachManager): the guides and their steps from g_beginners_guide,
/// the step each guide has reached as the server reports it, and the enter-game and create-player
/// packets held back until that report has arrived.
/// </summary>
public class SchLoveTeachMCetanager
{
    /// <summary>
    /// Step value of a finished guide; 0 or less is a guide not started yet.
    /// </summary>
    public const int TeachFinishedValue = 100;

    public Packet m_bufferEnterGamePacket;
    public Packet m_bufferCreatePlayerPacket;

    public bool isSuccessFristGuide;

    // Guide id to its steps in ascending order.
    private readonly SortedDictionary<int, List<int>> mBeginnersGuideInfoDic = new SortedDictionary<int, List<int>>();
    // Guide id to the step the player has reached.
    private readonly Dictionary<int, int> mTeachStepDic = new Dictionary<int, int>();

    private readonly HashSet<int> mAcceptedTasks = new HashSet<int>();
    private readonly HashSet<int> mCompletedTasks = new HashSet<int>();
    private readonly HashSet<long> mFinishedMaps = new HashSet<long>();

    /// <summary>
    /// The guide is on when the guide table holds guides.
    /// </summary>
    public bool IsOpenTeach
    {
        get { return mBeginnersGuideInfoDic.Count > 0; }
    }

    /// <summary>
    /// Builds the guide list from the loaded g_beginners_guide table, then calls finished.
    /// </summary>
    public void LoadmBeginnersGuideInfoDic(Action finished)
    {
        mBeginnersGuideInfoDic.Clear();
        if (GameMgr.inst != null)
        {
            foreach (KeyValuePair<int, Dictionary<int, g_beginners_guide>> guide in GameMgr.inst.g_beginners_guide_k)
            {
                List<int> steps = new List<int>(guide.Value.Keys);
                steps.Sort();
                mBeginnersGuideInfoDic.Add(guide.Key, steps);
            }
        }
        if (finished != null)
        {
            finished();
        }
    }

    /// <summary>
    /// Forgets the progress the server reported, so it is asked for again after the next login.
    /// </summary>
    public void ClearCacheTeachDataDic()
    {
        mTeachStepDic.Clear();
        mAcceptedTasks.Clear();
        mCompletedTasks.Clear();
        mFinishedMaps.Clear();
        isSuccessFristGuide = false;
    }

    /// <summary>
    /// Progress of one guide from the beginners reply; guideId counts from 1 in reply order.
    /// </summary>
    public void ReceiveOK(int guideId, int step)
    {
        mTeachStepDic[guideId] = step;
    }

    public int NewGetTeachStep(int guideId)
    {
        int step;
        return mTeachStepDic.TryGetValue(guideId, out step) ? step : 0;
    }

    /// <summary>
    /// Drops progress for guides the table does not know and marks a guide whose step lies past
    /// its last step as finished.
    /// </summary>
    public void NewCheckExceptionKey()
    {
        if (!IsOpenTeach)
        {
            return;
        }
        List<int> guideIds = new List<int>(mTeachStepDic.Keys);
        foreach (int guideId in guideIds)
        {
            List<int> steps;
            if (!mBeginnersGuideInfoDic.TryGetValue(guideId, out steps))
            {
                mTeachStepDic.Remove(guideId);
                continue;
            }
            int step = mTeachStepDic[guideId];
            if (step > 0 && step < TeachFinishedValue && steps.Count > 0 && step > steps[steps.Count - 1])
            {
                mTeachStepDic[guideId] = TeachFinishedValue;
            }
        }
    }

    /// <summary>
    /// On entering the hall: the first guide counts as done when the guide is off or its step
    /// has reached the end.
    /// </summary>
    public void CheckTeachStatus()
    {
        if (!IsOpenTeach)
        {
            isSuccessFristGuide = true;
            return;
        }
        int firstGuideId = -1;
        foreach (int guideId in mBeginnersGuideInfoDic.Keys)
        {
            firstGuideId = guideId;
            break;
        }
        isSuccessFristGuide = NewGetTeachStep(firstGuideId) >= TeachFinishedValue;
        RefreshAllTeach();
    }

    public void CheckCompletedTask(int taskId)
    {
        mCompletedTasks.Add(taskId);
    }

    public void NewTaskAcceptedEvent(int taskId)
    {
        mAcceptedTasks.Add(taskId);
        RefreshAllTeach();
    }

    public void NewTaskFinishedEvent(int taskId)
    {
        mAcceptedTasks.Remove(taskId);
        mCompletedTasks.Add(taskId);
        RefreshAllTeach();
    }

    public void NewMapFinishedEvent(int buildingId, int mapId)
    {
        mFinishedMaps.Add(GameMgr.combineIndex(buildingId, mapId));
        RefreshAllTeach();
    }

    /// <summary>
    /// Lets the hall's function buttons take the guide's current state again.
    /// </summary>
    public void RefreshAllTeach()
    {
        SchLoveUIS_CetTown town = Singleton<Globals>.Instance.UISTown;
        if (town == null || town.UIDormitory == null)
        {
            return;
        }
        town.MUIDormitory.CloseTeachInitFunction();
    }
}
