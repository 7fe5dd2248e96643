/// <summary>
/// Fixed bag layout sizes, plus the ingot cost of unlocking grids past the free range.
/// </summary>
public class BagDefines
{
	//每页行数
    public static readonly int ROW_COUNT_PER_PAGE = 3;
	//每行列数
	public static readonly int COLUME_COUNT_PER_PAGE = 4;
	//每页最大格子数
	public static readonly int MAX_GRID_COUNT_PER_PAGE = ROW_COUNT_PER_PAGE * COLUME_COUNT_PER_PAGE;
	//最大页数
	public static readonly int MAX_PAGE_COUNT = 4;
	//显示出来的总格子数
	public static readonly int MAX_GRID_COUNT = 48;

	public static readonly int  DEFAULT_BAG_UNLOCK_MAX_LOCATION_ID = 14;

	public static readonly int  UNLOCK_GRID_COST = 2;

	public static int CalculateUnLockIngot(int endLocationID)
	{
		int num = endLocationID - DEFAULT_BAG_UNLOCK_MAX_LOCATION_ID;
		// Each grid past 14 costs 2 more than the one before it, so the total is a triangular sum.
		// For an endLocationID of 17, num is 3 and 3*4/2 is 6, giving 12 (2+4+6). An endLocationID
		// of 14 costs 0.
		int value = UNLOCK_GRID_COST * (num * (num + 1) / 2);
		return value;
	}


}	
