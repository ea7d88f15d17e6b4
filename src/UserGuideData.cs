/// <summary>
/// The user guide's progress: the step reached (see TALVENO_HELP_STATE).
/// </summary>
public class UserGuideData
{
    public int curStep;
}
