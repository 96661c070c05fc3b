#pragma warning disable 1591

using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Design;


namespace AxMelsaVo
{
    /// <summary>
    /// ClassInterfaceType.None exposes no class interface to COM, so COM reaches this object only
    /// through the event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxVFVideoInfoXEventMulticaster : MelsaVo.IVFVideoInfoXEvents
    {
        /// <summary>
        /// Events arriving from the component are passed on to this hosting control.
        /// </summary>
        private AxVFVideoInfoX parent;

        public AxVFVideoInfoXEventMulticaster(AxVFVideoInfoX parent)
        {
            this.parent = parent;
        }
    }
}
