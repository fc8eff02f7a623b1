using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    // SKELETON: to be written
    public class dlgSearch : Form
    {
        
        public dlgSearch(ref cG pG, ref cPref pP, ref DataGridView pDG, string pName, string pCols = "") { }
    }
}
