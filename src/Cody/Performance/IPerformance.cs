/// <summary>
/// Contract for a performance with start, per-update, stop and skip control, plus status flags.
/// </summary>
public interface IPerformance
{
    public bool Started  { get; }
    public bool Completed{ get; }
    public bool CanSkip  { get; }
    public void Start    ();
    public void Update   ();
    public void Stop     ();
    public void Skip     ();
}
