// Stand-in for the DevExpress WinForms controls, written for this program: only the members it uses.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum ToolTipLocation { Default, BottomCenter }

    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();

        public ToolTipController() { }
        public ToolTipController(IContainer container) => container?.Add(this);

        // Shows the text at a screen point on the active form; bottom locations put it just below.
        public void ShowHint(string text, ToolTipLocation location, Point screenPoint)
        {
            var owner = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null);
            if (owner == null) return;
            var pt = owner.PointToClient(screenPoint);
            if (location == ToolTipLocation.BottomCenter) pt.Y += 20;
            tip.Show(text, owner, pt, 5000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage { }
}
