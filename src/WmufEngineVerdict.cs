/*
 * WMUF verdicts; unlike AntiphishingEngineVerdict, this enum has no heuristic detection value.
 */
namespace Enterprise.Antiphishing.Interfaces
{
    public enum WmufEngineVerdict
    {
        Clean,
        DatabaseDetectedThreat,
        CloudDetectedThreat
    }
}
