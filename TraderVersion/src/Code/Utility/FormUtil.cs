/*
 * Helpers for WinForms screens that hold iGrid controls, keeping no state between calls. Two
 * lookups walk every nested child of a form through ControlsColor.GetAllChildren. An extension
 * method on an MDI parent snaps a child form against a sibling it has been moved close to.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using EvteRio.Windows.iGridLib;

using TraderVersion.Code.Utililty;

namespace TraderVersion.Code.Utility
{
    public static class FormUtil
    {
        public static List<iGrid> GetIGridControl(Form frm)
        {

            List<iGrid> listIGrid = new List<iGrid>();

            foreach (Control control in ControlsColor.GetAllChildren(frm))
            {

                // The type comparison is exact, so controls of a class derived from iGrid are left
                // out.
                if (control.GetType().Equals(typeof(iGrid))) listIGrid.Add((iGrid)control);
                
            }

            return listIGrid;
        }

        public static iGrid GetIGridControlByName(Form frm, string strGridName)
        {

            iGrid iGd = null;

            if (frm == null) return iGd;

            foreach (Control control in ControlsColor.GetAllChildren(frm))
            {

                // The name match ignores case under the current culture. The first match wins, and
                // null comes back when none is found or frm is null.
                if (control.GetType().Equals(typeof(iGrid)) && control.Name.Equals(strGridName, StringComparison.CurrentCultureIgnoreCase)) { iGd = (iGrid)control; break; }

            }

            return iGd;
        }

        public static void MagnifyFormLocation(this Form mdiParent, Form thisForm)
        {
            if (mdiParent == null || thisForm == null) return;

            List<Form> allForm = new List<Form>();

            // Leaves thisForm out, so only the other MDI children serve as snap targets.
            foreach(Form f in mdiParent.MdiChildren)
            {
                if (f != thisForm) allForm.Add(f);
            }

            foreach (Form f in allForm)
            {
                if (f != null && !f.IsDisposed)
                {
                    // Example: a sibling at Left 0, Top 0, Right 300 and Bottom 200, with thisForm
                    // at Left 320 and Top 25. distanceRight is 20 and distanceTop is 25, under 30
                    // and 40, so thisForm moves to (300, 0), flush right with the tops aligned.
                    int distanceTop = Math.Abs(f.Top - thisForm.Top);
                    int distanceRight = Math.Abs(f.Right - thisForm.Left);
                    int distanceLeft = Math.Abs(f.Left - thisForm.Left);
                    int distanceBottom = Math.Abs(f.Bottom - thisForm.Top);

                    if (distanceTop < 40 && distanceRight < 30)
                    {
                        thisForm.Location = new Point(f.Right, f.Top);
                        break;
                    }
                    else
                    {
                        if (distanceRight < 30)
                        {
                            thisForm.Location = new Point(f.Right, thisForm.Top);
                            break;
                        }
                    }

                    // Then comes the below check: if thisForm's top is within 40 of the sibling's
                    // bottom, it moves under the sibling, also taking the sibling's left when the
                    // lefts are within 30. The first sibling that triggers any rule ends the loop.
                    if (distanceBottom < 40 && distanceLeft < 30)
                    {
                        thisForm.Location = new Point(f.Left, f.Bottom);
                        break;
                    }
                    else
                    {
                        if (distanceBottom < 40)
                        {
                            thisForm.Location = new Point(thisForm.Left, f.Bottom);
                            break;
                        }
                    }

                }
            }
        }
        
    }
}
