/// <summary>
/// Holds a flat set of public fields and one constant, with no methods, so whatever fills an
/// instance assigns every value directly; fields left unset keep the C# defaults, zero for numbers
/// and null for strings, arrays and nested objects such as free, rewards, spm and sale.
/// </summary>
public class LoginData
{
    public int changePowerTime;
    public int continuousDay;
    public long ur_creattime;
    public long ur_logintime;
    public long floor_time;
    public int ur_fvalue;
    public int ur_petBox;
    public int ur_level;
    public int ur_stone;
    public int ur_power;
    public int totalDay;
    public string ur_name;
    public int ur_coin;
    public int ur_race;
    public int ur_icon;
    public string ur_mac;
    public int ur_exp;
    public int cap_id;
    public int ur_id;
    public long now;
    public int expValue;
    public int maxpower;
    public int maxfriend;
    public int ur_expand_friend;
    public int maxcost;
    public int ur_genius;
    public int ur_friendnum;
    public int ur_load;
    public string ur_skills;
    public int ur_vip;
    public int ur_sex;
    public int ur_battery1;
    public int ur_battery2;
    public int ur_battery3;
    /// <summary>
    /// A jagged array, so each inner array has its own length and stays null until created; check
    /// both levels before indexing.
    /// </summary>
    public int[][] gift;
    public int tbflag;
    public int te;
    public int nvip;
    public int con_fl;
    public int hea_fl;
    public int hero_fl;
    public int eggst;
    public int m_rw;
    public long[] mon;
    public int feast;
    public string[] fname;
    public FreeLottery free;
    public int[] lim_fl;
    public int sevenDayTask;
    public Reward[] rewards;
    public int ur_help;
    public int rk;
    public UpgradeInfo[] spm;
    public OnSaleResp sale;

    /// <summary>
    /// Callers in other assemblies copy a const's value when they compile, so changing it needs
    /// those callers rebuilt.
    /// </summary>
    public const int USERGUIDE_FINISHED = 1;
}
