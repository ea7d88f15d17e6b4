/// <summary>
/// Receives network reachability changes as a single result string.
/// </summary>
public interface ReachabilityDelegate{
    void reachabilityChanged(string result);
}
