// Stand-in for AMF.ThemeWF.Skin.SkinRegisterControl (AMF host framework): the controls drawn in the
// client's skin, which a skin change repaints (RefreshSkin on each live one).
using System.Collections.Generic;
using System.Windows.Forms;

namespace AMF.ThemeWF.Skin
{
    public class SkinRegisterControl
    {
        private static readonly SkinRegisterControl _instance = new SkinRegisterControl();
        private readonly List<ISkinControl> _controls = new List<ISkinControl>();

        public static SkinRegisterControl Instance
        {
            get { return _instance; }
        }

        public void Register(ISkinControl control)
        {
            lock (_controls)
            {
                _controls.Add(control);
                var winControl = control as Control;
                if (winControl != null) winControl.Disposed += (s, e) => { lock (_controls) _controls.Remove(control); };
            }
        }

        /// <summary>Repaints every registered control in the current skin.</summary>
        public void RefreshSkin()
        {
            List<ISkinControl> controls;
            lock (_controls) controls = new List<ISkinControl>(_controls);
            foreach (var control in controls) control.RefreshSkin();
        }
    }
}
