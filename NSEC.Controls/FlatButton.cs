using DevExpress.XtraEditors;

namespace NSEC.Controls
{
    /// <summary>A row of flat tiles used as buttons.</summary>
    public class FlatButton : TileControl
    {
    }
}
