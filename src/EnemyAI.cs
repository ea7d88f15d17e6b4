/*
 * Builds an enemy attack parameter. allComboCount is zeroed, then one ComboX for each of FIRE,
 * WATER, WOOD, BRIGHT and DARK is appended, each with 1f and 1.
 */
using IxtaVo.Core;


using UnityEngine;
using fastJSON;

/// <summary>
/// 公共的AttackParameter
/// </summary>
public class EnemyAI
{
    public EnemyAI()
    {
    }
    /// <summary>
    /// 公共的AttackPara
    /// </summary>
    /// <param name="BattleType"></param>
    /// <returns></returns>
    public static AttackParameter generateEnemyAttackCombo(int BattleType)
    {
        // Every call returns a new object holding the same five combos.
        AttackParameter attackPara = new AttackParameter(5);
        attackPara.allComboCount = 0;
        attackPara.appendCombo(new ComboX(Property_Type.FIRE, 1f, 1));
        attackPara.appendCombo(new ComboX(Property_Type.WATER, 1f, 1));
        attackPara.appendCombo(new ComboX(Property_Type.WOOD, 1f, 1));
        attackPara.appendCombo(new ComboX(Property_Type.BRIGHT, 1f, 1));
        attackPara.appendCombo(new ComboX(Property_Type.DARK, 1f, 1));

        return attackPara;
    }
}
