using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    // SKELETON: to be written
    public class dlgDGColFreeze : Form
    {
        public string _frozeCol = "";
        public dlgDGColFreeze(ref cG pG, DataGridView pDG, int pHeight, string pExcludeColumns) { }
    }
}
