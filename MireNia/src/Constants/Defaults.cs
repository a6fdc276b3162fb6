/*
 * Exposes two static string fields, a label and a tag, with static getters; both stay null until
 * assigned.
 */
namespace Constants
{
    class Defaults
    {
        public static string DefaultLabel;
        public static string DefaultTag;
        public static string GetDefaultLabel()
        {
            return DefaultLabel;
        }
        public static string GetDefaultTag()
        {
            return DefaultTag;
        }
        public Defaults()
        {
        }
    }
}
