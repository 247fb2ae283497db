/*
 * Shows a modal dialog that edits a force power: a name, a key, a source, a minimum force rating
 * and a grid of ability cells, five rows by four columns, built at run time in the scrolling
 * panel. GetForcePower is the entry point. It fills the header fields through SetKey and builds
 * the grid with FillNodes, from an existing power or from a blank one made by GetNodes. It then
 * shows the dialog and, once Add passes its checks, reads everything back into a new ForcePower
 * through GetNodes. Each cell's controls are kept in a PowerNode stored in Nodes, which
 * CheckAllNodes walks on every span change to cover or free the cells to its right; link shapes
 * toggle the node flags that GetNodes turns into paired directions on both neighbouring cells.
 */
namespace SWCharGen
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Linq;
    using SWCharGenCtlLib;

    /// <summary>   Form for adding or modifying a force power.   </summary>
    ///

    public partial class frmAddForcePower : Form
    {
        /// <summary>
        /// Character data that supplies the ability list and the sources; GetForcePower sets it,
        /// and it must be set before SetKey or FillNodes runs.
        /// </summary>
        private CharData myData;
        /// <summary>
        /// Set to true only by btnAdd_Click after its checks pass; GetForcePower reads it after
        /// ShowDialog returns to choose between building a result and returning null.
        /// </summary>
        private bool OK = false;
        /// <summary>
        /// Cell controls indexed [row, column], five rows of four; each entry stays null until
        /// FillNodes finishes that cell, which is why CheckAllNodes tests for null.
        /// </summary>
        private PowerNode[,] Nodes = new PowerNode[5, 4];
        /// <summary>
        /// Product of every scaling factor applied so far, starting at 1 by 1; ScaleWidth and
        /// ScaleHeight use it so controls created at run time match the form's current scale.
        /// </summary>
        private SizeF currentScaleFactor = new SizeF(1F, 1F);

        /// <summary>   Initializes a new instance of the frmAddForcePower class.   </summary>

        public frmAddForcePower()
        {
            InitializeComponent();
            // Wheel events that the form receives are handed to the panel so they scroll the
            // ability grid.
            this.MouseWheel += new MouseEventHandler(this.frmAddForcePower_MouseWheel);
            this.Load += new EventHandler(this.frmAddForcePower_Load);
        }

        private void frmAddForcePower_Load(object sender, EventArgs e)
        {
            // Runs once the form is placed, pulling it inside the screen's working area.
            this.ValidateFormSize();
        }

        private void frmAddForcePower_MouseWheel(object sender, MouseEventArgs e)
        {
            // Use reflection to expose "OnMouseWheel"
            MethodInfo mi = this.panTalents.GetType().GetMethod("OnMouseWheel", BindingFlags.NonPublic | BindingFlags.Instance);
            // OnMouseWheel is protected, so it is found by reflection and invoked on the panel
            // with the form's event arguments; the panel then scrolls as if it had received the
            // wheel itself.
            mi.Invoke(this.panTalents, new object[] { e });
        }

        /// <summary>   Scale added controls on a scaling change.   </summary>
        ///
        /// <remarks>   6/6/2013.   </remarks>
        ///
        /// <param name="factor">           The factor. </param>
        /// <param name="specified">        The specified. </param>

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            // Factors multiply rather than replace, so two successive changes of 1.25 and 1.2
            // leave a factor of 1.5 in that direction.
            this.currentScaleFactor = new SizeF(this.currentScaleFactor.Width * factor.Width, this.currentScaleFactor.Height * factor.Height);
        }

        /// <summary>
        /// These return the client area size, which excludes the border and title bar.
        /// </summary>
        private int FormRealWidth()
        {
            return this.ClientSize.Width;
        }

        private int FormRealHeight()
        {
            return this.ClientSize.Height;
        }

        private void ScaleGrid(DataGridView grid)
        {
            foreach (System.Windows.Forms.DataGridViewColumn col in grid.Columns)
            {
                // Each column width is rescaled in place, so calling this twice on the same grid
                // applies the factor twice.
                col.Width = ScaleWidth(col.Width);
            }
        }

        private int ScaleWidth(int width)
        {
            // Convert.ToInt32 rounds a float to the nearest integer, ties to even: at factor 1.25,
            // 160 becomes 200 and 10 becomes 12, not 13.
            return Convert.ToInt32(width * this.currentScaleFactor.Width);
        }

        private int ScaleHeight(int height)
        {
            // Same rounding as ScaleWidth, using the vertical factor.
            return Convert.ToInt32(height * this.currentScaleFactor.Height);
        }

        private void ValidateFormSize()
        {
            // Working area of the screen holding the largest part of the form, excluding taskbars
            // and docked bars.
            Rectangle area = Screen.GetWorkingArea(this);

            // Left and top are clamped first, so the right and bottom checks measure from the
            // corrected corner; in a working area from 0 to 1280, a form at Left -40 and 900 wide
            // moves to 0 and then fits.
            if (this.Left < area.Left)
            {
                this.Left = area.Left;
            }

            if (this.Top < area.Top)
            {
                this.Top = area.Top;
            }

            if (this.Right > area.Right)
            {
                // The form is shrunk to fit rather than moved.
                this.Width = area.Right - this.Left;
            }

            if (this.Bottom > area.Bottom)
            {
                // Height is cut the same way: with a working-area bottom of 1040 and Top at 300,
                // an 800-high form becomes 740 high.
                this.Height = area.Bottom - this.Top;
            }
        }

        /// <summary>
        /// Fills the name, key and source in one of three ways: a copy when an existing item comes
        /// with a new key, an edit when it comes with an empty key, or a new item when there is
        /// none. newKey must not be null when existingItem is given, because its length is read.
        /// </summary>
        private void SetKey(DataItem existingItem, string newKey)
        {
            if (existingItem != null)
            {
                this.txtName.Text = existingItem.Name;

                // A non-empty new key alongside an existing item makes a copy: the name is kept,
                // but the source becomes User Data and the key stays editable.
                if (newKey.Length > 0)
                {
                    this.txtKey.Text = newKey;
                    this.cmbSource.SetSources(this.myData, "User Data", existingItem);
                }
                else
                {
                    // Editing keeps the item's own key and source; the key field is locked and the
                    // Add button reads Update.
                    this.txtKey.Text = existingItem.Key;
                    this.cmbSource.SetSources(this.myData, existingItem.Source, existingItem);
                    this.txtKey.ReadOnly = true;
                    this.btnAdd.Text = "Update";
                }
            }
            else
            {
                // With no existing item, the new key is shown even if empty and the source
                // defaults to User Data; btnAdd_Click refuses an empty key.
                this.txtKey.Text = newKey;
                this.cmbSource.SetSources(this.myData, "User Data", existingItem);
            }
        }

        /// <summary>   Gets the ForcePower. </summary>
        ///
        /// <remarks>   6/7/2013.   </remarks>
        ///
        /// <param name="myData">           The character data. </param>
        /// <param name="parent">           The parent. </param>
        /// <param name="newKey">           (optional) the new key. </param>
        /// <param name="existingPower">    (optional) the existing force power. </param>
        ///
        /// <returns>   The ForcePower. </returns>

        public ForcePower GetForcePower(CharData myData, IWin32Window parent, string newKey = "", ForcePower existingPower = null)
        {
            // Stored first because SetKey and FillNodes both read it.
            this.myData = myData;

            // Taken from the existing power, if any, and carried into the result, since the dialog
            // has no description field.
            string description = "";

            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            this.SetKey(existingPower, newKey);

            if (existingPower != null)
            {
                description = existingPower.Description;
                // NumericUpDown throws when a value falls outside its range, so MinForceRating
                // must be at least 1 and no more than the default maximum of 100.
                nudMinRating.Value = existingPower.MinForceRating;
                FillNodes(existingPower);
            }
            else
            {
                // A blank power gets five rows of four empty cells, each with span 1 and cost 5,
                // from GetNodes with newOnly set; newOnly is needed because Nodes is still empty
                // and cannot be read yet.
                ForcePower myPower = new ForcePower();
                this.GetNodes(myPower, true);
                FillNodes(myPower);
            }


            Skins.SetControlColor(this);

            this.OK = false;
            // Blocks until the dialog closes; Add closes it with OK set, while Cancel, Escape or
            // the close box leave OK false.
            this.ShowDialog(parent);

            if (this.OK == true)
            {
                // A new object is built, so the power passed in is left unchanged.
                ForcePower myForcePower = new ForcePower();

                this.cmbSource.GetSource(myForcePower);
                myForcePower.Name = this.txtName.Text;
                myForcePower.Key = this.txtKey.Text;
                myForcePower.MinForceRating = (int)nudMinRating.Value;
                // Reads the grid back through the live Nodes, so it must run after FillNodes has
                // built them.
                GetNodes(myForcePower);

                if (description.Length == 0)
                {
                    // An empty description becomes a placeholder naming the power; for the name
                    // Heal it reads Enter description for force power "Heal" here. followed by a
                    // line break.
                    myForcePower.Description = "Enter description for force power \"" + myForcePower.Name + "\" here.\r\n";
                }
                else
                {
                    myForcePower.Description = description;
                }

                return myForcePower;
            }

            // Any close without OK returns null.
            return null;
        }

        private void shaTalents_MouseEnter(object sender, EventArgs e)
        {
            // AutoScrollPosition reads back as negative offsets but is set with positive ones, so
            // Y is flipped before the position is restored after Focus.
            Point p = this.panTalents.AutoScrollPosition;
            // Modify the AutoScrollPosition to be all positive values.
            p.Y = Math.Abs(p.Y);
            this.shaTalents.Focus();
            // Set the AutoScrollPosition to the new Point.
            this.panTalents.AutoScrollPosition = p;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // OK stays false, so GetForcePower returns null.
            this.Close();
        }

        /// <summary>
        /// The Add button's DialogResult is None, so a failed check below leaves the dialog open
        /// for correction; only a passing check closes it with OK set.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.txtName.Text.Length == 0)
            {
                MessageBox.Show("Item must have a name", "No Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.txtKey.Text.Length == 0)
            {
                MessageBox.Show("Item must have a key", "No Key", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.OK = true;
            this.Close();
        }

        /// <summary>
        /// Rebuilds pow's rows from scratch as five rows of four default cells (no links, an empty
        /// ability, span 1, cost 5), then overwrites them from the grid controls unless newOnly is
        /// set.
        /// </summary>
        private void GetNodes(ForcePower pow, bool newOnly = false)
        {
            pow.AbilityRows.Clear();

            // All rows are created before any is filled because a down link also writes Up into
            // the next row.
            for (int i = 0; i < 5; i++)
            {
                AbilityRow row = new AbilityRow();
                for (int j = 0; j < 4; j++)
                {
                    row.Directions.Add(new Direction());
                    row.Abilities.Add("");
                    row.AbilitySpan.Add(1);
                    row.Costs.Add(5);
                }

                pow.AbilityRows.Add(row);
            }

            if (!newOnly)
            {
                for (int r = 0; r < 5; r++)
                {
                    AbilityRow row = pow.AbilityRows[r];
                    for (int c = 0; c < 4; c++)
                    {
                        PowerNode node = this.Nodes[r, c];
                        // The <No Ability> entry is itself a ForceAbility with an empty key, so
                        // choosing it still passes the null check and stores an empty key with
                        // that cell's span and cost.
                        ForceAbility ability = (ForceAbility)node.cmbAbility.SelectedItem;

                        if (ability != null)
                        {
                            row.Abilities[c] = ability.Key;
                            // A cell covered by a wider cell to its left holds the single span
                            // item 0 and cost 0. If a row's first cell spans 2 and the rest stay
                            // single, the row stores spans 2, 0, 1, 1, and the covered cell
                            // carries the mirrored ability key.
                            row.AbilitySpan[c] = Convert.ToInt32(node.cmbSpan.SelectedItem);
                            row.Costs[c] = (int)node.nudCost.Value;

                            // Links are paired: a down link on row r sets Down here and Up on the
                            // same column of row r+1, and a right link sets Left on the next
                            // column; the r and c limits keep these writes inside the grid.
                            if (r < 4 && node.doDown == true)
                            {
                                row.Directions[c].Down = true;
                                pow.AbilityRows[r + 1].Directions[c].Up = true;
                            }

                            if (c < 3 && node.doRight == true)
                            {
                                row.Directions[c].Right = true;
                                pow.AbilityRows[r].Directions[c + 1].Left = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the controls for all twenty cells inside panTalents on a 195 by 120 pitch scaled
        /// through ScaleWidth and ScaleHeight. It loads each cell's ability, span, cost and links
        /// from pow, records the cell in Nodes, and finally lets CheckAllNodes apply the spans. pow
        /// must hold five rows of four entries, as GetNodes produces.
        /// </summary>
        private void FillNodes(ForcePower pow)
        {
            for (int r = 0; r < 5; r++)
            {
                for (int c = 0; c < 4; c++)
                {
                    PowerNode node = new PowerNode();
                    node.row = r;
                    node.col = c;

                    // Ability Content
                    ComboBox cmb = new ComboBox();
                    // With Sorted set, items are ordered by their display text, including the
                    // inserted <No Ability> entry, so index 0 is whichever entry sorts first.
                    cmb.Sorted = true;
                    cmb.Font = new System.Drawing.Font("Candara", 10F);
                    cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmb.FlatStyle = FlatStyle.Flat;
                    // At scale 1, column 2 starts at x 400 and row 3 at y 380.
                    cmb.Left = ScaleWidth(c * 195) + ScaleWidth(10);
                    cmb.Top = ScaleHeight(r * 120) + ScaleWidth(20);
                    cmb.Width = ScaleWidth(160);
                    cmb.Height = ScaleHeight(12);
                    cmb.Items.AddRange(this.myData.ForceAbilities.ToArray());

                    // Placeholder meaning no ability; its empty key is what GetNodes saves for an
                    // unused cell.
                    ForceAbility nullAb = new ForceAbility();
                    nullAb.Name = "<No Ability>";
                    nullAb.Key = "";
                    cmb.Items.Insert(0, nullAb);

                    if (cmb.Items.Count > 0)
                    {
                        cmb.SelectedIndex = 0;
                    }

                    node.cmbAbility = cmb;

                    // Span Label
                    Label lblSpan = new Label();
                    lblSpan.AutoSize = true;
                    // AutoSize lets the text set the real size; the label's width then decides
                    // where the span combo starts.
                    lblSpan.Size = new Size(1, 1);
                    lblSpan.Text = "SPAN:";
                    lblSpan.Font = new Font("Arial Black", 8F);
                    lblSpan.ForeColor = Color.FromArgb(118, 18, 19);
                    lblSpan.BackColor = Color.Transparent;

                    lblSpan.Left = cmb.Left;
                    lblSpan.Top = cmb.Bottom + ScaleHeight(4);

                    node.lblSpan = lblSpan;

                    // Span
                    ComboBox cmbSpan = new ComboBox();
                    cmbSpan.Font = new System.Drawing.Font("Candara", 10F);
                    cmbSpan.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbSpan.FlatStyle = FlatStyle.Flat;
                    cmbSpan.Left = lblSpan.Right + ScaleWidth(4);
                    cmbSpan.Top = cmb.Bottom + ScaleWidth(4);
                    cmbSpan.Width = ScaleWidth(20);
                    cmbSpan.Height = ScaleHeight(12);
                    // Span choices are boxed ints 1 to 4; CheckAllNodes later narrows them to what
                    // fits in the row and unboxes the selection as int.
                    object[] s = { 1, 2, 3, 4 };
                    cmbSpan.Items.AddRange(s);
                    cmbSpan.Tag = node;
                    // The handler is attached before the initial selection, so selecting index 0
                    // already calls CheckAllNodes while Nodes is only partly built; CheckAllNodes
                    // skips the null entries.
                    cmbSpan.SelectedIndexChanged += new EventHandler(this.cmbSpan_SelectedIndexChanged);

                    if (cmbSpan.Items.Count > 0)
                    {
                        cmbSpan.SelectedIndex = 0;
                    }

                    node.cmbSpan = cmbSpan;

                    // Cost Label
                    Label lblCost = new Label();
                    lblCost.AutoSize = true;
                    lblCost.Size = new Size(1, 1);
                    lblCost.Text = "COST:";
                    lblCost.Font = new Font("Arial Black", 8F);
                    lblCost.ForeColor = Color.FromArgb(118, 18, 19);
                    lblCost.BackColor = Color.Transparent;

                    lblCost.Left = cmb.Left;
                    lblCost.Top = lblSpan.Bottom + ScaleHeight(4);

                    node.lblCost = lblCost;

                    // Cost
                    NumericUpDown nud = new NumericUpDown();
                    nud.Font = new System.Drawing.Font("Candara", 10F);
                    // Costs run from 0 to 50 in steps of 5; a stored cost outside this range makes
                    // the Value assignment further down throw.
                    nud.Minimum = 0;
                    nud.Maximum = 50;
                    nud.Increment = 5;
                    nud.Left = lblCost.Right + ScaleWidth(4);
                    nud.Top = lblCost.Top;

                    node.nudCost = nud;

                    // Shape & Box
                    ShapeControl shp = new ShapeControl();
                    shp.ShapeType = ShapeControl.Shapes.Rectangle;
                    shp.ForeColor = Color.Black;
                    shp.FillColor = Color.Transparent;
                    shp.BorderWidth = ScaleWidth(1);

                    node.box = shp;

                    // Only the first three columns get a right link and only the first four rows
                    // get a down link, since a link from the last column or row would point off
                    // the grid.
                    if (c < 3)
                    {
                        // Shape & Right
                        ShapeControl shpRight = new ShapeControl();
                        shpRight.ShapeType = ShapeControl.Shapes.Rectangle;
                        shpRight.ForeColor = Color.Black;
                        shpRight.FillColor = Color.Black;
                        shpRight.Width = ScaleWidth(30);
                        shpRight.Height = ScaleHeight(15);
                        shpRight.Left = cmb.Left + (cmb.Width) + ScaleWidth(2);
                        // Centres the link vertically on the cell, between the top of the ability
                        // combo and the bottom of the cost box.
                        shpRight.Top = cmb.Top + (nud.Bottom - cmb.Top) / 2 - shpRight.Height / 2;
                        shpRight.DoubleClick = false;

                        this.panTalents.Controls.Add(shpRight);
                        shpRight.BringToFront();
                        shpRight.Tag = node;
                        shpRight.Click += new EventHandler(this.RightClick);

                        node.right = shpRight;
                        // A new link starts set and filled, then takes the saved Right direction
                        // when pow is given.
                        node.doRight = true;

                        if (pow != null)
                        {
                            if (pow.AbilityRows[r].Directions[c].Right == true)
                            {
                                node.doRight = true;
                                shpRight.FillColor = Color.Black;
                            }
                            else
                            {
                                node.doRight = false;
                                shpRight.FillColor = Color.Transparent;
                            }
                        }
                    }

                    if (r < 4)
                    {
                        // Shape & Down
                        ShapeControl shpDown = new ShapeControl();
                        shpDown.ShapeType = ShapeControl.Shapes.Rectangle;
                        shpDown.ForeColor = Color.Black;
                        shpDown.FillColor = Color.Black;
                        shpDown.Width = ScaleWidth(15);
                        shpDown.Height = ScaleHeight(30);
                        // At scale 1 this is cmb.Left + 73, which puts the 15-pixel bar near the
                        // middle of the 160-pixel combo.
                        shpDown.Left = cmb.Left + (cmb.Width / 2 - ScaleWidth(7));
                        shpDown.DoubleClick = false;

                        // Height of the cell from the ability combo's top to the cost box's
                        // bottom. If it is 80 at scale 1, the bar's top lands 85 below cmb.Top, so
                        // the 30-pixel bar is centred in the 40-pixel gap.
                        int cellHeight = (nud.Bottom - cmb.Top);

                        // Centres the down link in the gap between this cell's bottom and the next
                        // row. The next row starts 120 scaled pixels below this cell's top.
                        shpDown.Top = cmb.Top + cellHeight + (ScaleHeight(120) - cellHeight) / 2 - shpDown.Height / 2;


                        this.panTalents.Controls.Add(shpDown);
                        shpDown.BringToFront();
                        shpDown.Tag = node;
                        // Clicking toggles the node's doDown flag; the Tag carries the node to the
                        // handler.
                        shpDown.Click += new EventHandler(this.DownClick);

                        node.down = shpDown;
                        node.doDown = true;

                        if (pow != null)
                        {
                            if (pow.AbilityRows[r].Directions[c].Down == true)
                            {
                                node.doDown = true;
                                shpDown.FillColor = Color.Black;
                            }
                            else
                            {
                                node.doDown = false;
                                shpDown.FillColor = Color.Transparent;
                            }
                        }
                    }

                    if (pow != null)
                    {
                        // An unknown or empty key finds nothing, which leaves the combo on its
                        // first entry.
                        ForceAbility myAbil = this.myData.ForceAbilities.FindByKey(pow.AbilityRows[r].Abilities[c]);

                        if (myAbil != null)
                        {
                            cmb.SelectedItem = myAbil;
                        }
                    }

                    // Positions are worked out again below now that the controls are in the panel,
                    // using each label's width at this point; the span combo also widens to 50.
                    this.panTalents.Controls.Add(cmb);
                    this.panTalents.Controls.Add(cmbSpan);
                    this.panTalents.Controls.Add(lblSpan);
                    this.panTalents.Controls.Add(lblCost);
                    this.panTalents.Controls.Add(nud);
                    this.panTalents.Controls.Add(shp);

                    // Locations
                    lblSpan.Left = cmb.Left;
                    lblSpan.Top = cmb.Bottom + ScaleHeight(4);

                    cmbSpan.Width = ScaleWidth(50);
                    cmbSpan.Top = lblSpan.Top;
                    cmbSpan.Left = lblSpan.Right + ScaleWidth(4);

                    lblCost.Top = lblSpan.Bottom + ScaleHeight(4);
                    lblCost.Left = lblSpan.Left;

                    nud.Width = ScaleWidth(50);
                    nud.Top = lblCost.Top;
                    nud.Left = lblCost.Right + ScaleWidth(4);

                    shp.Left = cmb.Left - ScaleWidth(2);
                    shp.Top = cmb.Top - ScaleWidth(2);
                    shp.Height = (nud.Bottom - cmb.Top) + ScaleHeight(4);
                    shp.Width = (cmb.Width) + ScaleWidth(4);

                    // The border comes to the front first and the inputs after it, so the inputs
                    // stay on top of the border rectangle.
                    shp.BringToFront();

                    // If this changes the selection, SelectedIndexChanged reruns CheckAllNodes
                    // over the cells built so far.
                    cmbSpan.SelectedItem = pow.AbilityRows[r].AbilitySpan[c];
                    // The saved cost must lie within 0 to 50.
                    nud.Value = pow.AbilityRows[r].Costs[c];

                    cmb.BringToFront();
                    cmbSpan.BringToFront();
                    lblCost.BringToFront();
                    lblSpan.BringToFront();
                    nud.BringToFront();

                    // CheckAllNodes sees the cell only from here on, after all its controls exist.
                    Nodes[r, c] = node;
                }
            }

            // Runs once more over the full grid so that every row's covered cells and span choices
            // are set.
            this.CheckAllNodes();
        }

        private void cmbSpan_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CheckAllNodes();
        }

        /// <summary>
        /// Walks each row left to right. A cell of span s covers the s - 1 cells after it and frees
        /// the cells beyond, and the walk then jumps past the covered cells. offset is the sum of
        /// the spans already walked, which equals the column where the current cell starts.
        /// </summary>
        private void CheckAllNodes()
        {
            for (int i = 0; i < 5; i++)
            {
                int offset = 0;

                for (int j = 0; j < 4; j++)
                {
                    PowerNode node = this.Nodes[i, j];

                    if (node != null && node.cmbSpan != null)
                    {
                        // Unboxing needs an int selection; covered cells hold 0 but are never
                        // reached here because j jumps past them.
                        int span = (int)node.cmbSpan.SelectedItem;

                        for (int k = j + 1; k < j + span; k++)
                        {
                            PowerNode node2 = this.Nodes[i, k];

                            if (node2 != null)
                            {
                                if (node2.cmbAbility != null)
                                {
                                    // A covered cell mirrors the covering cell's ability and is
                                    // locked with span 0 and cost 0, so GetNodes saves it as part
                                    // of the wide cell.
                                    node2.cmbAbility.SelectedItem = node.cmbAbility.SelectedItem;
                                    node2.cmbAbility.Enabled = false;
                                }

                                if (node2.cmbSpan != null)
                                {
                                    // The handler is detached while the list changes so these
                                    // edits do not start a nested CheckAllNodes partway through
                                    // the walk.
                                    node2.cmbSpan.SelectedIndexChanged -= new EventHandler(this.cmbSpan_SelectedIndexChanged);
                                    node2.cmbSpan.Items.Clear();
                                    node2.cmbSpan.Items.Add(0);
                                    node2.cmbSpan.SelectedIndex = 0;
                                    node2.cmbSpan.Enabled = false;
                                    node2.cmbSpan.SelectedIndexChanged += new EventHandler(this.cmbSpan_SelectedIndexChanged);
                                }

                                if (node2.nudCost != null)
                                {
                                    node2.nudCost.Minimum = 0;
                                    node2.nudCost.Value = 0;
                                    node2.nudCost.Enabled = false;
                                }
                            }
                        }

                        // newSpan counts the columns used up to the cell being freed and so equals
                        // that cell's column, giving a span list from 1 to 4 minus the column:
                        // column 1 gets 1 to 3, column 3 only 1.
                        int newSpan = span + offset;

                        for (int k = (j + span); k < 4; k++)
                        {
                            PowerNode node2 = this.Nodes[i, k];

                            if (node2 != null)
                            {
                                if (node2.cmbAbility != null)
                                {
                                    node2.cmbAbility.Enabled = true;
                                }

                                if (node2.cmbSpan != null)
                                {
                                    node2.cmbSpan.SelectedIndexChanged -= new EventHandler(this.cmbSpan_SelectedIndexChanged);
                                    object sel = node2.cmbSpan.SelectedItem;
                                    node2.cmbSpan.Items.Clear();
                                    object[] t = Enumerable.Range(1, 4 - newSpan).Cast<object>().ToArray();
                                    node2.cmbSpan.Items.AddRange(t);
                                    // A previous choice that still fits is kept; otherwise the
                                    // span falls back to 1, as for a cell that was covered and
                                    // held 0.
                                    int s = (sel != null) ? node2.cmbSpan.Items.IndexOf(sel) : -1;

                                    if (s < 0)
                                    {
                                        node2.cmbSpan.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        node2.cmbSpan.SelectedIndex = s;
                                    }

                                    node2.cmbSpan.Enabled = true;
                                    node2.cmbSpan.SelectedIndexChanged += new EventHandler(this.cmbSpan_SelectedIndexChanged);
                                }

                                if (node2.nudCost != null)
                                {
                                    // A freed cell that was covered had cost 0, below the new
                                    // minimum of 5, so it is raised to 5 before the minimum
                                    // changes.
                                    if (node2.nudCost.Value == 0)
                                    {
                                        node2.nudCost.Value = 5;
                                    }

                                    node2.nudCost.Minimum = 5;
                                    node2.nudCost.Enabled = true;
                                }
                            }

                            ++newSpan;
                        }

                        // Skips the covered cells: with span 3 at column 0, j becomes 2 and the
                        // loop's increment moves on to column 3.
                        j = j + span - 1;
                        offset += span;
                    }


                }
            }
        }

        /// <summary>
        /// Toggles the down link of the node carried in the shape's Tag and fills the shape while
        /// the link is on; Invalidate forces the repaint so the new fill shows.
        /// </summary>
        private void DownClick(object sender, EventArgs e)
        {
            ShapeControl shape = sender as ShapeControl;
            PowerNode node = shape.Tag as PowerNode;

            node.doDown = !node.doDown;

            if (node.doDown == true)
            {
                shape.FillColor = Color.Black;
            }
            else
            {
                shape.FillColor = Color.Transparent;
            }

            shape.Invalidate();
        }

        /// <summary>
        /// Works like DownClick for the right link; GetNodes reads doRight when the dialog is
        /// accepted.
        /// </summary>
        private void RightClick(object sender, EventArgs e)
        {
            ShapeControl shape = sender as ShapeControl;
            PowerNode node = shape.Tag as PowerNode;

            node.doRight = !node.doRight;

            if (node.doRight == true)
            {
                shape.FillColor = Color.Black;
            }
            else
            {
                shape.FillColor = Color.Transparent;
            }

            shape.Invalidate();
        }

        /// <summary>   Moves a control from one parent to another that is a child of the first one. </summary>
        ///
        /// <remarks>   6/6/2013.   </remarks>
        ///
        /// <param name="child">    The child control to move. </param>
        /// <param name="parent">   The target parent control to move the child to. </param>
        ///
        /// <example>
        ///      SetParent(button1, myPanel)
        /// </example>

        public void SetParent(Control child, Control parent)
        {
            // Going through screen coordinates keeps the child at the same place on screen while
            // its parent changes; the child must already have a parent.
            Point pointScreen = child.Parent.PointToScreen(child.Location); //converts control location to screen location
            pointScreen = parent.PointToClient(pointScreen);// converts screen location to client location of form
            child.Parent = parent;
            child.Location = pointScreen;

            try
            {
                // Controls that do not support a transparent background throw when given one; the
                // empty catch lets the move finish with the old colour.
                child.BackColor = Color.Transparent;
            }
            catch
            {
            }

            child.BringToFront();
        }
    }
}
