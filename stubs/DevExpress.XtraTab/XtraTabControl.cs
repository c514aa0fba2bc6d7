// Stand-in for DevExpress's XtraTabControl, which no registry here serves: a plain Windows Forms
// tab control, with nothing added.
namespace DevExpress.XtraTab
{
    public class XtraTabControl : System.Windows.Forms.TabControl
    {
    }
}
