using System.Windows.Forms;

namespace DalmeLix
{
    // SKELETON: to be written
    public class cGDlg
    {
        public cGDlg(ref cG pG) { }
        public void dgCopy(DataGridView pDG) { }
    }
}
