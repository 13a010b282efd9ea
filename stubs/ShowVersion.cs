// SKELETON: signatures only, to be written (issue 6).
using System.Windows.Forms;

namespace ShowVersion
{
    public class FormVersion : Form
    {
    }
}
