using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    // SKELETON: to be written
    public class dlgExportPrint : Form
    {
        
        public dlgExportPrint(ref cG pG, ref cPref pP, DataGridView pDG, string pReportName, string pHeaderText, bool pCBXOnly) { }
    }
}
