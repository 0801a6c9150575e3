/*
 * Extends NGUI's wrap content to show a list of alliances in a scroll panel. The fields keep the
 * item count, total size, start offsets and Y bounds, flags for one-time setup, the current
 * AllianceListMessage and a font used for Asian text. Items that wrap into view are routed through
 * UpdateItem.
 */
using UnityEngine;

public class TopAlliancesWrap : UIWrapContent
{
    private int itemCount;
    private int itemsTotalSize;
    private int startPositionForFirstItem;
    private float startY;
    private float endY;
    private bool areUpdateItemPreCalcsDone;
    private bool areOnMovePreCalcsDone;
    private AllianceListMessage currentItems;
    private bool restrict;
    private GameObject parentPanelGO;
    private UIFont ourAsianFont;

    private void DoUpdateItemPreCalcs()
    {

    }

    private void DoOnMovePreCalcs( UIPanel panel )
    {

    }

    public void InitTopAlliances( UIFont asianFont )
    {
        
    }

    public void SetTopListItems( AllianceListMessage topListItems )
    {
        
    }


	private void RepositionChildrenToStartFromTop( UIPanel panel )
	{
		
	}


	#region Code Assert items according to Top Portrait top or Top Portrait bot or none

	protected override void UpdateItem(Transform item, int index)
    {
        // TopAlliances are attached as Scroll items
        UpdateTopAllianceItem(item, index);
    }

    /// <summary>
    /// The index received here is passed through unchanged from UpdateItem.
    /// </summary>
    private void UpdateTopAllianceItem(Transform item, int realIndex)
    {
        
    }

    protected override void OnMove(UIPanel panel)
	{
		
	}

	#endregion
	public override void WrapContent()
	{
		
	}
}
