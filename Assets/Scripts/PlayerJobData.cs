using System.Collections.Generic;

/// <summary>
/// The player's level and experience in each job industry, keyed by job type.
/// </summary>
public class PlayerJobData
{
    public class JobHangyeData
    {
        public int JobType;
        public int JobLevel;
        public int JobValue;
        public int JobMaxExp;
    }

    public Dictionary<int, JobHangyeData> MJobDataList = new Dictionary<int, JobHangyeData>();
}
