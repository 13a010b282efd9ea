// SKELETON: signatures only, to be written (issue 5).
using System.Windows.Forms;

namespace KWAH44
{
    delegate void ActivatePageMenuDel(bool projectActivate, bool pageActivate);

    class FormResultView : UserControl
    {
        public FormResultView(FormMain main, ActivatePageMenuDel activate, string fileName, bool batchFlag) { }

        public void showSummaryReport() { }
        public void printSummaryReport() { }
        public void showURLCollectionReport() { }
        public void printURLCollectionReport() { }
        public void printURLPageReport() { }
        public void printSourceCode() { }
        public void printWebPage() { }
    }
}
