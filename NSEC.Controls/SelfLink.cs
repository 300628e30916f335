using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace NSEC.Controls
{
    /// <summary>The dialogs' link; LinkTick draws the eye to it when a required choice behind it is missing.</summary>
    public class SelfLink : HyperLinkEdit
    {
        readonly Timer _flash = new Timer { Interval = 150 };
        int _ticks;
        Color _color;

        public SelfLink()
        {
            _flash.Tick += (s, e) =>
            {
                Link.LinkColor = ++_ticks % 2 == 1 ? Color.Red : _color;
                if (_ticks < 6) return;
                _flash.Stop();
                Link.LinkColor = _color;
            };
        }

        /// <summary>Flashes the link red a few times.</summary>
        public void LinkTick()
        {
            if (!_flash.Enabled) _color = Link.LinkColor;
            _ticks = 0;
            _flash.Start();
            Link.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _flash.Dispose();
            base.Dispose(disposing);
        }
    }
}
