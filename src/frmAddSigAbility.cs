/*
 * Builds the dialog for adding or editing a signature ability: name, key, source, a 3×4 grid of
 * ability nodes, associated careers and the required bottom row columns. GetSigAbility is the only
 * entry point: it stores the character data, creates the node controls at run time with FillNodes,
 * fills the career grid and column checkboxes, then shows the form modally. CheckAllNodes keeps
 * each row's spans consistent whenever a span changes, disabling the nodes a wider node covers.
 * Only when btnAdd_Click passes validation and sets OK does GetSigAbility read the controls back
 * into a new SigAbility through GetNodes, GetCareers and GetCheckCol; otherwise it returns null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace SWCharGen
{
    public partial class frmAddSigAbility : Form
    {
        /// <summary>
        /// The four column checkboxes in left-to-right order, so index n matches entry n of
        /// MatchingNodes. It is built in GetSigAbility, so FillCheckCol, GetCheckCol and
        /// btnAdd_Click only work after that call.
        /// </summary>
        private List<CheckBox> rowChecks;

        /// <summary>
        /// Node controls indexed by [row, column]. FillNodes fills only rows 0–2; rows 3 and 4 stay
        /// null, and CheckAllNodes skips null entries.
        /// </summary>
        private PowerNode[,] Nodes = new PowerNode[5, 4];
        /// <summary>
        /// Character data set by GetSigAbility and read by SetKey, FillCareers, FillNodes and
        /// GetNodes, so it must be assigned before any of them run.
        /// </summary>
        private CharData myData;
        /// <summary>
        /// Reset to false just before ShowDialog; only btnAdd_Click sets it to true, after all
        /// checks pass. Cancel, Escape or closing the window leaves it false, so GetSigAbility
        /// returns null.
        /// </summary>
        private bool OK;

        /// <summary>
        /// Product of every factor passed to ScaleControl, starting at 1×1. ScaleWidth and
        /// ScaleHeight use it to size the grid columns and the controls FillNodes creates at run
        /// time, which automatic form scaling never sees.
        /// </summary>
        private SizeF currentScaleFactor = new SizeF(1, 1);

        /// <summary>
        /// InitializeComponent must run first because ScaleGrid reads the grid columns it creates.
        /// </summary>
        public frmAddSigAbility()
        {
            InitializeComponent();
            this.MouseWheel += new MouseEventHandler(frmAddSigAbility_MouseWheel);
            this.Load += new EventHandler(frmAddSigAbility_Load);

            // Widens the career grid columns by whatever scale factor has built up so far and
            // hooks the handler that commits checkbox edits at once.
            ScaleGrid(dvgCareers);
        }

        /// <summary>
        /// Runs once the form has a position, so the on-screen check can see where the window
        /// actually landed.
        /// </summary>
        void frmAddSigAbility_Load(object sender, EventArgs e)
        {
            ValidateFormSize();
        }

        /// <summary>
        /// OnMouseWheel is protected, so it is found by reflection with the NonPublic and Instance
        /// flags and invoked on the panel. This lets the wheel scroll the node panel wherever the
        /// pointer is over the form.
        /// </summary>
        void frmAddSigAbility_MouseWheel(object sender, MouseEventArgs e)
        {
            // forward mouse wheel scrolling to the talents panel
            var mi = panTalents.GetType().GetMethod("OnMouseWheel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            mi.Invoke(this.panTalents, new Object[] { e } ); // this is the ".OnMouseWheel(e)"
        }

        /// <summary>
        /// Factors multiply rather than replace, because scaling can happen more than once. For
        /// example, 1.25 followed by 1.2 gives a total of 1.5.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            currentScaleFactor = new SizeF(currentScaleFactor.Width * factor.Width,
                                           currentScaleFactor.Height * factor.Height);
        }

        /// <summary>
        /// Size of the client area only, without the border and caption.
        /// </summary>
        private int FormRealWidth()
        {
            return this.ClientSize.Width;
        }

        private int FormRealHeight()
        {
            return this.ClientSize.Height;
        }

        /// <summary>
        /// Each column width is multiplied and rounded. For example, at factor 1.25 the 255-pixel
        /// specialization column becomes 318.75, which rounds to 319.
        /// </summary>
        private void ScaleGrid(DataGridView grid)
        {
            // scale the column widths
            foreach (DataGridViewColumn col in grid.Columns)
            {
                col.Width = ScaleWidth(col.Width);
            }

            grid.CurrentCellDirtyStateChanged += new EventHandler(grid_CurrentCellDirtyStateChanged);
        }

        // makes sure that checkboxes in grids are committed right away rather than on focus change
        private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing on every dirty change updates Cells[0].Value as soon as a box is clicked.
            // GetCareers and the career check in btnAdd_Click read that value and would otherwise
            // miss the last click.
            DataGridView grid = sender as DataGridView;
            grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer, with ties going to the even number. For
        /// example, 25 × 1.5 = 37.5 becomes 38.
        /// </summary>
        private int ScaleWidth(int width)
        {
            return Convert.ToInt32(width * currentScaleFactor.Width);
        }

        /// <summary>
        /// Same rounding as ScaleWidth, but using the vertical factor.
        /// </summary>
        private int ScaleHeight(int height)
        {
            return Convert.ToInt32(height * currentScaleFactor.Height);
        }

        // put form on screen if it is off screen
        private void ValidateFormSize()
        {
            // validate the form's position on the screen
            Rectangle workingArea = Screen.GetWorkingArea(this);
            // Left and Top are clamped first, so the width and height trims below use the
            // corrected origin.
            if (this.Left < workingArea.Left)
            {
                this.Left = workingArea.Left;
            }

            if (this.Top < workingArea.Top)
            {
                this.Top = workingArea.Top;
            }

            // The window is narrowed rather than moved. For example, with the working area's right
            // edge at 1920 and Left at 1000, a width of 1133 ends at 2133, so Width becomes 920.
            if (this.Right > workingArea.Right)
            {
                this.Width = workingArea.Right - this.Left;
            }

            // Likewise the window is made shorter rather than moved up, so its top edge stays
            // where the earlier check put it.
            if (this.Bottom > workingArea.Bottom)
            {
                this.Height = workingArea.Bottom - this.Top;
            }
        }

        // sets the name of display key in the textbos based on the item whether it is an existing
        // item or new one.
        private void SetKey(DataItem existingItem, string newKey)
        {
            // There are three cases. With no item, the dialog is new: the given key is shown and
            // the source defaults to "User Data". With an item and a non-empty newKey, the item is
            // copied under the new key as user data. With an item and an empty newKey, it is an
            // edit: the item's key and source are kept, the key is locked and the button reads
            // "Update".
            if (existingItem == null)
            {
                txtKey.Text = newKey;
                cmbSource.SetSources(myData, "User Data", existingItem);
            }
            else
            {
                txtName.Text = existingItem.Name;
                if (newKey.Length > 0)
                {
                    txtKey.Text = newKey;
                    cmbSource.SetSources(myData, "User Data", existingItem);
                }
                else
                {
                    txtKey.Text = existingItem.Key;
                    cmbSource.SetSources(myData, existingItem.Source, existingItem);
                    // The key is locked only when editing in place, so the edited ability keeps
                    // the key it was stored under.
                    txtKey.ReadOnly = true;
                    btnAdd.Text = "Update";
                }
           }
        }

        // displays the dialog with existingSab null for new and not null to modify an existing item.
        public SigAbility GetSigAbility(CharData myData, IWin32Window parent, string newKey = "", SigAbility existingSab = null)
        {
            // Must come first, since SetKey, FillNodes, FillCareers and GetNodes all read it.
            this.myData = myData;
            // An existing description is carried over unchanged. A new ability gets placeholder
            // text after OK.
            string description = "";
            // Order matters: the list index is the column number used by MatchingNodes.
            rowChecks = new List<CheckBox>(){ chkCol1, chkCol2, chkCol3, chkCol4};

            // the following three commands override the default control setting for these
            // three controls that are placed within a resizeable container.
            shaTalents.Width = panTalents.Width - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
            shaTalents.Height = panTalents.Height;
            // Focusing the shape on hover gives the panel area keyboard focus while the wheel is
            // forwarded.
            shaTalents.MouseEnter += new EventHandler(shaTalents_MouseEnter);

            // The click handlers are attached here rather than in the constructor.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            // Runs before the node and career fills so the name, key and source are set whichever
            // path follows.
            SetKey(existingSab, newKey);

            if (existingSab != null)
            {
                description = existingSab.Description;
                // FillNodes reads the ability's rows, so its AbilityRows must hold three rows of
                // four entries.
                FillNodes(existingSab);
                FillCareers(existingSab.Careers);
                FillCheckCol(existingSab.MatchingNodes);
            }
            else
            {
                // A new ability first gets the default layout from GetNodes with newOnly set. Row
                // 0 is one node spanning all four columns at cost 30; rows 1 and 2 have four
                // single nodes costing 10 and 15. This requires at least two entries in
                // SigAbilityNodes.
                SigAbility sa = new SigAbility();
                GetNodes(sa, true);
                FillNodes(sa);
                FillCareers(null);
                FillCheckCol(null);
            }

            // Called after FillNodes has put the node controls into panTalents, so they are
            // present when the form is coloured.
            SWCharGenCtlLib.Skins.SetControlColor(this);

            OK = false;
            // Blocks until Close is called by one of the buttons or the user closes the window.
            this.ShowDialog(parent);

            if (OK)
            {
                // A fresh object is built from the controls; the ability passed in is never
                // modified.
                SigAbility sa = new SigAbility();
                cmbSource.GetSource(sa);
                sa.Name = txtName.Text;
                sa.Key = txtKey.Text;
                // Reads the Nodes array filled by FillNodes, including the arrow states toggled by
                // DownClick and RightClick.
                GetNodes(sa);
                GetCareers(sa);
                GetCheckCol(sa);

                // Only a new ability gets the placeholder text. An edited one keeps its old
                // description even if it was empty, because then description is empty too.
                if (description.Length == 0)
                    sa.Description = "Enter description for signature ability \"" + sa.Name + "\" here.\r\n";
                else
                    sa.Description = description;

                return sa;
            }

            return null;
        }

        /// <summary>
        /// Adds one row per career in myData.Careers. A row is checked when its career key is in
        /// carList, and every row is unchecked when carList is null. Each row's Tag holds the
        /// Career so GetCareers can recover its key.
        /// </summary>
        private void FillCareers(List<string> carList)
        {
            dvgCareers.Rows.Clear();
            DataGridViewRow row;

            foreach (Career car in myData.Careers)
            {
                row = dvgCareers.Rows[dvgCareers.Rows.Add()];

                if (carList != null)
                {
                    // Exact, case-sensitive match of the career key.
                    if (carList.Exists(s => s == car.Key))
                    {
                        row.Cells[0].Value = true;
                    }
                    else
                    {
                        row.Cells[0].Value = false;
                    }
                }
                else
                {
                    row.Cells[0].Value = false;
                }

                row.Cells[1].Value = car.Name;
                row.Tag = car;
            }
        }
        
        /// <summary>
        /// The list is cleared first so it holds only the currently checked careers. The bool cast
        /// works because FillCareers gives every row a true or false value.
        /// </summary>
        private void GetCareers(SigAbility sab)
        {
            sab.Careers.Clear();

            foreach (DataGridViewRow row in dvgCareers.Rows)
            {
                if ((bool)row.Cells[0].Value == true)
                {
                    Career car = row.Tag as Career;
                    sab.Careers.Add(car.Key);
                }
            }
        }

        /// <summary>
        /// A null list unchecks all four boxes. Otherwise the entries are copied in order: a
        /// shorter list leaves the remaining boxes as they were, and a list longer than four throws
        /// ArgumentOutOfRangeException on rowChecks.
        /// </summary>
        private void FillCheckCol(List<bool> cols)
        {
            if (cols == null)
                foreach (CheckBox chk in rowChecks)
                {
                    chk.Checked = false;
                }
            else
            {
                for (int ndx = 0; ndx < cols.Count; ndx++)
                {
                    rowChecks[ndx].Checked = cols[ndx];
                }
            }
        }

        /// <summary>
        /// Always writes exactly four flags, column 1 first.
        /// </summary>
        private void GetCheckCol(SigAbility sab)
        {
            sab.MatchingNodes.Clear();

            foreach (CheckBox chk in rowChecks)
            {
                sab.MatchingNodes.Add(chk.Checked);
            }
        }

        // make sure panel has focus for mouse whell action
        private void shaTalents_MouseEnter(object sender, EventArgs e)
        {
            shaTalents.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.Cancel, and closing here leaves OK
            // false.
            this.Close();
        }

        /// <summary>
        /// The checks run in order: name, key, at least one career, at least one column. Each
        /// failure shows a message and returns, leaving the dialog open for correction.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Length == 0)
            {
                MessageBox.Show("Item must have a name", "No Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (txtKey.Text.Length == 0)
            {
                MessageBox.Show("Item must have a key", "No Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A scratch object used only to count the checked careers; the result is built again
            // in GetSigAbility.
            SigAbility sa = new SigAbility();

            GetCareers(sa);
            if (sa.Careers.Count == 0)
            {
                MessageBox.Show("At least one career must be selected", "No Careers", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Passes if any one of the four column boxes is checked.
            if (!rowChecks.Exists(delegate(CheckBox chk) { return chk.Checked; }))
            {
                MessageBox.Show("At least one bottom row talent column must be selected", "No Matching Talents", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            OK = true;
            this.Close();
        }

        // get sig ability talent powerNode values and package them up for return
        private void GetNodes(SigAbility sab, bool newOnly = false)
        {
            sab.AbilityRows.Clear();
            for (int r = 0; r < 3; r++)
            {
                AbilityRow row = new AbilityRow();

                for (int c = 0; c < 4; c++)
                {
                    row.Directions.Add(new Direction());

                    if (r == 0)
                    {
                        // Row 0 uses the first SigAbilityNodes entry and rows 1–2 the second, so
                        // that list needs at least two items.
                        row.Abilities.Add(myData.SigAbilityNodes[0].Key);
                        row.AbilitySpan.Add(c == 0 ? 4 : 0);
                        row.Costs.Add(c == 0 ? 30 : 0);
                    }
                    else
                    {
                        row.Abilities.Add(myData.SigAbilityNodes[1].Key);
                        row.AbilitySpan.Add(1);
                        row.Costs.Add(r == 1 ? 10 : 15);
                    }
                }

                sab.AbilityRows.Add(row);
            }

            // if newOnly is true, we're just starting and setting up the node defaults,
            // so we do not want to get the nodes from teh display, which is set to none.
            if (!newOnly)
            {
                for (int r = 0; r < sab.AbilityRows.Count; r++)
                {
                    AbilityRow row = sab.AbilityRows[r];

                    for (int c = 0; c < row.Abilities.Count; c++)
                    {
                        // Relies on FillNodes having stored all three rows in Nodes.
                        PowerNode info = Nodes[r, c];

                        // A node with no ability selected keeps its defaults and records no links.
                        if (info.cmbAbility.SelectedItem != null)
                        {
                            row.Abilities[c] = ((SigAbilityNode)info.cmbAbility.SelectedItem).Key;
                            // The span combo holds boxed ints; a cell covered by a wider neighbour
                            // shows 0, which CheckAllNodes sets.
                            row.AbilitySpan[c] = Convert.ToInt32(info.cmbSpan.SelectedItem);
                            row.Costs[c] = (Int32)info.nudCost.Value;

                            // Both ends of a vertical link are recorded: Down on this node and Up
                            // on the node directly below it.
                            if (r < 4 && info.doDown)
                            {
                                row.Directions[c].Down = true;
                                sab.AbilityRows[r + 1].Directions[c].Up = true;
                            }

                            // Likewise for horizontal links: Right here and Left on the next node
                            // in the row. The c < 3 test keeps the last column from pointing
                            // outside the row.
                            if (c < 3 && info.doRight)
                            {
                                row.Directions[c].Right = true;
                                sab.AbilityRows[r].Directions[c + 1].Left = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the controls for all 12 nodes on panTalents. Each node gets an ability combo,
        /// span and cost captions, a span combo, a cost box, a frame, and clickable right and down
        /// arrows. Values come from sab, and the PowerNode is stored in Nodes. Columns sit 195
        /// pixels apart and rows 120 pixels apart before scaling.
        /// </summary>
        private void FillNodes(SigAbility sab)
        {
            for (int aRow = 0; aRow < 3; aRow++)
            {
                for (int aCol = 0; aCol < 4; aCol++)
                {
                    PowerNode node = new PowerNode();
                    node.row = aRow;
                    node.col = aCol;

                    // create ability combobox
                    ComboBox cmb = new ComboBox();
                    cmb.Sorted = true;
                    cmb.Font = new Font("Candara", 10);
                    cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmb.FlatStyle = FlatStyle.Flat;
                    // At scale 1, column 2 starts at 2 × 195 + 10 = 400 pixels.
                    cmb.Left = ScaleWidth(aCol * (160 + 35)) + ScaleWidth(10);
                    // At scale 1, row 1 starts at 1 × 120 + 20 = 140 pixels.
                    cmb.Top = ScaleHeight(aRow * (60 + 60)) + ScaleWidth(20);
                    cmb.Width = ScaleWidth(160);
                    cmb.Height = ScaleHeight(12);
                    // Items are SigAbilityNode objects, so selections elsewhere use node objects;
                    // the list is sorted.
                    cmb.Items.AddRange(myData.SigAbilityNodes.ToArray());

                    if (cmb.Items.Count > 0) cmb.SelectedIndex = 0;

                    node.cmbAbility = cmb;

                    // create span captions and combobox
                    Label lblSpan = new Label();
                    lblSpan.AutoSize = true;
                    lblSpan.Size = new Size(1, 1);
                    lblSpan.Text = "SPAN:";
                    lblSpan.Font = new Font("Arial Black", 8);
                    lblSpan.ForeColor = Color.FromArgb(118, 18, 19);
                    lblSpan.BackColor = Color.Transparent;
                    lblSpan.Left = cmb.Left;
                    lblSpan.Top = cmb.Bottom + ScaleHeight(4);
                    node.lblSpan = lblSpan;

                    ComboBox spancmb = new ComboBox();
                    spancmb.Font = new Font("Candara", 10);
                    spancmb.DropDownStyle = ComboBoxStyle.DropDownList;
                    spancmb.FlatStyle = FlatStyle.Flat;
                    spancmb.Left = lblSpan.Right + ScaleWidth(4);
                    spancmb.Top = cmb.Bottom + ScaleWidth(4);
                    spancmb.Width = ScaleWidth(20);
                    spancmb.Height = ScaleHeight(12);
                    // Spans 1 to 4 as boxed ints, which CheckAllNodes casts back with (int).
                    object[] items = { 1, 2, 3, 4 };
                    spancmb.Items.AddRange(items);
                    spancmb.Tag = node;
                    // The handler is attached before the first selection, so setting index 0 below
                    // already runs CheckAllNodes while Nodes is only partly filled; its null
                    // checks skip the missing nodes.
                    spancmb.SelectedIndexChanged += new EventHandler(cmbSpan_SelectedIndexChanged);

                    if (spancmb.Items.Count > 0) spancmb.SelectedIndex = 0;

                    node.cmbSpan = spancmb;

                    // create cost captions and numeric updown
                    Label lblCost = new Label();
                    lblCost.AutoSize = true;
                    lblCost.Size = new Size(1, 1);
                    lblCost.Text = "COST:";
                    lblCost.Font = new Font("Arial Black", 8);
                    lblCost.ForeColor = Color.FromArgb(118, 18, 19);
                    lblCost.BackColor = Color.Transparent;
                    lblCost.Left = cmb.Left;
                    lblCost.Top = lblSpan.Bottom + ScaleHeight(4);
                    node.lblCost = lblCost;

                    NumericUpDown numCost = new NumericUpDown();
                    numCost.Font = new Font("Candara", 10);
                    // Costs run from 0 to 50 in steps of 5.
                    numCost.Minimum = 0;
                    numCost.Maximum = 50;
                    numCost.Increment = 5;
                    numCost.Left = lblCost.Right + ScaleWidth(4);
                    numCost.Top = lblCost.Top;
                    node.nudCost = numCost;

                    // the frame around the node
                    ShapeControl box = new ShapeControl();
                    box.ShapeType = ShapeControl.Shapes.rectangle;
                    box.ForeColor = Color.Black;
                    box.FillColor = Color.Transparent;
                    box.BorderWidth = ScaleWidth(1);
                    node.box = box;

                    // draw the directional arrows and set them initially to draw
                    if (aCol < 3)
                    {
                        ShapeControl right = new ShapeControl();
                        right.ShapeType = ShapeControl.Shapes.rectangle;
                        right.ForeColor = Color.Black;
                        right.FillColor = Color.Black;
                        right.Width = ScaleWidth(30);
                        right.Height = ScaleHeight(15);

                        right.Left = cmb.Left + cmb.Width + ScaleWidth(2);
                        // Centres the arrow vertically between the top of the ability combo and
                        // the bottom of the cost box.
                        right.Top = cmb.Top + (numCost.Bottom - cmb.Top) / 2 - right.Height / 2;
                        right.DoubleClick = false;

                        panTalents.Controls.Add(right);
                        right.BringToFront();

                        right.Tag = node;
                        // A click toggles doRight through RightClick; GetNodes reads that flag.
                        right.Click += new EventHandler(RightClick);
                        node.right = right;
                        node.doRight = true;

                        if (sab != null)
                        {
                            if (sab.AbilityRows[aRow].Directions[aCol].Right)
                            {
                                node.doRight = true;
                                right.FillColor = Color.Black;
                            }
                            else
                            {
                                node.doRight = false;
                                right.FillColor = Color.Transparent;
                            }
                        }
                    }

                    if (aRow < 2)
                    {
                        ShapeControl down = new ShapeControl();
                        down.ShapeType = ShapeControl.Shapes.rectangle;
                        down.ForeColor = Color.Black;
                        down.FillColor = Color.Black;
                        down.Width = ScaleWidth(15);
                        down.Height = ScaleHeight(30);

                        down.Left = cmb.Left + (cmb.Width / 2 - ScaleWidth(7));
                        down.DoubleClick = false;
                        int cellHeight = numCost.Bottom - cmb.Top;

                        // Centers the down arrow in the gap between this box's cost control and
                        // the next row, which starts 120 below this box.
                        down.Top = cmb.Top + cellHeight + (ScaleHeight(120) - cellHeight) / 2 - down.Height / 2;

                        panTalents.Controls.Add(down);
                        down.BringToFront();

                        down.Tag = node;
                        // A click toggles doDown through DownClick.
                        down.Click += new EventHandler(DownClick);
                        node.down = down;
                        node.doDown = true;

                        if (sab != null)
                        {
                            if (sab.AbilityRows[aRow].Directions[aCol].Down)
                            {
                                node.doDown = true;
                                down.FillColor = Color.Black;
                            }
                            else
                            {
                                node.doDown = false;
                                down.FillColor = Color.Transparent;
                            }
                        }
                    }

                    if (sab != null)
                    {
                        cmb.SelectedItem = myData.SigAbilityNodes.FindByKey(sab.AbilityRows[aRow].Abilities[aCol]).Name;
                    }

                    // The node controls go into the scrolling panel, not the form, so they scroll
                    // with the grid.
                    panTalents.Controls.Add(cmb);
                    panTalents.Controls.Add(spancmb);
                    panTalents.Controls.Add(lblSpan);
                    panTalents.Controls.Add(lblCost);
                    panTalents.Controls.Add(numCost);
                    panTalents.Controls.Add(box);

                    // After adding to the panel, the span and cost rows are laid out again, with
                    // both input boxes widened to 50 pixels and placed just right of their
                    // captions.
                    lblSpan.Left = cmb.Left;
                    lblSpan.Top = cmb.Bottom + ScaleHeight(4);
                    spancmb.Width = ScaleWidth(50);
                    spancmb.Top = lblSpan.Top;
                    spancmb.Left = lblSpan.Right + ScaleWidth(4);

                    lblCost.Top = lblSpan.Bottom + ScaleHeight(4);
                    lblCost.Left = lblSpan.Left;
                    numCost.Width = ScaleWidth(50);
                    numCost.Top = lblCost.Top;
                    numCost.Left = lblCost.Right + ScaleWidth(4);

                    // The frame sits 2 pixels outside the ability combo and reaches 4 pixels below
                    // the cost box.
                    box.Left = cmb.Left - ScaleWidth(2);
                    box.Top = cmb.Top - ScaleWidth(2);
                    box.Height = numCost.Bottom - cmb.Top + ScaleHeight(4);
                    box.Width = cmb.Width + ScaleWidth(4);
                    box.BringToFront();

                    // Selects the stored node object, span and cost. Setting the span fires
                    // CheckAllNodes, and a stored cost outside 0–50 throws from NumericUpDown.
                    cmb.SelectedItem = myData.SigAbilityNodes.FindByKey(sab.AbilityRows[aRow].Abilities[aCol]);
                    spancmb.SelectedItem = sab.AbilityRows[aRow].AbilitySpan[aCol];
                    numCost.Value = sab.AbilityRows[aRow].Costs[aCol];

                    cmb.BringToFront();
                    spancmb.BringToFront();
                    lblCost.BringToFront();
                    lblSpan.BringToFront();
                    numCost.BringToFront();

                    // Stored only after the node is complete, so CheckAllNodes never sees a
                    // half-built node.
                    Nodes[aRow, aCol] = node;
                }
            }

            // fix the size of the panel contents
            shaTalents.Height = ScaleHeight(120) * 3;

            // A final pass once all 12 nodes exist, because the passes fired during construction
            // saw only part of the grid.
            CheckAllNodes();
        }

        private void cmbSpan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any span change re-checks every row, because one node's span decides the state of
            // the nodes to its right.
            CheckAllNodes();
        }

        /// <summary>
        /// Walks each row left to right from one leading node to the next. Cells covered by a
        /// leading node's span copy its ability, show span 0 and cost 0, and are disabled. Cells
        /// after it are enabled, and their span choices are cut to what still fits in four columns.
        /// For example, with span 2 at column 0, column 1 is covered, column 2 offers spans 1–2 and
        /// column 3 offers only 1.
        /// </summary>
        private void CheckAllNodes()
        {
            for (int r = 0; r < 5; r++)
            {
                int prevSpan = 0;
                for (int c = 0; c < 4; c++)
                {
                    PowerNode node = Nodes[r, c];

                    if (node != null && node.cmbSpan != null)
                    {
                        // Only leading nodes reach this line, since covered cells are skipped by
                        // the jump at the end of the loop.
                        int span = (int)node.cmbSpan.SelectedItem;
                        // A span of 1 covers nothing, so this loop does not run.
                        for (int nc = c + 1; nc < c + span; nc++)
                        {
                            PowerNode nn = Nodes[r, nc];
                            if (nn != null)
                            {
                                if (nn.cmbAbility != null)
                                {
                                    nn.cmbAbility.SelectedItem = node.cmbAbility.SelectedItem;
                                    nn.cmbAbility.Enabled = false;
                                }

                                if (nn.cmbSpan != null)
                                {
                                    // The handler is detached while the items are rewritten so
                                    // that changing the selection does not re-enter CheckAllNodes.
                                    nn.cmbSpan.SelectedIndexChanged -= new EventHandler(cmbSpan_SelectedIndexChanged);
                                    nn.cmbSpan.Items.Clear();
                                    nn.cmbSpan.Items.Add(0);
                                    nn.cmbSpan.SelectedIndex = 0;
                                    nn.cmbSpan.Enabled = false;
                                    nn.cmbSpan.SelectedIndexChanged += new EventHandler(cmbSpan_SelectedIndexChanged);
                                }

                                if (nn.nudCost != null)
                                {
                                    // Minimum drops to 0 before Value is set to 0, since Value may
                                    // not go below Minimum.
                                    nn.nudCost.Minimum = 0;
                                    nn.nudCost.Value = 0;
                                    nn.nudCost.Enabled = false;
                                }
                            }
                        }

                        // Counts the columns already used in this row by earlier leading nodes
                        // plus this one. The first cell after the span may choose up to 4 minus
                        // that; it is counted up per cell, so each later cell offers one fewer.
                        int lastRemainder = span + prevSpan;

                        for (int nc = c + span; nc < 4; nc++)
                        {
                            PowerNode nn = Nodes[r, nc];

                            if (nn != null)
                            {
                                if (nn.cmbAbility != null)
                                {
                                    nn.cmbAbility.Enabled = true;
                                }

                                if (nn.cmbSpan != null)
                                {
                                    nn.cmbSpan.SelectedIndexChanged -= new EventHandler(cmbSpan_SelectedIndexChanged);
                                    // The old span is kept if it is still allowed; otherwise the
                                    // first choice, 1, is selected.
                                    object currentSpan = nn.cmbSpan.SelectedItem;
                                    nn.cmbSpan.Items.Clear();
                                    object[] remainder = Enumerable.Range(1, 4 - lastRemainder).Cast<Object>().ToArray();
                                    nn.cmbSpan.Items.AddRange(remainder);
                                    int i;
                                    if (currentSpan != null)
                                        i = nn.cmbSpan.Items.IndexOf(currentSpan);
                                    else
                                        i = -1;

                                    if (i < 0)
                                        nn.cmbSpan.SelectedIndex = 0;
                                    else
                                        nn.cmbSpan.SelectedIndex = i;
                                    
                                    nn.cmbSpan.Enabled = true;
                                    nn.cmbSpan.SelectedIndexChanged += new EventHandler(cmbSpan_SelectedIndexChanged);
                                }

                                if (nn.nudCost != null)
                                {
                                    // A cell freed from a span still holds cost 0, so it is raised
                                    // to 5 before Minimum becomes 5, which would otherwise reject
                                    // it.
                                    if (nn.nudCost.Value == 0) nn.nudCost.Value = 5;
                                    nn.nudCost.Minimum = 5;
                                    nn.nudCost.Enabled = true;
                                }
                            }
                            lastRemainder++;
                        }

                        // Jumps to the last covered column so the loop's c++ lands on the next
                        // leading node, and adds this span to the row's used count.
                        c = c + span - 1;
                        prevSpan = prevSpan + span;
                    }
                }
            }
        }

        private void DownClick(object sender, EventArgs e)
        {
            ShapeControl sh = sender as ShapeControl;
            PowerNode node = sh.Tag as PowerNode;

            // Flips the link flag that GetNodes turns into Down and Up directions. A filled arrow
            // means linked and a transparent one means not linked.
            node.doDown = !node.doDown;
            if (node.doDown)
            {
                sh.FillColor = Color.Black;
            }
            else
            {
                sh.FillColor = Color.Transparent;
            }
            // Forces a repaint so the new fill shows at once.
            sh.Invalidate();
        }

        private void RightClick(object sender, EventArgs e)
        {
            ShapeControl sh = sender as ShapeControl;
            PowerNode node = sh.Tag as PowerNode;

            // Same toggle for the horizontal link, which becomes Right and Left in GetNodes.
            node.doRight = !node.doRight;
            if (node.doRight)
            {
                sh.FillColor = Color.Black;
            }
            else
            {
                sh.FillColor = Color.Transparent;
            }
            sh.Invalidate();
        }
        
        /// <summary>
        /// Moves a control to a new parent while keeping it at the same spot on screen, by
        /// converting its location through screen coordinates. The child must already have a
        /// parent.
        /// </summary>
        public void SetParent(Control child, Control parent)
        {
            System.Drawing.Point p = child.Parent.PointToScreen(child.Location);
            p = parent.PointToClient(p);
            child.Parent = parent;
            child.Location = p;

            // Some controls reject a transparent BackColor with an exception; it is swallowed, and
            // the control keeps its colour.
            try
            {
                child.BackColor = Color.Transparent;
            }
            catch { }

            child.BringToFront();
        }
    }
}
