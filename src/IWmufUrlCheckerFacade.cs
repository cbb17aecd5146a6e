/*
 * Declares WMUF URL checking; unlike the other facades, its KSN timeout travels inside
 * WmufKsnSettings on each call.
 */
namespace Enterprise.Antiphishing.Interfaces
{
    public interface IWmufUrlCheckerFacade
    {
        WmufEngineVerdict CheckUrl(string url, WmufKsnSettings wmufKsnSettings);
    }
}
