using System.Windows.Forms;

namespace DalmeLix
{
    // SKELETON: to be written
    public class ctrlCheckedListBox : CheckedListBox
    {
        public ctrlCheckedListBox(int pColWidth) { }
    }
}
