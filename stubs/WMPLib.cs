/*
 * Stand-in for the Windows Media Player control (the WMPLib type library and its AxWMPLib
 * ActiveX wrapper), with only the members Form_Video uses. It renders nothing: play() only moves
 * playState to playing, and PlayStateChange is raised as the real control raises it.
 */
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public class AxWindowsMediaPlayer : Control
    {
        public string URL { get; set; }

        public WMPLib.WMPPlayState playState { get; private set; }

        public Controls Ctlcontrols { get; }

        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new Controls(this);
        }

        internal void SetState(WMPLib.WMPPlayState state)
        {
            playState = state;
            PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)state));
        }

        public class Controls
        {
            private readonly AxWindowsMediaPlayer player;

            internal Controls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play()
            {
                player.SetState(WMPLib.WMPPlayState.wmppsPlaying);
            }
        }
    }
}
