/*
 * Computes the next iGrid grid-lines mode when one axis is switched on or off, keeping the other
 * axis as it was. The current mode is read as a pair of horizontal and vertical flags. The Hori
 * method replaces the horizontal flag with the given bool, the Ver method replaces the vertical
 * one, and the pair is mapped back to Both, Horizontal, Vertical or None.
 */
using EvteRio.Windows.iGridLib;

namespace TraderVersion.Code.Utililty.Helper
{
    public class GridLinesModeHelper
    {
        public static iGGridLinesMode GetIGridLinesModeFromHori(iGGridLinesMode currMode, bool gridLineHoriVisible)
        {

            switch (currMode)
            {
                case iGGridLinesMode.Both:
                    // Example: Both with horizontal lines hidden keeps only the vertical ones, so
                    // the result is Vertical.
                    if (!gridLineHoriVisible) return iGGridLinesMode.Vertical;
                    else if (gridLineHoriVisible) return iGGridLinesMode.Both;
                    break;
                case iGGridLinesMode.Horizontal:
                    if (!gridLineHoriVisible) return iGGridLinesMode.None;
                    else if (gridLineHoriVisible) return iGGridLinesMode.Horizontal;
                    break;
                case iGGridLinesMode.Vertical:
                    if (!gridLineHoriVisible) return iGGridLinesMode.Vertical;
                    else if (gridLineHoriVisible) return iGGridLinesMode.Both;
                    break;
                case iGGridLinesMode.None:

                    if (!gridLineHoriVisible) return iGGridLinesMode.None;
                    else if (gridLineHoriVisible) return iGGridLinesMode.Horizontal;
                    break;
            }

            // Reached only when currMode is none of the four handled values, since every case
            // returns for both true and false; the result is then no lines.
            return iGGridLinesMode.None;
        }

        public static iGGridLinesMode GetIGridLinesModeFromVer(iGGridLinesMode currMode, bool gridLineVerVisible)
        {

            switch (currMode)
            {
                case iGGridLinesMode.Both:
                    if (!gridLineVerVisible) return iGGridLinesMode.Horizontal; 
                    else if (gridLineVerVisible) return iGGridLinesMode.Both;
                    break;
                case iGGridLinesMode.Horizontal:
                    if (!gridLineVerVisible) return iGGridLinesMode.Horizontal;
                    else if (gridLineVerVisible) return iGGridLinesMode.Both;
                    break;

                case iGGridLinesMode.Vertical:

                    // Example: Vertical with vertical lines hidden leaves nothing, so None; with
                    // them shown, Vertical stays as it was.
                    if (!gridLineVerVisible) return iGGridLinesMode.None;
                    else if (gridLineVerVisible) return iGGridLinesMode.Vertical;
                    break;

                case iGGridLinesMode.None:

                    if (!gridLineVerVisible) return iGGridLinesMode.None;
                    else if (gridLineVerVisible) return iGGridLinesMode.Vertical;
                    break;
            }

            return iGGridLinesMode.None;
        }

    }
}
