/// <summary>
/// A stage as the stage screens show it: its event type and factor (-1 when none is running), the
/// event's window in unix seconds, and the countdown text to the window's end.
/// </summary>
public class DungeonsUI
{
    public Dungeons dungeons;
    public int type;
    public float factor;
    public long time_from;
    public long time_to;
    public string Time;

    public DungeonsUI(Dungeons dungeons, int type, float factor, long time_from, long time_to)
    {
        this.dungeons = dungeons;
        this.type = type;
        this.factor = factor;
        this.time_from = time_from;
        this.time_to = time_to;
    }
}
