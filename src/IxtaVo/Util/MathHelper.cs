using System;

namespace IxtaVo.Util
{
    /// <summary>
    /// Number helpers.
    /// </summary>
    public static class MathHelper
    {
        /// <summary>
        /// Rounds to the nearest int, a half away from zero: 7.5 gives 8 and -7.5 gives -8.
        /// </summary>
        public static int MidpointRounding(float value)
        {
            return (int)Math.Round(value, System.MidpointRounding.AwayFromZero);
        }
    }
}
