/*
 * Holds the application type version as one process-wide static property.
 */
namespace JalsaNor.Code.Config
{
    public class AppType
    {
        public static ApplicationTypeVersion AppTypeVersion
        {
            get;
            set;
        }
    }
}
