using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    // SKELETON: to be written
    public class dlgAttendMonthSelect : Form
    {
        public DateTime _dtMonth;
        public dlgAttendMonthSelect(ref cG pG, ref cPref pP) { }
    }
}
