using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The controls of one cell of an ability tree, and whether its links to the right and down
    /// are on.
    /// </summary>
    public class PowerNode
    {
        public int row;
        public int col;
        public ComboBox cmbAbility;
        public ComboBox cmbSpan;
        public Label lblSpan;
        public Label lblCost;
        public NumericUpDown nudCost;
        public ShapeControl box;
        public ShapeControl right;
        public ShapeControl down;
        public bool doRight;
        public bool doDown;
    }
}
