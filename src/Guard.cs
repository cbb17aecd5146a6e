using System;

namespace Enterprise.Eka.Interfaces
{
    /// <summary>
    /// Checks required arguments and hands back the value, so a caller can check and assign in one step.
    /// </summary>
    public static class Guard
    {
        /// <summary>
        /// Returns the value, or throws ArgumentNullException naming the argument when it is null.
        /// </summary>
        public static T GetNotNull<T>(T value, string paramName) where T : class
        {
            if (value == null)
            {
                throw new ArgumentNullException(paramName);
            }

            return value;
        }
    }
}
