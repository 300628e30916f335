using DevExpress.XtraEditors;

namespace NSEC.Controls
{
    /// <summary>The base of the console's dialogs.</summary>
    public class BaseForm : XtraForm
    {
    }
}
