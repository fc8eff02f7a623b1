using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    // SKELETON: to be written
    public class dlgExportSaveAs : Form
    {
        
        public dlgExportSaveAs(ref cG pG, ref cPref pP, DataGridView pDG, cG.logType pLogType, bool pCBXOnly) { }
    }
}
