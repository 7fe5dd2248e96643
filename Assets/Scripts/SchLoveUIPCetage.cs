/*
 * Adds page-by-page scrolling to a ScrollRect. Awake reads the orientation, derives the cell step
 * and wires the prior/next buttons. Update shows or hides the buttons and scrollbar from the child
 * count and scroll position. NextPage and PriorPage compute a jump of one viewport's worth of
 * cells that lands on a cell edge, and ScrollPage animates it. While that tween runs, showing is
 * true and further page requests return immediately.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;


/// <summary>
/// 翻页效果
/// </summary>
[RequireComponent(typeof(ScrollRect))]
public class SchLoveUIPCetage : MonoBehaviour {


    #region param

    public float curDur = 0.3f;  //动画持续时间

    public Button btnPrior;
    public Button btnNext;
    public Scrollbar scrollbar;
    /// <summary>
    /// Used only when the content has a GridLayoutGroup: paging controls appear once more active
    /// children than this exist.
    /// </summary>
    public int OnePageNum;      //一页显示的数量

    /// <summary>
    /// 动画 切换屏幕
    /// </summary>
    public bool isLerp = true;

    /// <summary>
    /// 越界后的倍率
    /// </summary>
    public float surpassScale = 0.7f;

    /// <summary>
    /// 标记是否在动画中
    /// </summary>
    [HideInInspector]
    public bool showing = false;

    /// <summary>
    /// Decides the axis for every calculation. Normalized position 1 is the top (vertical) or the
    /// left edge (horizontal), and 0 is the opposite end.
    /// </summary>
    private bool isVertical;        //是否是竖直布局

    private Vector3 defaultPos;     //默认位置

    /// <summary>
    /// Rebuilt from zero every frame in Update and reset to 0 at the end of the grid branch, so it
    /// never carries over between frames.
    /// </summary>
    private int childCount = 0;

    /// <summary>
    /// Step between neighbouring cells along the scroll axis. If left at (0,0), Awake fills it with
    /// the grid's cellSize plus spacing.
    /// </summary>
    public Vector2 cellSize;

    private ScrollRect scroll_;

    private ScrollRect scroll
    {
        get
        {
            if (scroll_ == null)
            {
                scroll_ = gameObject.GetComponent<ScrollRect>();
            }
            return scroll_;
        }
    }

    private GridLayoutGroup group_;

    /// <summary>
    /// Reads the cached scroll_ field directly, not the lazy property. It relies on scroll having
    /// been accessed first, which Awake does on its first line.
    /// </summary>
    private RectTransform gRect
    {
        get
        {
            return scroll_.content;
        }
    }

    private RectTransform sRect_;

    /// <summary>
    /// This object's own rect is used as the visible viewport size in the page calculations.
    /// </summary>
    private RectTransform sRect
    {
        get
        {
            if (sRect_ == null)
            {
                sRect_ = gameObject.GetComponent<RectTransform>();
            }
            return sRect_;
        }
    }
    #endregion

    #region life

	void Awake () {

        isVertical = scroll.vertical;       //判断垂直布局

        // Without a preset cellSize and without a GridLayoutGroup, Awake returns here, so the
        // buttons never get listeners.
        if (cellSize.x == 0 && cellSize.y == 0)
        {
            if (getGroup() == null)
            {
                return;
            }
            cellSize = getGroup().cellSize + getGroup().spacing; 
        }

        // NextPage lowers the normalized position. Vertically that moves down, toward the next
        // page; horizontally it moves left. The horizontal wiring is therefore swapped, so
        // btnPrior moves left and btnNext moves right.
        if (btnPrior)
        {
            if (isVertical)
            {
                btnPrior.onClick.AddListener(PriorPage);
            }
            else
            {
                btnPrior.onClick.AddListener(NextPage);
            }
        }

        if (btnNext)
        {
            if (isVertical)
            {
                btnNext.onClick.AddListener(NextPage);
            }
            else
            {
                btnNext.onClick.AddListener(PriorPage);
            }
        }

    }

    void Start()
    {
        // Captured after all Awake calls. Update puts the content back here whenever everything
        // fits on one page.
        defaultPos = gRect.transform.localPosition;
    }


    void Update()
    {

        // Grid mode decides whether paging is needed from the active-child count. Manual mode
        // below always shows the buttons by position.
        if (getGroup() != null) //存在 grouplayout 方法
        {
            for (int i = 0; i < gRect.transform.childCount; i++)
            {
                if (gRect.transform.GetChild(i).gameObject.activeSelf == true)
                {
                    childCount++;
                }
            }

            if (childCount > OnePageNum) //要滚动
            {

                if (scrollbar)
                {
                    scrollbar.gameObject.SetActive(true);
                }

                float normalPos = isVertical ? scroll.verticalNormalizedPosition : scroll.horizontalNormalizedPosition;  //scroll 的位置

                if (btnPrior)
                {
                    // Buttons hide near the ends of the range. Vertically, prior hides at the top
                    // (>= 0.99999) and next at the bottom (<= 0.0001). Horizontally, prior hides
                    // at <= 0.02 and next at >= 0.999, matching the swapped wiring in Awake.
                    btnPrior.gameObject.SetActive(isVertical ? normalPos < 0.99999f : normalPos > 0.02f); //显示按钮

                }

                if (btnNext)
                {
                    btnNext.gameObject.SetActive(isVertical ? normalPos > 0.0001f : normalPos < 0.999f); //显示按钮

                }


            }
            else //不要滚动
            {
                gRect.transform.localPosition = defaultPos;

                if (btnPrior)
                {
                    btnPrior.gameObject.SetActive(false);

                }

                if (btnNext)
                {
                    btnNext.gameObject.SetActive(false);

                }

                if (scrollbar)
                {
                    scrollbar.gameObject.SetActive(false);
                }


            }

            childCount = 0;

        }
        else  //基于 手动 方法设定
        {
            float normalPos = isVertical ? scroll.verticalNormalizedPosition : scroll.horizontalNormalizedPosition;  //scroll 的位置

            if (btnPrior)
            {
                btnPrior.gameObject.SetActive(isVertical ? normalPos < 0.99999f : normalPos > 0.02f); //显示按钮

            }

            if (btnNext)
            {
                btnNext.gameObject.SetActive(isVertical ? normalPos > 0.0001f : normalPos < 0.999f); //显示按钮

            }

        }



    }

    #endregion

    #region public method

    /// <summary>
    /// 翻页按钮开始
    /// </summary>
    public void OnButtonPress(bool isNext)
    {
        StopAllCoroutines();

        // Uses the same mapping as the Awake wiring: vertically isNext calls NextPage, and
        // horizontally isNext calls PriorPage to move right.
        if (isNext == isVertical)
        {
            NextPage();
        }
        else
        {
            PriorPage();
        }

    }

    #region 滚动方法

    /// <summary>
    /// 显示下一页
    /// </summary>
    public void NextPage()
    {
        if (showing) return;  //还在动画 直接 return

        float pecentage = 0;
        float scrollPos = isVertical ? scroll.verticalNormalizedPosition : scroll.horizontalNormalizedPosition;
        // Fraction of the normalized range one cell covers, cell size divided by the scrollable
        // overflow. A cell of 100 with content 1000 and viewport 400 gives 100/600 ≈ 0.1667.
        pecentage = (isVertical ? cellSize.y : cellSize.x) / (isVertical ? (gRect.rect.height - sRect.rect.height) : (gRect.rect.width - sRect.rect.width)); //求出 一块格子的大小 要划动的百分比

        // Counts the whole cells already scrolled past from the start end. When more than
        // surpassScale (0.7) of the next cell is past, it counts as a full cell, which makes
        // extraPos negative.
        int xCount = (int)((1.0f - scrollPos) / pecentage);
        if (((1.0f - scrollPos) / pecentage) - xCount > surpassScale)
        {
            xCount++;
        }

        // Example at position 0.6: 0.4 / 0.1667 = 2.4, so xCount is 2 and extraPos is 0.4 - 0.333
        // = 0.067. With four cells per page, value = -(0.667 - 0.067) = -0.6, which lands exactly
        // on 0, a cell edge.
        float extraPos = 1.0f - scrollPos - (pecentage * xCount); //要划动的部分

        if (!isLerp)
        {
            if (isVertical)
            {
                scroll.verticalNormalizedPosition -= (pecentage * getPageNum() - extraPos);
            }
            else
            {
                scroll.horizontalNormalizedPosition -= (pecentage * getPageNum() - extraPos);
            }
        }
        else
        {
            float value = -(pecentage * getPageNum() - extraPos);

            // Clamps so the tween never targets below 0.
            if (scrollPos + value < 0)
            {
                value = -scrollPos;
            }
            ScrollPage(value);
        }

    }
    /// <summary>
    /// 显示上一页
    /// </summary>
    public void PriorPage()
    {
        if (showing) return;  //还在动画 直接 return

        float pecentage = 0;

        float scrollPos = isVertical ? scroll.verticalNormalizedPosition : scroll.horizontalNormalizedPosition;

        pecentage = (isVertical ? cellSize.y : cellSize.x) / (isVertical ? (gRect.rect.height - sRect.rect.height) : (gRect.rect.width - sRect.rect.width)); //求出 一块格子的大小 要划动的百分比

        // Mirror of NextPage measured from position 0. At 0.3: 0.3 / 0.1667 = 1.8, and the 0.8
        // remainder exceeds 0.7, so xCount becomes 2. extraPos is then -0.033, and value = 0.667 +
        // 0.033 = 0.7, reaching 1.0.
        int xCount = (int)(scrollPos / pecentage);
        if ((scrollPos / pecentage) - xCount > surpassScale)
        {
            xCount++;
        }

        float extraPos = scrollPos - (pecentage * xCount); //要划动的部分

        if (!isLerp)
        {
            if (isVertical)
            {
                scroll.verticalNormalizedPosition += (pecentage * getPageNum() - extraPos);
            }
            else
            {
                scroll.horizontalNormalizedPosition += (pecentage * getPageNum() - extraPos);
            }
        }
        else
        {


            int xCount2 = getPageNum();


            float value = pecentage * xCount2 - extraPos;

            // Clamps so the tween never targets above 1.
            if (scrollPos + value > 1)
            {
                value = 1 - scrollPos;
            }
            ScrollPage(value);
        }


    }
    #endregion

    #endregion

    #region help method

    /// <summary>
    /// 切换动画
    /// </summary>
    /// <param name="value">变化量</param>
    private void ScrollPage(float value)
    {

        // Set before the tween and cleared only in OnComplete. Until then NextPage and PriorPage
        // return at once.
        showing = true;


        float curValue = isVertical ? scroll.verticalNormalizedPosition : scroll.horizontalNormalizedPosition;

        float goalValue = curValue + value;

        // Tweens the normalized position over a fixed 0.3 s, writing the axis chosen by isVertical
        // on each step.
        DOTween.To(
            v =>
            {
                if (isVertical)
                {
                    scroll.verticalNormalizedPosition = v;
                }
                else
                {
                    scroll.horizontalNormalizedPosition = v;
                }
            },
            curValue,
            goalValue,
            0.3f
        ).OnComplete(() => { showing = false; });
    }

    /// <summary>
    /// 一页显示的数量
    /// </summary>
    private int getPageNum()
    {
        float cellNum = 0;
        if (isVertical) //获得一页排列的数量
        {
            // Cells per page = viewport size / cell step. A fractional part above 0.9 rounds up,
            // so 3.95 becomes 4 while 3.5 becomes 3.
            cellNum = sRect.rect.height / cellSize.y;

        }
        else
        {
            cellNum = sRect.rect.width / cellSize.x;

        }

        if (cellNum - (int)cellNum > 0.9f)  //大于则 多算一行
        {
            cellNum = (int)(cellNum) + 1;
        }

        return (int)cellNum;
    }

    /// <summary>
    /// Caches the grid once it is found. A missing grid is not cached, so the GetComponent lookup
    /// repeats on every call, including each Update.
    /// </summary>
    private GridLayoutGroup getGroup() //使用 group的情况
    {
        if (group_ == null)
        {
            GridLayoutGroup value = scroll.content.gameObject.GetComponent<GridLayoutGroup>();

            if (value == null)
            {
                return null;
            }
            else
            {
                group_ = value;
            }
        }

        return group_;
    }

    #endregion

}
