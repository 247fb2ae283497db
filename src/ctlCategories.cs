/*
 * A user control that edits a list of strings shown in a one-column grid, choosing entries from a
 * combo box beside Add and Remove buttons. It has two modes, and the Initialize overload that is
 * called picks one. In category mode the editable combo offers every category found across a
 * source list plus those already in the grid, and it accepts newly typed text. In attach mode the
 * combo is pick-only, and its entries come from the CharData collection that matches the
 * attachment's Type. Each grid row's Tag holds a MyKeyValue whose Key is what Categories returns.
 * The grid edits are never written back to the item or attachment by this control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class ctlCategories : UserControl
    {
        /// <summary>
        /// Items whose categories fill the combo in category mode; SetCombo enumerates it, so it
        /// must be set before SetControls runs.
        /// </summary>
        private IEnumerable<ModdableItem> sourceList;
        private ModdableItem item;
        private ItemAttachment attach;
        private CharData data;
        private LimitTypes limType;

        /// <summary>
        /// Running product of every factor passed to ScaleControl, starting at 1 by 1.
        /// </summary>
        private SizeF currentScaleFactor = new SizeF(1.0f, 1.0f);


        #region Constructor

        public ctlCategories()
        {
            InitializeComponent();

            // Multiplies the designer column widths by whatever factor has accumulated so far; at
            // 1 by 1 the 200-pixel column stays 200.
            ScaleGrid(dvgCategories);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);

            // For example, factors of 1.25 and then 1.2 leave a width factor of 1.5, so
            // ScaleWidth(200) returns 300.
            currentScaleFactor = new SizeF(currentScaleFactor.Width * factor.Width,
                                           currentScaleFactor.Height * factor.Height);
        }

        private int FormRealWidth()
        {
            return ClientSize.Width;
        }

        private int FormRealHeight()
        {
            return ClientSize.Height;
        }

        private void ScaleGrid(DataGridView grid)
        {
            foreach (DataGridViewColumn col in grid.Columns)
            {
                col.Width = ScaleWidth(col.Width);
            }
        }

        private int ScaleWidth(int width)
        {
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
            // neighbour, so 101 at 1.25 (126.25) gives 126.
            return Convert.ToInt32(width * currentScaleFactor.Width);
        }

        private int ScaleHeight(int height)
        {
            return Convert.ToInt32(height * currentScaleFactor.Height);
        }
        
        #endregion

        #region Initialize

        /// <summary>
        /// Category mode: edits the categories of item, with suggestions drawn from sourceList. A
        /// null item starts with an empty grid.
        /// </summary>
        public void Initialize(IEnumerable<ModdableItem> sourceList, ModdableItem item)
        {
            this.sourceList = sourceList;
            this.item = item;

            // Handlers are detached while the grid and combo are rebuilt, so the rebuild does not
            // run CheckButtons halfway through. Removing before adding also keeps repeated
            // Initialize calls from subscribing twice.
            this.dvgCategories.SelectionChanged -= new EventHandler(dvgCategories_SelectionChanged);

            // DropDown lets the user type a category that is not in the list, which btnAdd_Click
            // then handles.
            this.cmbCat.DropDownStyle = ComboBoxStyle.DropDown;

            this.cmbCat.TextChanged -= new EventHandler(cmbCat_TextChanged);
            this.btnAdd.Click -= new EventHandler(this.btnAdd_Click);
            this.btnRemove.Click -= new EventHandler(this.btnRemove_Click);

            SetControls();

            this.dvgCategories.SelectionChanged += new EventHandler(dvgCategories_SelectionChanged);

            this.cmbCat.TextChanged += new EventHandler(cmbCat_TextChanged);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
        }

        /// <summary>
        /// Attach mode: edits one of the attachment's limit lists, chosen by typeLimit, using data
        /// to turn keys into display names.
        /// </summary>
        public void Initialize(CharData data, ItemAttachment attach, LimitTypes typeLimit)
        {
            this.attach = attach;
            this.data = data;
            this.limType = typeLimit;

            switch (typeLimit)
            {
                case LimitTypes.CatLimit:
                    this.lblTitle.Text = "CATEGORY LIMITS:";
                    this.dvgCategories.Columns[0].HeaderText = "Categories";
                    break;

                case LimitTypes.ItemLimit:
                    this.lblTitle.Text = "ITEM LIMITS:";
                    this.dvgCategories.Columns[0].HeaderText = "Items";
                    break;

                case LimitTypes.SkillLimit:
                    this.lblTitle.Text = "SKILL LIMITS:";
                    this.dvgCategories.Columns[0].HeaderText = "Skills";
                    break;

                case LimitTypes.TypeLimit:
                    this.lblTitle.Text = "ITEM TYPE LIMITS:";
                    this.dvgCategories.Columns[0].HeaderText = "Types";
                    break;
            }

            this.dvgCategories.SelectionChanged -= new EventHandler(dvgCategories_SelectionChanged);

            // DropDownList limits input to listed entries, so the attach Add handler can take
            // SelectedItem as the row's Tag.
            this.cmbCat.DropDownStyle = ComboBoxStyle.DropDownList;

            this.cmbCat.TextChanged -= new EventHandler(cmbCat_TextChanged);
            this.btnAdd.Click -= new EventHandler(this.btnAddAttach_Click);
            this.btnRemove.Click -= new EventHandler(this.btnRemoveAttach_Click);

            SetControlsAttach();

            this.dvgCategories.SelectionChanged += new EventHandler(dvgCategories_SelectionChanged);

            this.cmbCat.TextChanged += new EventHandler(cmbCat_TextChanged);
            this.btnAdd.Click += new EventHandler(this.btnAddAttach_Click);
            this.btnRemove.Click += new EventHandler(this.btnRemoveAttach_Click);

            // With nothing to offer, for example a type limit where every item has an empty Type,
            // the whole control is disabled.
            if (cmbCat.Items.Count == 0)
                this.Enabled = false;
            else this.Enabled = true;
        }


        #endregion

        #region Properties

        /// <summary>
        /// Returns the Key of each row's Tag in grid order. In attach mode these are keys, not the
        /// names shown in the cells. Every path that adds a row sets a MyKeyValue Tag, which this
        /// cast relies on.
        /// </summary>
        public List<String> Categories
        {
            get
            {
                List<String> list = new List<String>();

                foreach (DataGridViewRow row in dvgCategories.Rows)
                {
                    list.Add(((MyKeyValue)row.Tag).Key);
                }

                return list;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// MultiSelect is off, so at most one row is selected. The combo is rebuilt afterwards so
        /// that its entries match the grid's new contents.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dvgCategories.SelectedRows.Count > 0)
            {
                dvgCategories.Rows.Remove(dvgCategories.SelectedRows[0]);
                SetCombo();
                CheckButtons();
            }
        }

        /// <summary>
        /// Puts the combo text in a new row. When the typed text matches no entry, SelectedItem is
        /// null, so a pair with the text as both key and value is made, added to the combo's list,
        /// and used as the row's Tag.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dvgCategories.Rows[dvgCategories.Rows.Add()];

            row.Cells[0].Value = cmbCat.Text;

            if (cmbCat.SelectedItem == null)
            {
                // DataSource is always a List of MyKeyValue here, because both combo builders
                // assign the result of ToList.
                List<MyKeyValue> itemList = cmbCat.DataSource as List<MyKeyValue>;
                MyKeyValue kv = new MyKeyValue(cmbCat.Text, cmbCat.Text);

                itemList.Add(kv);
                // Re-sorting by Value keeps the new entry in alphabetical order among the others.
                cmbCat.DataSource = itemList.OrderBy((ss) => ss.Value).ToList();
                cmbCat.Refresh();

                row.Tag = kv;
            }
            else
            {
                row.Tag = cmbCat.SelectedItem;
            }

            SetCombo();
            CheckButtons();

            // Raises the control's own Click event so its owner can react to an added category.
            // Neither Remove handler raises it.
            OnClick(new EventArgs());

        }

        /// <summary>
        /// In attach mode the row's Tag is the chosen pair itself, so Categories later yields its
        /// key while the cell shows its name.
        /// </summary>
        private void btnAddAttach_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dvgCategories.Rows[dvgCategories.Rows.Add()];

            row.Cells[0].Value = cmbCat.Text;
            row.Tag = cmbCat.SelectedItem;

            SetComboAttach();
            CheckButtons();
        }

        private void btnRemoveAttach_Click(object sender, EventArgs e)
        {
            if (dvgCategories.SelectedRows.Count > 0)
            {
                dvgCategories.Rows.Remove(dvgCategories.SelectedRows[0]);
                SetComboAttach();
                CheckButtons();
            }
        }

        /// <summary>
        /// Typing or choosing in the combo can change whether Add is allowed, so the button states
        /// are rechecked.
        /// </summary>
        private void cmbCat_TextChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        private void dvgCategories_SelectionChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        #endregion

        #region Methods

        private void SetControlsAttach()
        {
            SetGridAttach();
            SetComboAttach();
        }

        /// <summary>
        /// Fills the grid from the limit list that limType selects. For item and skill limits, each
        /// key is looked up in a data collection so that its Name is shown; keys with no match, and
        /// all category and type limits, show the raw key. For example, a SkillLimit key found in
        /// data.Skills displays that skill's Name.
        /// </summary>
        private void SetGridAttach()
        {
            List<string> list = new List<string>();
            IEnumerable<DataItem> items = null;

            // Cleared first so that calling Initialize again does not duplicate rows.
            dvgCategories.Rows.Clear();

            switch (limType)
            {
                case LimitTypes.CatLimit:
                    list = attach.CategoryLimit;
                    break;

                case LimitTypes.ItemLimit:
                    list = attach.ItemLimit;

                    switch (attach.Type)
                    {
                        case "Armor":
                            items = data.Armor;
                            break;

                        case "Weapon":
                            items = data.Weapons;
                            break;

                        case "Gear":
                            items = data.Gear;
                            break;

                        case "Vehicle":
                            items = data.Vehicles;
                            break;
                    }
                    break;

                case LimitTypes.SkillLimit:
                    list = attach.SkillLimit;
                    items = data.Skills;
                    break;

                case LimitTypes.TypeLimit:
                    list = attach.TypeLimit;
                    break;
            }

            List<DataItem> itemList = null;

            if (items != null)
                itemList = items.ToList();

            foreach (string key in list)
            {
                string name = key;

                if (itemList != null)
                {
                    DataItem found = itemList.Find((ss) => ss.Key == key);
                    if (found != null)
                        name = found.Name;
                }

                MyKeyValue kv = new MyKeyValue(key, name);
                DataGridViewRow row = dvgCategories.Rows[dvgCategories.Rows.Add()];

                row.Cells[0].Value = kv.Value;
                row.Tag = kv;
            }
        }

        /// <summary>
        /// Builds the pick list from the data collection named by attach.Type, which must be one of
        /// the four strings below for the loop to have items. Entries are deduplicated by Key and
        /// sorted by displayed Value.
        /// </summary>
        private void SetComboAttach()
        {
            List<MyKeyValue> itemList = new List<MyKeyValue>();
            IEnumerable<ModdableItem> items = null;

            switch (attach.Type)
            {
                case "Armor":
                    items = data.Armor;
                    break;

                case "Weapon":
                    items = data.Weapons;
                    break;

                case "Gear":
                    items = data.Gear;
                    break;

                case "Vehicle":
                    items = data.Vehicles;
                    break;
            }

            foreach (ModdableItem item in items)
            {
                switch (limType)
                {
                    case LimitTypes.CatLimit:
                        // A category limit offers every distinct category of every item in the
                        // collection.
                        foreach (string s in item.Categories)
                        {
                            if (!itemList.Exists((ss) => ss.Key == s))
                                itemList.Add(new MyKeyValue(s, s));
                        }
                        break;

                    case LimitTypes.ItemLimit:
                        if (!itemList.Exists((ss) => ss.Key == item.Key))
                            itemList.Add(new MyKeyValue(item.Key, item.Name));
                        break;

                    // Only weapons contribute skill choices, keyed by SkillKey and named from
                    // data.Skills. A skill key not found there is left out.
                    case LimitTypes.SkillLimit:
                        if (item is Weapon)
                        {
                            Weapon wep = item as Weapon;
                            if (!itemList.Exists((ss) => ss.Key == wep.SkillKey))
                            {
                                Skill skill = data.Skills.FindByKey(wep.SkillKey);
                                if (skill != null)
                                    itemList.Add(new MyKeyValue(wep.SkillKey, skill.Name));
                            }
                        }
                        break;

                    case LimitTypes.TypeLimit:
                        if (!itemList.Exists((ss) => ss.Key == item.Type))
                        {
                            // Items with an empty Type add no entry.
                            if (item.Type.Length > 0)
                                itemList.Add(new MyKeyValue(item.Type, item.Type));
                        }
                        break;
                }
            }

            // Grid entries that the collection did not produce are added from the row's own pair,
            // so every limit already listed still has a matching combo entry.
            foreach (DataGridViewRow row in dvgCategories.Rows)
            {
                if (itemList.Find((cc) => cc.Key == ((MyKeyValue)row.Tag).Key) == null)
                {
                    itemList.Add(new MyKeyValue(((MyKeyValue)row.Tag).Key, ((MyKeyValue)row.Tag).Value));
                }
            }
            
            //Set combo
            cmbCat.DataSource = itemList.OrderBy((ss) => ss.Value).ToList();
        }

        private void SetControls()
        {
            SetGrid();
            SetCombo();
        }

        /// <summary>
        /// Each category string serves as both key and displayed value of its row's pair.
        /// </summary>
        private void SetGrid()
        {
            dvgCategories.Rows.Clear();

            if (item != null)
            {
                foreach (string cat in item.Categories)
                {
                    DataGridViewRow row = dvgCategories.Rows[dvgCategories.Rows.Add()];

                    row.Cells[0].Value = cat;
                    row.Tag = new MyKeyValue(cat, cat);
                }
            }
        }

        /// <summary>
        /// Collects the distinct categories of all source items, then adds any grid cell text not
        /// among them, so typed categories stay selectable. For example, sources with "B" and "A"
        /// and a grid row "C" give the combo A, B, C.
        /// </summary>
        private void SetCombo()
        {
            List<string> catList = new List<string>();

            foreach (ModdableItem sourceItem in sourceList)
            {
                foreach (string cat in sourceItem.Categories)
                {
                    if (catList.Find((cc) => cc == cat) == null)
                        catList.Add(cat);
                }
            }

            foreach (DataGridViewRow row in dvgCategories.Rows)
            {
                if (catList.Find((cc) => cc == (string)row.Cells[0].Value) == null)
                    catList.Add((string)row.Cells[0].Value);
            }

            List<MyKeyValue> itemList = new List<MyKeyValue>();

            foreach (string cat in catList)
            {
                itemList.Add(new MyKeyValue(cat, cat));
            }
            
            //Set combo
            cmbCat.DataSource = itemList.OrderBy((ss) => ss.Value).ToList();
        }

        /// <summary>
        /// Remove is enabled only while a row is selected. Add is disabled when the combo text is
        /// empty or exactly equals some row's cell text, and the comparison is case-sensitive: with
        /// "Armor" listed, typing "armor" still enables Add. In attach mode the comparison is
        /// against displayed names.
        /// </summary>
        private void CheckButtons()
        {
            if (dvgCategories.SelectedRows.Count > 0)
                btnRemove.Enabled = true;
            else btnRemove.Enabled = false;

            string text = cmbCat.Text;

            if (text.Length == 0)
            {
                btnAdd.Enabled = false;
                return;
            }

            bool listed = false;

            foreach (DataGridViewRow row in this.dvgCategories.Rows)
            {
                if ((string)row.Cells[0].Value == text)
                {
                    listed = true;
                    break;
                }
            }

            //IF ALREADY HAVE IT? DISABLE ADD
            if (listed)
                btnAdd.Enabled = false;
            else btnAdd.Enabled = true;
        }

        #endregion



        
        #region Extra Thingz

        /// <summary>
        /// Selects which of the attachment's limit lists attach mode edits, along with the title
        /// and header text Initialize sets for it.
        /// </summary>
        public enum LimitTypes
        {
            ItemLimit = 0,
            TypeLimit = 1,
            SkillLimit = 2,
            CatLimit = 3
        }

        #endregion
    }
}
