/*
 * Declares a single test of whether a URL string can be normalized.
 */
namespace Enterprise.Antiphishing.Interfaces
{
    public interface IUrlNormalizer
    {
        bool IsUrlNormalizable(string url);
    }
}
