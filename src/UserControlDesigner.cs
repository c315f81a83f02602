/*
 * A designer that lets the form designer place controls into a CardBox's DropZone panel by
 * enabling design mode on it.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace ActiveMaintenance
{
    public class UserControlDesigner: ParentControlDesigner
    {
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
            if(this.Control is CardBox)
            {
                EnableDesignMode(((CardBox)this.Control).DropZone, "DropZone");
            }
        }
    }
}
