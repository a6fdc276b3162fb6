/*
 * Remembers a form's size, location and the layout text of each iGrid inside it, so they can be
 * put back later. UpdateAttributeOnClosed records them from a closing form, and
 * ApplyAttributeOnConstructor writes them onto a form. Both find grids by walking the control tree
 * through GetAllChildren and match layouts by control Name, so both forms need grids with the same
 * names.
 */
using System.Collections.Generic;

namespace TraderVersion.Code.Utililty
{
    public class FormAttribute
    {
        public System.Drawing.Point Location { get; set; }
        public System.Drawing.Size FormSize { get; set; }

        /// <summary>
        /// Maps a grid Name to its layout text; only UpdateAttributeOnClosed fills it, so a fresh
        /// instance restores no grid layouts.
        /// </summary>
        private Dictionary<string, string> dictGridLayout = new Dictionary<string,string>();

        public void ApplyAttributeOnConstructor(System.Windows.Forms.Form form) {
            // Size and location are applied together when either differs from its default.
            // StartPosition must be Manual or the form would not use the stored Location.
            if (FormSize != default(System.Drawing.Size) || Location != default(System.Drawing.Point))
            {
                form.Size = FormSize;
                form.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                form.Location = Location;
            }
            if (dictGridLayout.Count > 0 )
            {
                foreach (System.Windows.Forms.Control c in GetAllChildren(form))
                {
                    if (c.GetType() == typeof(EvteRio.Windows.iGridLib.iGrid))
                    {
                        EvteRio.Windows.iGridLib.iGrid grid = c as EvteRio.Windows.iGridLib.iGrid;

                        string layOutObjectText = "";
                        if(dictGridLayout.TryGetValue(grid.Name,out layOutObjectText))
                        {
                            grid.LayoutObject.Text = layOutObjectText;
                        }
                    }
                }
            }
        }
        public void UpdateAttributeOnClosed(System.Windows.Forms.Form form){
            // Bounds are saved only in the Normal state, so a maximized or minimized size never
            // replaces the last normal one. A repeated grid Name keeps the layout of the grid
            // visited last.
            if (form.WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                Location = form.Location;
                FormSize = form.Size;
                foreach (System.Windows.Forms.Control c in GetAllChildren(form))
                {
                    if (c.GetType() == typeof(EvteRio.Windows.iGridLib.iGrid))
                    {
                        EvteRio.Windows.iGridLib.iGrid grid = c as EvteRio.Windows.iGridLib.iGrid;
                        dictGridLayout[grid.Name] = grid.LayoutObject.Text;
                    }
                }
            }
        }
        /// <summary>
        /// Lazy depth-first walk with an explicit stack; it yields the root first, and each
        /// control's children come out in reverse order.
        /// </summary>
        private static IEnumerable<System.Windows.Forms.Control> GetAllChildren(System.Windows.Forms.Control root)
        {
            var stack = new Stack<System.Windows.Forms.Control>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                var next = stack.Pop();
                foreach (System.Windows.Forms.Control child in next.Controls)
                    stack.Push(child);
                yield return next;
            }
        }
    }
}
