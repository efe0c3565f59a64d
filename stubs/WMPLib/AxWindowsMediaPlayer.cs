// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer and the
// WMPLib controls it hands out). No registry serves it and Mono cannot host ActiveX, so this plain
// control only keeps the URL and the play state the program sets, shows both as text, and raises
// ClickEvent when clicked. It plays nothing. Only the members the program calls are here.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WMPLib
{
    public class IWMPControls
    {
        private readonly AxWMPLib.AxWindowsMediaPlayer player;

        internal IWMPControls(AxWMPLib.AxWindowsMediaPlayer player) { this.player = player; }

        public void play() { player.SetStatus(player.URL == "" ? "Ready" : "Playing"); }
        public void pause() { player.SetStatus("Paused"); }
        public void stop() { player.SetStatus("Stopped"); }
    }
}

namespace AxWMPLib
{
    public delegate void _WMPOCXEvents_ClickEventHandler(object sender, _WMPOCXEvents_ClickEvent e);

    public class _WMPOCXEvents_ClickEvent
    {
        public short nButton;
        public int fX;
        public int fY;

        public _WMPOCXEvents_ClickEvent(short nButton, int fX, int fY)
        {
            this.nButton = nButton;
            this.fX = fX;
            this.fY = fY;
        }
    }

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPLib.IWMPControls(this);
            status = "Ready";
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public WMPLib.IWMPControls Ctlcontrols { get; }

        public AxHost.State OcxState { get; set; }

        /// <summary>Playing, Paused, Stopped or Ready, as the real player reports it.</summary>
        public string status { get; private set; }

        public string URL
        {
            get { return url; }
            set { url = value ?? ""; SetStatus("Ready"); }
        }

        public event _WMPOCXEvents_ClickEventHandler ClickEvent;

        internal void SetStatus(string value)
        {
            status = value;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ClickEvent?.Invoke(this, new _WMPOCXEvents_ClickEvent(e.Button == MouseButtons.Right ? (short)2 : (short)1, e.X, e.Y));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(status + Environment.NewLine + url, Font, brush, ClientRectangle);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
