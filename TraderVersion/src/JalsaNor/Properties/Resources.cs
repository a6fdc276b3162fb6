/*
 * Blank placeholder for the column selector's menu icon: the image itself is not in the
 * repository.
 */
using System.Drawing;

namespace JalsaNor.Properties
{
    internal class Resources
    {
        internal static Bitmap menu
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
