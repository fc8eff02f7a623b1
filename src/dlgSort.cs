using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    // SKELETON: to be written
    public class dlgSort : Form
    {
        public string _sortNew = "";
        public dlgSort(ref cG pG, ref cPref pP, ref DataGridView pDG, string pIncludeColumns) { }
    }
}
