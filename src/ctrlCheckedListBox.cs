using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    /// <summary>
    /// The check list ucCLB.init puts in its layout: set up as the designer's list in ucCLB, with
    /// the column width the caller gives.
    /// </summary>
    public class ctrlCheckedListBox : CheckedListBox
    {
        public ctrlCheckedListBox(int pColWidth)
        {
            BackColor = Color.WhiteSmoke;
            BorderStyle = BorderStyle.None;
            CheckOnClick = true;
            Dock = DockStyle.Fill;
            FormattingEnabled = true;
            Margin = new Padding(5);
            MultiColumn = true;
            ColumnWidth = pColWidth;
        }
    }
}
