/*
 * Lists the verdicts an engine returns: clean, or which detection source found a threat.
 */
namespace Enterprise.Antiphishing.Interfaces
{
    public enum AntiphishingEngineVerdict
    {
        Clean,
        DatabaseDetectedThreat,
        HeuristicDetectedThreat,
        CloudDetectedThreat
    }
}
