// SKELETON: signatures only, to be written (issue 6).
using System.Windows.Forms;

namespace KWAH44
{
    class FormAbout : Form
    {
    }
}
