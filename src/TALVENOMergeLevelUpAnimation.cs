/*
 * Plays a merge-result popup: a panel showing hp, attack, cure and speed values, optionally
 * preceded by a level-up badge. InitViewWithInfo fills the value labels and starts a chain of
 * MiniItween tweens, where each tween's completion callback starts the next step. With level-up,
 * the badge shrinks into place, then the panel slides in from the right in two moves while the
 * badge slides left. Without level-up, the panel simply unfolds vertically at its final spot. Both
 * paths finish by raising myMergeLevelUpAnimationEnd.
 */
using UnityEngine;

public class TALVENOMergeLevelUpAnimation : MonoBehaviour
{
	[SerializeField]
	private GameObject goLevelUpOne;
	[SerializeField]
	private GameObject goLevelUpInfo;
	
	[SerializeField]
	private MDSQYText lab_Hp;
	[SerializeField]
	private MDSQYText lab_Attack;
	[SerializeField]
	private MDSQYText lab_Cure;
	[SerializeField]
	private MDSQYText lab_Speed;
	[SerializeField]
	private MDSQYText lab_HpName;
	[SerializeField]
	private MDSQYText lab_AttackName;
	[SerializeField]
	private MDSQYText lab_CureName;
	[SerializeField]
	private MDSQYText lab_SpeedName;
	
	private bool bLevelUPAnim;
	
	private Vector3 v3_LvBeginPos = Vector3.zero;
	
	/// <summary>
	/// The panel travels from x 9.8 to about 4.94 in 0.35s, then to about 1.07 in 0.25s, while the
	/// badge moves from 0 to about -3.86 during that second leg.
	/// </summary>
	private Vector3 v3_infoBeginPos = new Vector3(9.8f, 0, 0);
	private Vector3 v3_infoMidPos = new Vector3(4.936127f, 0, 0);
	private Vector3 v3_infoEndPos = new Vector3(1.074089f, 0, 0);
	private Vector3 v3_LvEndPos = new Vector3(-3.862038f, 0, 0);
	
	void Start () {
		UI.SetLabelText(lab_HpName, (uint)eTextID.eHerro_MergeHP);
		UI.SetLabelText(lab_AttackName, (uint)eTextID.eHerro_MergeATK);
		UI.SetLabelText(lab_CureName, (uint)eTextID.eHerro_MergeCure);
		UI.SetLabelText(lab_SpeedName, (uint)eTextID.eHerro_MergeSpeed);
		goLevelUpOne.SetActiveRecursively(false);
		goLevelUpInfo.SetActiveRecursively(false);
	}
	
	public void InitViewWithInfo(bool levelup, int hp ,int attack, int cure, int speed)
	{
		bLevelUPAnim = levelup;
		lab_Hp.text = string.Empty + hp;
		lab_Attack.text = string.Empty + attack;
		lab_Cure.text = string.Empty + cure;
		lab_Speed.text = string.Empty + speed;
		
		TALVENO.Log("hp=" + hp + ";att=" + attack + ";cure=" + cure + ";speed=" + speed);
		PlayOneAnimation();
	}
	
	private void PlayOneAnimation()
	{
		if(bLevelUPAnim)
		{
			LevelScaleAnim();
		}
		else
		{
			goLevelUpOne.SetActiveRecursively(false);
			goLevelUpInfo.SetActiveRecursively(true);
			goLevelUpInfo.transform.localPosition = v3_infoEndPos;
			// A y scale of 0.01 makes the panel start as a flat line, so the 0.25s scale to one
			// unfolds it vertically.
			goLevelUpInfo.transform.localScale = new Vector3(1f, 0.01f, 1f);
			MiniItween mi = MiniItween.ScaleTo(goLevelUpInfo, Vector3.one, 0.25f, MiniItween.EasingType.Normal);
			mi.myDelegateFunc += InfoMoveInAnimEnd;			
		}
	}
	
	private void LevelScaleAnim()
	{
		goLevelUpOne.SetActiveRecursively(true);
		goLevelUpOne.transform.localPosition = v3_LvBeginPos;
		// Starting at 1.5 and scaling to one over 0.35s gives the badge a shrink-in pop.
		goLevelUpOne.transform.localScale = new Vector3(1.5f, 1.5f, 1.0f);
		MiniItween mi = MiniItween.ScaleTo(goLevelUpOne, Vector3.one, 0.35f, MiniItween.EasingType.Normal);
		mi.myDelegateFunc += LevelScaleAnimEnd;
	}
	
	private void LevelScaleAnimEnd()
	{
		InfoMoveInAnim();
	}
	
	private void InfoMoveInAnim()
	{
		goLevelUpInfo.SetActiveRecursively(true);
		goLevelUpInfo.transform.localPosition = v3_infoBeginPos;
		MiniItween mi = MiniItween.MoveTo(goLevelUpInfo, v3_infoMidPos, 0.35f, MiniItween.EasingType.Normal);
		mi.myDelegateFunc += InfoMoveMidAnim;		
	}
	private void InfoMoveMidAnim()
	{
		MiniItween mi = MiniItween.MoveTo(goLevelUpInfo, v3_infoEndPos, 0.25f, MiniItween.EasingType.Normal);
		mi.myDelegateFunc += InfoMoveInAnimEnd;
		// This move has no callback. Only the panel's tween, which has the same 0.25s length,
		// signals the end.
		MiniItween.MoveTo(goLevelUpOne, v3_LvEndPos, 0.25f, MiniItween.EasingType.Normal);
	}
	private void InfoMoveInAnimEnd()
	{
		if(myMergeLevelUpAnimationEnd != null)
		{
			myMergeLevelUpAnimationEnd();
		}
	}
	
	public delegate void MergeLevelUpAnimationEnd();
	public event MergeLevelUpAnimationEnd myMergeLevelUpAnimationEnd;
}
