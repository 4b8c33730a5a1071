// Stand-in for the media player control the multimedia sale screen holds (a device, played
// through COM on Windows, which Mono has not). It plays nothing: it keeps the address it is given,
// and play() only marks it as playing.
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control
    {
        private readonly Controles _Ctlcontrols = new Controles();

        public string URL { get; set; }

        public Controles Ctlcontrols { get { return _Ctlcontrols; } }

        public class Controles
        {
            public bool Reproduciendo { get; private set; }

            public void play()
            {
                Reproduciendo = true;
            }
        }
    }
}
