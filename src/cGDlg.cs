using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// Grid actions shared by the tabs and the history dialog.
    /// </summary>
    public class cGDlg
    {
        private cG g;

        public cGDlg(ref cG pG)
        {
            g = pG;
        }

        //  the visible columns and rows, tab-delimited with the column titles; cReport shows its
        //  own message for an empty grid and returns "", which leaves the clipboard alone
        public void dgCopy(DataGridView pDG)
        {
            string s = new cReport(ref g, pDG, "", g.empty).text(g.tab, true, false);
            if (s != "") Clipboard.SetText(s);
        }
    }
}
