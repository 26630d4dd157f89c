using System.Linq;
using System.Windows.Forms;
using O.Common.GlobalContext;

namespace O.Client
{
    /// <summary>The frame: the main window once it is open (before that, the first open window, or none).</summary>
    public class FrameUtility : IFrameUtility
    {
        public Form MainForm
        {
            get
            {
                var forms = Application.OpenForms.Cast<Form>().ToList();
                return forms.OfType<O.Client.MainForm>().FirstOrDefault() ?? forms.FirstOrDefault();
            }
        }
    }
}
