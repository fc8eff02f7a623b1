using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    // SKELETON: to be written
    public class dlgDateRange : Form
    {
        public DateTime _dts; public DateTime _dte;
        public dlgDateRange(ref cG pG, DateTime pDTS, DateTime pDTE) { }
    }
}
