namespace SWCharGen
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the main window. Its event handlers are wired by the constructor and NewTable,
        /// not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDataSet = new System.Windows.Forms.Label();
            this.cmbDataSet = new System.Windows.Forms.ComboBox();
            this.chkDSAll = new System.Windows.Forms.CheckBox();
            this.layMainButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.dvgItems = new System.Windows.Forms.DataGridView();
            this.itSel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.itKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itCustom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itDS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.webPreview = new SWCharGenWebBrowser();
            this.webHelp = new System.Windows.Forms.WebBrowser();
            this.btnMainArmor = new ImageButton();
            this.btnMainWeapons = new ImageButton();
            this.btnMainGear = new ImageButton();
            this.btnMainAttach = new ImageButton();
            this.btnMainVehicles = new ImageButton();
            this.btnMainAction = new ImageButton();
            this.btnMainPositions = new ImageButton();
            this.btnMainSpecies = new ImageButton();
            this.btnMainCareers = new ImageButton();
            this.btnMainSpecializations = new ImageButton();
            this.btnMainTalents = new ImageButton();
            this.btnMainSkills = new ImageButton();
            this.btnMainCharacteristics = new ImageButton();
            this.btnMainForcePowers = new ImageButton();
            this.btnMainForceAbilities = new ImageButton();
            this.btnMainSigAb = new ImageButton();
            this.btnMainSigAbNode = new ImageButton();
            this.btnMainObligations = new ImageButton();
            this.btnMainDuty = new ImageButton();
            this.btnMainClasses = new ImageButton();
            this.btnMainHooks = new ImageButton();
            this.btnMainAttitudes = new ImageButton();
            this.btnMainMotivations = new ImageButton();
            this.btnMainSpecMot = new ImageButton();
            this.btnMainMorality = new ImageButton();
            this.btnMainBase = new ImageButton();
            this.btnMainBaseFoci = new ImageButton();
            this.btnMainBaseUpgrade = new ImageButton();
            this.btnDSNew = new ImageButton();
            this.btnDSRemove = new ImageButton();
            this.btnDSExport = new ImageButton();
            this.btnDSImport = new ImageButton();
            this.btnBackup = new ImageButton();
            this.btnRestore = new ImageButton();
            this.btnConvert = new ImageButton();
            this.btnAdd = new ImageButton();
            this.btnModify = new ImageButton();
            this.btnCopy = new ImageButton();
            this.btnRemove = new ImageButton();
            this.btnSave = new ImageButton();
            this.btnReset = new ImageButton();
            this.btnCurrentCopy = new ImageButton();
            this.btnCurrentMove = new ImageButton();
            this.btnAll = new ImageButton();
            this.btnNone = new ImageButton();
            this.layMainButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgItems)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataSet
            // 
            this.lblDataSet.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDataSet.ForeColor = System.Drawing.Color.FromArgb(118, 18, 19);
            this.lblDataSet.Location = new System.Drawing.Point(8, 10);
            this.lblDataSet.Name = "lblDataSet";
            this.lblDataSet.Size = new System.Drawing.Size(96, 23);
            this.lblDataSet.Text = "DATA SET:";
            // 
            // cmbDataSet
            // 
            this.cmbDataSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataSet.Location = new System.Drawing.Point(108, 10);
            this.cmbDataSet.Name = "cmbDataSet";
            this.cmbDataSet.Size = new System.Drawing.Size(180, 23);
            this.cmbDataSet.TabIndex = 0;
            // 
            // chkDSAll
            // 
            this.chkDSAll.Location = new System.Drawing.Point(298, 10);
            this.chkDSAll.Name = "chkDSAll";
            this.chkDSAll.Size = new System.Drawing.Size(150, 23);
            this.chkDSAll.TabIndex = 1;
            this.chkDSAll.Text = "All Data Sets";
            // 
            // layMainButtons
            // 
            this.layMainButtons.Controls.Add(this.btnMainArmor);
            this.layMainButtons.Controls.Add(this.btnMainWeapons);
            this.layMainButtons.Controls.Add(this.btnMainGear);
            this.layMainButtons.Controls.Add(this.btnMainAttach);
            this.layMainButtons.Controls.Add(this.btnMainVehicles);
            this.layMainButtons.Controls.Add(this.btnMainAction);
            this.layMainButtons.Controls.Add(this.btnMainPositions);
            this.layMainButtons.Controls.Add(this.btnMainSpecies);
            this.layMainButtons.Controls.Add(this.btnMainCareers);
            this.layMainButtons.Controls.Add(this.btnMainSpecializations);
            this.layMainButtons.Controls.Add(this.btnMainTalents);
            this.layMainButtons.Controls.Add(this.btnMainSkills);
            this.layMainButtons.Controls.Add(this.btnMainCharacteristics);
            this.layMainButtons.Controls.Add(this.btnMainForcePowers);
            this.layMainButtons.Controls.Add(this.btnMainForceAbilities);
            this.layMainButtons.Controls.Add(this.btnMainSigAb);
            this.layMainButtons.Controls.Add(this.btnMainSigAbNode);
            this.layMainButtons.Controls.Add(this.btnMainObligations);
            this.layMainButtons.Controls.Add(this.btnMainDuty);
            this.layMainButtons.Controls.Add(this.btnMainClasses);
            this.layMainButtons.Controls.Add(this.btnMainHooks);
            this.layMainButtons.Controls.Add(this.btnMainAttitudes);
            this.layMainButtons.Controls.Add(this.btnMainMotivations);
            this.layMainButtons.Controls.Add(this.btnMainSpecMot);
            this.layMainButtons.Controls.Add(this.btnMainMorality);
            this.layMainButtons.Controls.Add(this.btnMainBase);
            this.layMainButtons.Controls.Add(this.btnMainBaseFoci);
            this.layMainButtons.Controls.Add(this.btnMainBaseUpgrade);
            this.layMainButtons.Location = new System.Drawing.Point(8, 44);
            this.layMainButtons.Name = "layMainButtons";
            this.layMainButtons.Size = new System.Drawing.Size(300, 436);
            this.layMainButtons.TabIndex = 2;
            // 
            // btnMainArmor
            // 
            this.btnMainArmor.BackColor = System.Drawing.Color.Transparent;
            this.btnMainArmor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainArmor.ForeColor = System.Drawing.Color.White;
            this.btnMainArmor.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainArmor.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainArmor.Name = "btnMainArmor";
            this.btnMainArmor.Size = new System.Drawing.Size(144, 27);
            this.btnMainArmor.TabIndex = 3;
            this.btnMainArmor.Text = "Armor";
            this.btnMainArmor.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainWeapons
            // 
            this.btnMainWeapons.BackColor = System.Drawing.Color.Transparent;
            this.btnMainWeapons.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainWeapons.ForeColor = System.Drawing.Color.White;
            this.btnMainWeapons.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainWeapons.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainWeapons.Name = "btnMainWeapons";
            this.btnMainWeapons.Size = new System.Drawing.Size(144, 27);
            this.btnMainWeapons.TabIndex = 4;
            this.btnMainWeapons.Text = "Weapons";
            this.btnMainWeapons.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainGear
            // 
            this.btnMainGear.BackColor = System.Drawing.Color.Transparent;
            this.btnMainGear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainGear.ForeColor = System.Drawing.Color.White;
            this.btnMainGear.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainGear.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainGear.Name = "btnMainGear";
            this.btnMainGear.Size = new System.Drawing.Size(144, 27);
            this.btnMainGear.TabIndex = 5;
            this.btnMainGear.Text = "Gear";
            this.btnMainGear.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainAttach
            // 
            this.btnMainAttach.BackColor = System.Drawing.Color.Transparent;
            this.btnMainAttach.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainAttach.ForeColor = System.Drawing.Color.White;
            this.btnMainAttach.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainAttach.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainAttach.Name = "btnMainAttach";
            this.btnMainAttach.Size = new System.Drawing.Size(144, 27);
            this.btnMainAttach.TabIndex = 6;
            this.btnMainAttach.Text = "Attachments";
            this.btnMainAttach.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainVehicles
            // 
            this.btnMainVehicles.BackColor = System.Drawing.Color.Transparent;
            this.btnMainVehicles.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainVehicles.ForeColor = System.Drawing.Color.White;
            this.btnMainVehicles.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainVehicles.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainVehicles.Name = "btnMainVehicles";
            this.btnMainVehicles.Size = new System.Drawing.Size(144, 27);
            this.btnMainVehicles.TabIndex = 7;
            this.btnMainVehicles.Text = "Vehicles";
            this.btnMainVehicles.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainAction
            // 
            this.btnMainAction.BackColor = System.Drawing.Color.Transparent;
            this.btnMainAction.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainAction.ForeColor = System.Drawing.Color.White;
            this.btnMainAction.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainAction.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainAction.Name = "btnMainAction";
            this.btnMainAction.Size = new System.Drawing.Size(144, 27);
            this.btnMainAction.TabIndex = 8;
            this.btnMainAction.Text = "Vehicle Actions";
            this.btnMainAction.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainPositions
            // 
            this.btnMainPositions.BackColor = System.Drawing.Color.Transparent;
            this.btnMainPositions.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainPositions.ForeColor = System.Drawing.Color.White;
            this.btnMainPositions.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainPositions.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainPositions.Name = "btnMainPositions";
            this.btnMainPositions.Size = new System.Drawing.Size(144, 27);
            this.btnMainPositions.TabIndex = 9;
            this.btnMainPositions.Text = "Vehicle Positions";
            this.btnMainPositions.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainSpecies
            // 
            this.btnMainSpecies.BackColor = System.Drawing.Color.Transparent;
            this.btnMainSpecies.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainSpecies.ForeColor = System.Drawing.Color.White;
            this.btnMainSpecies.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainSpecies.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainSpecies.Name = "btnMainSpecies";
            this.btnMainSpecies.Size = new System.Drawing.Size(144, 27);
            this.btnMainSpecies.TabIndex = 10;
            this.btnMainSpecies.Text = "Species";
            this.btnMainSpecies.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainCareers
            // 
            this.btnMainCareers.BackColor = System.Drawing.Color.Transparent;
            this.btnMainCareers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainCareers.ForeColor = System.Drawing.Color.White;
            this.btnMainCareers.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainCareers.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainCareers.Name = "btnMainCareers";
            this.btnMainCareers.Size = new System.Drawing.Size(144, 27);
            this.btnMainCareers.TabIndex = 11;
            this.btnMainCareers.Text = "Careers";
            this.btnMainCareers.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainSpecializations
            // 
            this.btnMainSpecializations.BackColor = System.Drawing.Color.Transparent;
            this.btnMainSpecializations.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainSpecializations.ForeColor = System.Drawing.Color.White;
            this.btnMainSpecializations.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainSpecializations.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainSpecializations.Name = "btnMainSpecializations";
            this.btnMainSpecializations.Size = new System.Drawing.Size(144, 27);
            this.btnMainSpecializations.TabIndex = 12;
            this.btnMainSpecializations.Text = "Specializations";
            this.btnMainSpecializations.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainTalents
            // 
            this.btnMainTalents.BackColor = System.Drawing.Color.Transparent;
            this.btnMainTalents.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainTalents.ForeColor = System.Drawing.Color.White;
            this.btnMainTalents.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainTalents.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainTalents.Name = "btnMainTalents";
            this.btnMainTalents.Size = new System.Drawing.Size(144, 27);
            this.btnMainTalents.TabIndex = 13;
            this.btnMainTalents.Text = "Talents";
            this.btnMainTalents.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainSkills
            // 
            this.btnMainSkills.BackColor = System.Drawing.Color.Transparent;
            this.btnMainSkills.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainSkills.ForeColor = System.Drawing.Color.White;
            this.btnMainSkills.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainSkills.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainSkills.Name = "btnMainSkills";
            this.btnMainSkills.Size = new System.Drawing.Size(144, 27);
            this.btnMainSkills.TabIndex = 14;
            this.btnMainSkills.Text = "Skills";
            this.btnMainSkills.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainCharacteristics
            // 
            this.btnMainCharacteristics.BackColor = System.Drawing.Color.Transparent;
            this.btnMainCharacteristics.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainCharacteristics.ForeColor = System.Drawing.Color.White;
            this.btnMainCharacteristics.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainCharacteristics.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainCharacteristics.Name = "btnMainCharacteristics";
            this.btnMainCharacteristics.Size = new System.Drawing.Size(144, 27);
            this.btnMainCharacteristics.TabIndex = 15;
            this.btnMainCharacteristics.Text = "Characteristics";
            this.btnMainCharacteristics.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainForcePowers
            // 
            this.btnMainForcePowers.BackColor = System.Drawing.Color.Transparent;
            this.btnMainForcePowers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainForcePowers.ForeColor = System.Drawing.Color.White;
            this.btnMainForcePowers.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainForcePowers.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainForcePowers.Name = "btnMainForcePowers";
            this.btnMainForcePowers.Size = new System.Drawing.Size(144, 27);
            this.btnMainForcePowers.TabIndex = 16;
            this.btnMainForcePowers.Text = "Force Powers";
            this.btnMainForcePowers.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainForceAbilities
            // 
            this.btnMainForceAbilities.BackColor = System.Drawing.Color.Transparent;
            this.btnMainForceAbilities.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainForceAbilities.ForeColor = System.Drawing.Color.White;
            this.btnMainForceAbilities.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainForceAbilities.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainForceAbilities.Name = "btnMainForceAbilities";
            this.btnMainForceAbilities.Size = new System.Drawing.Size(144, 27);
            this.btnMainForceAbilities.TabIndex = 17;
            this.btnMainForceAbilities.Text = "Force Abilities";
            this.btnMainForceAbilities.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainSigAb
            // 
            this.btnMainSigAb.BackColor = System.Drawing.Color.Transparent;
            this.btnMainSigAb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainSigAb.ForeColor = System.Drawing.Color.White;
            this.btnMainSigAb.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainSigAb.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainSigAb.Name = "btnMainSigAb";
            this.btnMainSigAb.Size = new System.Drawing.Size(144, 27);
            this.btnMainSigAb.TabIndex = 18;
            this.btnMainSigAb.Text = "Signature Abilities";
            this.btnMainSigAb.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainSigAbNode
            // 
            this.btnMainSigAbNode.BackColor = System.Drawing.Color.Transparent;
            this.btnMainSigAbNode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainSigAbNode.ForeColor = System.Drawing.Color.White;
            this.btnMainSigAbNode.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainSigAbNode.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainSigAbNode.Name = "btnMainSigAbNode";
            this.btnMainSigAbNode.Size = new System.Drawing.Size(144, 27);
            this.btnMainSigAbNode.TabIndex = 19;
            this.btnMainSigAbNode.Text = "Sig. Ability Nodes";
            this.btnMainSigAbNode.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainObligations
            // 
            this.btnMainObligations.BackColor = System.Drawing.Color.Transparent;
            this.btnMainObligations.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainObligations.ForeColor = System.Drawing.Color.White;
            this.btnMainObligations.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainObligations.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainObligations.Name = "btnMainObligations";
            this.btnMainObligations.Size = new System.Drawing.Size(144, 27);
            this.btnMainObligations.TabIndex = 20;
            this.btnMainObligations.Text = "Obligations";
            this.btnMainObligations.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainDuty
            // 
            this.btnMainDuty.BackColor = System.Drawing.Color.Transparent;
            this.btnMainDuty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainDuty.ForeColor = System.Drawing.Color.White;
            this.btnMainDuty.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainDuty.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainDuty.Name = "btnMainDuty";
            this.btnMainDuty.Size = new System.Drawing.Size(144, 27);
            this.btnMainDuty.TabIndex = 21;
            this.btnMainDuty.Text = "Duties";
            this.btnMainDuty.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainClasses
            // 
            this.btnMainClasses.BackColor = System.Drawing.Color.Transparent;
            this.btnMainClasses.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainClasses.ForeColor = System.Drawing.Color.White;
            this.btnMainClasses.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainClasses.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainClasses.Name = "btnMainClasses";
            this.btnMainClasses.Size = new System.Drawing.Size(144, 27);
            this.btnMainClasses.TabIndex = 22;
            this.btnMainClasses.Text = "Social Classes";
            this.btnMainClasses.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainHooks
            // 
            this.btnMainHooks.BackColor = System.Drawing.Color.Transparent;
            this.btnMainHooks.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainHooks.ForeColor = System.Drawing.Color.White;
            this.btnMainHooks.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainHooks.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainHooks.Name = "btnMainHooks";
            this.btnMainHooks.Size = new System.Drawing.Size(144, 27);
            this.btnMainHooks.TabIndex = 23;
            this.btnMainHooks.Text = "Hooks";
            this.btnMainHooks.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainAttitudes
            // 
            this.btnMainAttitudes.BackColor = System.Drawing.Color.Transparent;
            this.btnMainAttitudes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainAttitudes.ForeColor = System.Drawing.Color.White;
            this.btnMainAttitudes.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainAttitudes.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainAttitudes.Name = "btnMainAttitudes";
            this.btnMainAttitudes.Size = new System.Drawing.Size(144, 27);
            this.btnMainAttitudes.TabIndex = 24;
            this.btnMainAttitudes.Text = "Attitudes";
            this.btnMainAttitudes.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainMotivations
            // 
            this.btnMainMotivations.BackColor = System.Drawing.Color.Transparent;
            this.btnMainMotivations.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainMotivations.ForeColor = System.Drawing.Color.White;
            this.btnMainMotivations.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainMotivations.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainMotivations.Name = "btnMainMotivations";
            this.btnMainMotivations.Size = new System.Drawing.Size(144, 27);
            this.btnMainMotivations.TabIndex = 25;
            this.btnMainMotivations.Text = "Motivations";
            this.btnMainMotivations.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainSpecMot
            // 
            this.btnMainSpecMot.BackColor = System.Drawing.Color.Transparent;
            this.btnMainSpecMot.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainSpecMot.ForeColor = System.Drawing.Color.White;
            this.btnMainSpecMot.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainSpecMot.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainSpecMot.Name = "btnMainSpecMot";
            this.btnMainSpecMot.Size = new System.Drawing.Size(144, 27);
            this.btnMainSpecMot.TabIndex = 26;
            this.btnMainSpecMot.Text = "Specific Motivations";
            this.btnMainSpecMot.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainMorality
            // 
            this.btnMainMorality.BackColor = System.Drawing.Color.Transparent;
            this.btnMainMorality.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainMorality.ForeColor = System.Drawing.Color.White;
            this.btnMainMorality.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainMorality.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainMorality.Name = "btnMainMorality";
            this.btnMainMorality.Size = new System.Drawing.Size(144, 27);
            this.btnMainMorality.TabIndex = 27;
            this.btnMainMorality.Text = "Moralities";
            this.btnMainMorality.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainBase
            // 
            this.btnMainBase.BackColor = System.Drawing.Color.Transparent;
            this.btnMainBase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainBase.ForeColor = System.Drawing.Color.White;
            this.btnMainBase.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainBase.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainBase.Name = "btnMainBase";
            this.btnMainBase.Size = new System.Drawing.Size(144, 27);
            this.btnMainBase.TabIndex = 28;
            this.btnMainBase.Text = "Bases of Operation";
            this.btnMainBase.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainBaseFoci
            // 
            this.btnMainBaseFoci.BackColor = System.Drawing.Color.Transparent;
            this.btnMainBaseFoci.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainBaseFoci.ForeColor = System.Drawing.Color.White;
            this.btnMainBaseFoci.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainBaseFoci.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainBaseFoci.Name = "btnMainBaseFoci";
            this.btnMainBaseFoci.Size = new System.Drawing.Size(144, 27);
            this.btnMainBaseFoci.TabIndex = 29;
            this.btnMainBaseFoci.Text = "Base Foci";
            this.btnMainBaseFoci.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainBaseUpgrade
            // 
            this.btnMainBaseUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.btnMainBaseUpgrade.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainBaseUpgrade.ForeColor = System.Drawing.Color.White;
            this.btnMainBaseUpgrade.Image = global::SWCharGen.Properties.Resources.GreenButtonThin;
            this.btnMainBaseUpgrade.Margin = new System.Windows.Forms.Padding(2);
            this.btnMainBaseUpgrade.Name = "btnMainBaseUpgrade";
            this.btnMainBaseUpgrade.Size = new System.Drawing.Size(144, 27);
            this.btnMainBaseUpgrade.TabIndex = 30;
            this.btnMainBaseUpgrade.Text = "Base Upgrades";
            this.btnMainBaseUpgrade.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // dvgItems
            // 
            this.dvgItems.AllowUserToAddRows = false;
            this.dvgItems.AllowUserToDeleteRows = false;
            this.dvgItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvgItems.BackgroundColor = System.Drawing.Color.White;
            this.dvgItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itSel,
            this.itKey,
            this.itCustom,
            this.itDS,
            this.itName});
            this.dvgItems.Location = new System.Drawing.Point(316, 44);
            this.dvgItems.MultiSelect = false;
            this.dvgItems.Name = "dvgItems";
            this.dvgItems.ReadOnly = true;
            this.dvgItems.RowHeadersVisible = false;
            this.dvgItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgItems.Size = new System.Drawing.Size(556, 596);
            this.dvgItems.TabIndex = 31;
            // 
            // itSel
            // 
            this.itSel.HeaderText = "";
            this.itSel.Name = "itSel";
            this.itSel.Width = 30;
            // 
            // itKey
            // 
            this.itKey.HeaderText = "Key";
            this.itKey.Name = "itKey";
            this.itKey.Width = 120;
            // 
            // itCustom
            // 
            this.itCustom.HeaderText = "Custom";
            this.itCustom.Name = "itCustom";
            this.itCustom.Width = 80;
            // 
            // itDS
            // 
            this.itDS.HeaderText = "Data Set";
            this.itDS.Name = "itDS";
            this.itDS.Width = 100;
            // 
            // itName
            // 
            this.itName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.itName.HeaderText = "Name";
            this.itName.Name = "itName";
            this.itName.Width = 220;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Font = new System.Drawing.Font("Candara", 9.75F);
            this.txtDescription.Location = new System.Drawing.Point(880, 44);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(292, 300);
            this.txtDescription.TabIndex = 32;
            // 
            // webPreview
            // 
            this.webPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webPreview.IsWebBrowserContextMenuEnabled = false;
            this.webPreview.Location = new System.Drawing.Point(880, 352);
            this.webPreview.Name = "webPreview";
            this.webPreview.Size = new System.Drawing.Size(292, 360);
            this.webPreview.TabIndex = 33;
            // 
            // webHelp
            // 
            this.webHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.webHelp.IsWebBrowserContextMenuEnabled = false;
            this.webHelp.Location = new System.Drawing.Point(8, 488);
            this.webHelp.Name = "webHelp";
            this.webHelp.Size = new System.Drawing.Size(300, 224);
            this.webHelp.TabIndex = 34;
            // 
            // btnDSNew
            // 
            this.btnDSNew.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btnDSNew.BackColor = System.Drawing.Color.Transparent;
            this.btnDSNew.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnDSNew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnDSNew.ForeColor = System.Drawing.Color.White;
            this.btnDSNew.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnDSNew.Location = new System.Drawing.Point(452, 6);
            this.btnDSNew.Name = "btnDSNew";
            this.btnDSNew.Size = new System.Drawing.Size(76, 32);
            this.btnDSNew.TabIndex = 35;
            this.btnDSNew.Text = "New";
            this.btnDSNew.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnDSRemove
            // 
            this.btnDSRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btnDSRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnDSRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnDSRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnDSRemove.ForeColor = System.Drawing.Color.White;
            this.btnDSRemove.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnDSRemove.Location = new System.Drawing.Point(532, 6);
            this.btnDSRemove.Name = "btnDSRemove";
            this.btnDSRemove.Size = new System.Drawing.Size(76, 32);
            this.btnDSRemove.TabIndex = 36;
            this.btnDSRemove.Text = "Remove";
            this.btnDSRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnDSExport
            // 
            this.btnDSExport.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btnDSExport.BackColor = System.Drawing.Color.Transparent;
            this.btnDSExport.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnDSExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnDSExport.ForeColor = System.Drawing.Color.White;
            this.btnDSExport.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnDSExport.Location = new System.Drawing.Point(612, 6);
            this.btnDSExport.Name = "btnDSExport";
            this.btnDSExport.Size = new System.Drawing.Size(76, 32);
            this.btnDSExport.TabIndex = 37;
            this.btnDSExport.Text = "Export";
            this.btnDSExport.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnDSImport
            // 
            this.btnDSImport.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btnDSImport.BackColor = System.Drawing.Color.Transparent;
            this.btnDSImport.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnDSImport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnDSImport.ForeColor = System.Drawing.Color.White;
            this.btnDSImport.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnDSImport.Location = new System.Drawing.Point(692, 6);
            this.btnDSImport.Name = "btnDSImport";
            this.btnDSImport.Size = new System.Drawing.Size(76, 32);
            this.btnDSImport.TabIndex = 38;
            this.btnDSImport.Text = "Import";
            this.btnDSImport.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnBackup
            // 
            this.btnBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btnBackup.BackColor = System.Drawing.Color.Transparent;
            this.btnBackup.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnBackup.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnBackup.ForeColor = System.Drawing.Color.White;
            this.btnBackup.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnBackup.Location = new System.Drawing.Point(772, 6);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(76, 32);
            this.btnBackup.TabIndex = 39;
            this.btnBackup.Text = "Backup";
            this.btnBackup.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btnRestore.BackColor = System.Drawing.Color.Transparent;
            this.btnRestore.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnRestore.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnRestore.ForeColor = System.Drawing.Color.White;
            this.btnRestore.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnRestore.Location = new System.Drawing.Point(852, 6);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(76, 32);
            this.btnRestore.TabIndex = 40;
            this.btnRestore.Text = "Restore";
            this.btnRestore.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnConvert
            // 
            this.btnConvert.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btnConvert.BackColor = System.Drawing.Color.Transparent;
            this.btnConvert.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnConvert.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnConvert.ForeColor = System.Drawing.Color.White;
            this.btnConvert.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnConvert.Location = new System.Drawing.Point(932, 6);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(76, 32);
            this.btnConvert.TabIndex = 41;
            this.btnConvert.Text = "Convert";
            this.btnConvert.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAdd.Location = new System.Drawing.Point(316, 648);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(84, 32);
            this.btnAdd.TabIndex = 42;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnModify.BackColor = System.Drawing.Color.Transparent;
            this.btnModify.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnModify.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnModify.Location = new System.Drawing.Point(404, 648);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(84, 32);
            this.btnModify.TabIndex = 43;
            this.btnModify.Text = "Modify";
            this.btnModify.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnCopy.BackColor = System.Drawing.Color.Transparent;
            this.btnCopy.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCopy.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCopy.Location = new System.Drawing.Point(492, 648);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(84, 32);
            this.btnCopy.TabIndex = 44;
            this.btnCopy.Text = "Copy";
            this.btnCopy.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnRemove.Location = new System.Drawing.Point(580, 648);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(84, 32);
            this.btnRemove.TabIndex = 45;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnSave.Location = new System.Drawing.Point(688, 648);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 32);
            this.btnSave.TabIndex = 46;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnReset.BackColor = System.Drawing.Color.Transparent;
            this.btnReset.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnReset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnReset.ForeColor = System.Drawing.Color.White;
            this.btnReset.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnReset.Location = new System.Drawing.Point(776, 648);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(84, 32);
            this.btnReset.TabIndex = 47;
            this.btnReset.Text = "Reset";
            this.btnReset.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCurrentCopy
            // 
            this.btnCurrentCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnCurrentCopy.BackColor = System.Drawing.Color.Transparent;
            this.btnCurrentCopy.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCurrentCopy.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnCurrentCopy.ForeColor = System.Drawing.Color.White;
            this.btnCurrentCopy.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCurrentCopy.Location = new System.Drawing.Point(316, 684);
            this.btnCurrentCopy.Name = "btnCurrentCopy";
            this.btnCurrentCopy.Size = new System.Drawing.Size(128, 32);
            this.btnCurrentCopy.TabIndex = 48;
            this.btnCurrentCopy.Text = "Copy to Current";
            this.btnCurrentCopy.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnCurrentMove
            // 
            this.btnCurrentMove.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnCurrentMove.BackColor = System.Drawing.Color.Transparent;
            this.btnCurrentMove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCurrentMove.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnCurrentMove.ForeColor = System.Drawing.Color.White;
            this.btnCurrentMove.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnCurrentMove.Location = new System.Drawing.Point(448, 684);
            this.btnCurrentMove.Name = "btnCurrentMove";
            this.btnCurrentMove.Size = new System.Drawing.Size(128, 32);
            this.btnCurrentMove.TabIndex = 49;
            this.btnCurrentMove.Text = "Move to Current";
            this.btnCurrentMove.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnAll
            // 
            this.btnAll.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnAll.BackColor = System.Drawing.Color.Transparent;
            this.btnAll.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnAll.ForeColor = System.Drawing.Color.White;
            this.btnAll.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnAll.Location = new System.Drawing.Point(580, 684);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(84, 32);
            this.btnAll.TabIndex = 50;
            this.btnAll.Text = "Select All";
            this.btnAll.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnNone
            // 
            this.btnNone.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnNone.BackColor = System.Drawing.Color.Transparent;
            this.btnNone.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnNone.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnNone.ForeColor = System.Drawing.Color.White;
            this.btnNone.Image = global::SWCharGen.Properties.Resources.GreenButton;
            this.btnNone.Location = new System.Drawing.Point(668, 684);
            this.btnNone.Name = "btnNone";
            this.btnNone.Size = new System.Drawing.Size(96, 32);
            this.btnNone.TabIndex = 51;
            this.btnNone.Text = "Select None";
            this.btnNone.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1180, 720);
            this.Controls.Add(this.lblDataSet);
            this.Controls.Add(this.cmbDataSet);
            this.Controls.Add(this.chkDSAll);
            this.Controls.Add(this.layMainButtons);
            this.Controls.Add(this.dvgItems);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.webPreview);
            this.Controls.Add(this.webHelp);
            this.Controls.Add(this.btnDSNew);
            this.Controls.Add(this.btnDSRemove);
            this.Controls.Add(this.btnDSExport);
            this.Controls.Add(this.btnDSImport);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnConvert);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCurrentCopy);
            this.Controls.Add(this.btnCurrentMove);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.btnNone);
            this.MinimumSize = new System.Drawing.Size(1200, 760);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Character Generator Data Editor";
            this.layMainButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDataSet;
        private System.Windows.Forms.ComboBox cmbDataSet;
        private System.Windows.Forms.CheckBox chkDSAll;
        private System.Windows.Forms.FlowLayoutPanel layMainButtons;
        private System.Windows.Forms.DataGridView dvgItems;
        private System.Windows.Forms.DataGridViewCheckBoxColumn itSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn itKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn itCustom;
        private System.Windows.Forms.DataGridViewTextBoxColumn itDS;
        private System.Windows.Forms.DataGridViewTextBoxColumn itName;
        private System.Windows.Forms.TextBox txtDescription;
        private SWCharGenWebBrowser webPreview;
        private System.Windows.Forms.WebBrowser webHelp;
        private ImageButton btnMainArmor;
        private ImageButton btnMainWeapons;
        private ImageButton btnMainGear;
        private ImageButton btnMainAttach;
        private ImageButton btnMainVehicles;
        private ImageButton btnMainAction;
        private ImageButton btnMainPositions;
        private ImageButton btnMainSpecies;
        private ImageButton btnMainCareers;
        private ImageButton btnMainSpecializations;
        private ImageButton btnMainTalents;
        private ImageButton btnMainSkills;
        private ImageButton btnMainCharacteristics;
        private ImageButton btnMainForcePowers;
        private ImageButton btnMainForceAbilities;
        private ImageButton btnMainSigAb;
        private ImageButton btnMainSigAbNode;
        private ImageButton btnMainObligations;
        private ImageButton btnMainDuty;
        private ImageButton btnMainClasses;
        private ImageButton btnMainHooks;
        private ImageButton btnMainAttitudes;
        private ImageButton btnMainMotivations;
        private ImageButton btnMainSpecMot;
        private ImageButton btnMainMorality;
        private ImageButton btnMainBase;
        private ImageButton btnMainBaseFoci;
        private ImageButton btnMainBaseUpgrade;
        private ImageButton btnDSNew;
        private ImageButton btnDSRemove;
        private ImageButton btnDSExport;
        private ImageButton btnDSImport;
        private ImageButton btnBackup;
        private ImageButton btnRestore;
        private ImageButton btnConvert;
        private ImageButton btnAdd;
        private ImageButton btnModify;
        private ImageButton btnCopy;
        private ImageButton btnRemove;
        private ImageButton btnSave;
        private ImageButton btnReset;
        private ImageButton btnCurrentCopy;
        private ImageButton btnCurrentMove;
        private ImageButton btnAll;
        private ImageButton btnNone;
    }
}
