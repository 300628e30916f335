using System.Drawing;
using DevExpress.XtraEditors;

namespace NSEC.Controls
{
    /// <summary>The base of the console's views that are placed inside forms.</summary>
    public class BaseModule : XtraUserControl
    {
        float _zoomFactor = 1F;

        /// <summary>The view's scale: changing it scales the view and its controls.</summary>
        public float ZoomFactor
        {
            get { return _zoomFactor; }
            set
            {
                if (value <= 0 || value == _zoomFactor) return;
                Scale(new SizeF(value / _zoomFactor, value / _zoomFactor));
                _zoomFactor = value;
            }
        }
    }
}
