using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    // SKELETON: to be written
    public class dlgDGShowHideCols : Form
    {
        
        public dlgDGShowHideCols(ref cG pG, ref cPref pP, DataGridView pDG, string pColsDefault, string pExcludeColumns, Point pPos) { }
    }
}
