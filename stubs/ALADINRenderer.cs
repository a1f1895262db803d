// Stand-in for the host program's menu renderer: the plain professional renderer.
using System.Windows.Forms;

namespace ALADIN.ALADINWinForms.Renderers
{
    public class ALADINRenderer : ToolStripProfessionalRenderer
    {
    }
}
