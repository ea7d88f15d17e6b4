/// <summary>
/// Alert view events: show and hide stages, animation ends, and OK, cancel or other clicks.
/// </summary>
public enum MDAlertBehaviour
{
	VIEW_WILL_SHOW,
	VIEW_WILL_HIDDEN,
	VIEW_DID_SHOW,
	VIEW_DID_HIDDEN,
	ANIM_MOVE_END, // 动画状态
	CLICK_OK,
	CLICK_CANCEL,
	CLICK_OTHER,
	ANIM_END
}
