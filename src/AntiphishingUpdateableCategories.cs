/*
 * Holds the string keys of the two updateable categories as constants.
 */
namespace Enterprise.Antiphishing.Interfaces
{
    public static class AntiphishingUpdateableCategories
    {
        public const string APU = "apu";
        public const string WMUF = "wmuf";
    }
}
