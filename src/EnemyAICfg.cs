/*
 * Drives an enemy's timed skill casting. createAICfgFrom copies an AiIns into an EnemyAICfg and
 * turns each skillId row of id/rate pairs into a list of EnemySkill. Once beEnter is set, each
 * canCastSKill call counts castSkillCd down; at zero it returns the skill chosen earlier and
 * counts the cast. Until maxCastCnt is reached, generateCastSkillCd and generateCastSkill then
 * schedule the next cooldown and skill. Rows are used in turn, with a weighted random pick inside
 * each row.
 */
using System.Collections.Generic;
using fastJSON;

public class ConParameter
{
    public int type;
    public int value1;
    public int value2;
}

public class EnemySkill
{
    public int skillId;
    public int triggerRate;
    public EnemySkill()
    {
        this.skillId = -1;
        this.triggerRate = -1;
    }
    public EnemySkill(int skillId, int triggerRate)
    {
        this.skillId = skillId;
        this.triggerRate = triggerRate;
    }
}
public class EnemyAICfg
{

    public int incId; //ca指令激活ID
    public string incName;//ca指令激活名
    public int enterConId;//进入激活状态的条件需要完成此指令
    public int outConId;//退出激活状态条件
    public int firstCD;//第一次ca指令触发的时间
    public int triggerRate;//只用于第一次cd时间的随机计算
    public int normalCD;//非第一次ca指令触发的cd
    public int maxCastCnt;//最多触发多少次cd技能
    public ConParameter enterConPara;
    public ConParameter outConPara;

    /// <summary>
    /// Rows of candidate skills. There must be at least one row before a cast is scheduled, since
    /// the row index is taken modulo the row count.
    /// </summary>
    public List<List<EnemySkill>> skillCfg = new List<List<EnemySkill>>();

    public bool beEnter = false;
    public bool beOver = false;

    public bool bePassFirstCd = false;
    /// <summary>
    /// -1 means no cooldown is scheduled yet; canCastSKill uses that value to start the first one.
    /// </summary>
    public int castSkillCd = -1;
    public int castCnt = 0;
    /// <summary>
    /// Starts at -1 so the first pick uses row 0.
    /// </summary>
    public int castSkillType = -1;
    public int castSkillIndex = 0;
    public bool caledCastSkill = false;
    public EnemyAICfg()
    {
    }

    /// <summary>
    /// Returns true, and sets castSkill, only on the call where the cooldown reaches zero; the call
    /// that starts the first cooldown returns false. With firstCD 2 and no added delay, three calls
    /// return false, false, then true.
    /// </summary>
    public bool canCastSKill(ref int castSkill)
    {
        castSkill = -1;
        if (beEnter && !beOver)
        {
            if (castSkillCd == -1)
            {
                generateCastSkillCd(true);
            }
            else
            {
                castSkillCd--;
                if (castSkillCd <= 0)
                {
                    castSkill = getNextCastSkillId();
                    castCnt++;
                    // With maxCastCnt 1, the first cast ends the instruction, and beOver blocks
                    // every later cast.
                    if (castCnt >= maxCastCnt)
                    {
                        beOver = true;
                    }
                    else
                    {
                        generateCastSkillCd(false);
                    }
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// 决策cast skill的cd和技能类型
    /// </summary>
    /// <param name="beGenerateFirstCast"></param>
    public void generateCastSkillCd(bool beGenerateFirstCast)
    {
        if (beGenerateFirstCast)
        {
            bePassFirstCd = true;
            castSkillCd = firstCD;
        }
        else
        {
            castSkillCd = normalCD;
        }
        int rate = 0;
        while (true)
        {
            // Adds one turn of delay per failed roll at triggerRate*10 per chance, so a low
            // triggerRate gives longer random delays. A triggerRate of 0 or less adds no delay.
            if (triggerRate <= 0 || PseudoRandom.getInstance().happen(triggerRate * 10))
            {
                break;
            }
            rate++;
        }
        // normalCD 3 with two failed rolls gives a cooldown of 5.
        castSkillCd += rate;
        if (castSkillCd == 0)
        {
            castSkillCd++;// 不支持0cd
        }
        // The skill for the next cast is fixed now, when the cooldown starts, and is read when it
        // ends.
        generateCastSkill();
    }
    /// <summary>
    /// 根据概率算法配置技能类型和具体技能
    /// </summary>
    public void generateCastSkill()
    {
        // generate skill type first
        castSkillType = (castSkillType + 1) % skillCfg.Count;
        // then generate which skill to cast
        List<EnemySkill> skills = skillCfg[castSkillType];
        int totalRate = 0;
        foreach (EnemySkill skill in skills)
        {
            totalRate += skill.triggerRate;
        }
        // With rates 30 and 70 the total is 100. A draw of 10 stops the loop at index 1 and a draw
        // of 50 runs past both to index 2, so the decrement gives 0 or 1.
        int trigger = PseudoRandom.getInstance().next(totalRate);//random trigger index;
        castSkillIndex = 0;
        totalRate = 0;
        foreach (EnemySkill skill in skills)
        {
            if (trigger < totalRate)
            {
                break;
            }
            //超出范围，继续推进
            totalRate += skill.triggerRate;
            castSkillIndex++;
        }
        castSkillIndex--;
        caledCastSkill = true;
    }
    public int getNextCastSkillId()
    {
        // Reads the row and index set by the latest generateCastSkill.
        return skillCfg[castSkillType][castSkillIndex].skillId;
    }
    /// <summary>
    /// Create configs of Enemy AI
    /// </summary>
    /// <param name="ins"></param>
    /// <returns></returns>
    public static EnemyAICfg createAICfgFrom(AiIns ins)
    {
        EnemyAICfg enemyAI = new EnemyAICfg();
        enemyAI.incId = ins.incId;
        enemyAI.incName = ins.incName;
        enemyAI.enterConId = ins.enterConId;
        enemyAI.outConId = ins.outConId;
        enemyAI.firstCD = ins.firstCD;
        enemyAI.triggerRate = ins.triggerRate;
        enemyAI.normalCD = ins.normalCD;
        enemyAI.maxCastCnt = ins.maxCastCnt;
        enemyAI.enterConPara = ins.enterPara;
        enemyAI.outConPara = ins.outParam;

        int skillRowCnt = ins.skillId.Length;
        int rcnt = 0;
        for (; rcnt < skillRowCnt; rcnt++)
        {
            int colCnt = ins.skillId[rcnt].Length;
            List<EnemySkill> skill = new List<EnemySkill>();
            // Each row is read as id, rate pairs: {101, 30, 102, 70} gives two skills, and an odd
            // trailing value is ignored.
            for (int ccnt = 0; ccnt < colCnt / 2; ccnt++)
            {
                skill.Add(new EnemySkill(ins.skillId[rcnt][ccnt * 2], ins.skillId[rcnt][ccnt * 2 + 1]));
            }
            enemyAI.skillCfg.Add(skill);
        }
        return enemyAI;
    }
}
