using System.Collections.Generic;
using System.Linq;
using IxtaVo.Core;
using Xunit;

public class EnemyAITests
{
    [Fact]
    public void RuleArmsThenCastsRowsInTurnByWeightAndEndsAfterMaxCastCnt()
    {
        // triggerRate 100 always passes the roll, so no turn of delay is added; a weight of 0 is
        // never picked, and the odd trailing 99 is dropped.
        EnemyAICfg rule = EnemyAICfg.createAICfgFrom(new AiIns
        {
            firstCD = 2,
            triggerRate = 100,
            normalCD = 1,
            maxCastCnt = 3,
            skillId = new[] { new[] { 11, 100, 12, 0 }, new[] { 21, 0, 22, 100, 99 } },
        });
        int skill = 0;
        Assert.False(rule.canCastSKill(ref skill));

        rule.beEnter = true;
        var casts = new List<int>();
        for (int turn = 0; turn < 7; turn++)
        {
            casts.Add(rule.canCastSKill(ref skill) ? skill : -1);
        }
        Assert.Equal(new[] { -1, -1, 11, 22, 11, -1, -1 }, casts);
        Assert.True(rule.beOver);

        // A triggerRate of 0 adds no delay instead of rolling forever.
        EnemyAICfg never = EnemyAICfg.createAICfgFrom(new AiIns { firstCD = 1, maxCastCnt = 1, skillId = new[] { new[] { 31, 100 } } });
        never.beEnter = true;
        Assert.True(System.Threading.Tasks.Task.Run(() => never.canCastSKill(ref skill)).Wait(2000));
        Assert.True(never.canCastSKill(ref skill));
        Assert.Equal(31, skill);
    }

    [Fact]
    public void EnemyAttackHasOneComboOfEachAttackColour()
    {
        AttackParameter attack = EnemyAI.generateEnemyAttackCombo(0);
        Assert.Equal(5, attack.allComboCount);
        Assert.Equal(new[] { Property_Type.FIRE, Property_Type.WATER, Property_Type.WOOD, Property_Type.BRIGHT, Property_Type.DARK },
            attack.comboList.Select(c => c.property));
    }
}
