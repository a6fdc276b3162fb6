// Stand-in for the SkinSoft VisualStyler skinning component. Skins (.vssf files) can't be applied under Mono:
// the component keeps the last skin file it was given and leaves the forms' look as it is.
using System.ComponentModel;

namespace SkinSoft.VisualStyler
{
    public class VisualStyler : Component
    {
        private string visualStyle;

        public VisualStyler()
        {
        }

        public VisualStyler(IContainer container)
        {
            container.Add(this);
        }

        public void BeginUpdate()
        {
        }

        public void LoadVisualStyle(string path)
        {
            visualStyle = path;
        }

        public void EndUpdate()
        {
        }
    }
}
