// A stand-in for DataGridViewNumericUpDownColumn, outside sample code that no package registry
// serves. The forms only create it and set its inherited column properties; it is never added to
// a grid, so a text box cell stands in for the numeric up-down cell.
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn() : base(new DataGridViewTextBoxCell())
        {
        }
    }
}
