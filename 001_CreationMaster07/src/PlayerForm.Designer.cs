using System;
using System.Drawing;
using System.Windows.Forms;
namespace CreationMaster07
{
    public partial class PlayerForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayerForm));
            this.labelPlayerName = new System.Windows.Forms.Label();
            this.tabEditPlayer = new System.Windows.Forms.TabControl();
            this.pagePlayerAppearance = new System.Windows.Forms.TabPage();
            this.groupPlayerUCL = new System.Windows.Forms.GroupBox();
            this.domainJesreyStyle = new System.Windows.Forms.DomainUpDown();
            this.checkStarIndicator = new System.Windows.Forms.CheckBox();
            this.checkWinterGloves = new System.Windows.Forms.CheckBox();
            this.labelJerseyStyle = new System.Windows.Forms.Label();
            this.groupPlayerIdentity = new System.Windows.Forms.GroupBox();
            this.buttonRandomizeIdentity = new System.Windows.Forms.Button();
            this.textPlayerId = new System.Windows.Forms.TextBox();
            this.labelPlayerId = new System.Windows.Forms.Label();
            this.labelShoes2g = new System.Windows.Forms.Label();
            this.numericShoes = new System.Windows.Forms.NumericUpDown();
            this.buttonGenericPhoto = new System.Windows.Forms.Button();
            this.buttonSpecificFoto = new System.Windows.Forms.Button();
            this.buttonLoadShoes = new System.Windows.Forms.Button();
            this.comboCountry = new System.Windows.Forms.ComboBox();
            this.dateBirthDate = new System.Windows.Forms.DateTimePicker();
            this.textJerseyName = new System.Windows.Forms.TextBox();
            this.textSurname = new System.Windows.Forms.TextBox();
            this.textFirstName = new System.Windows.Forms.TextBox();
            this.labelCountry = new System.Windows.Forms.Label();
            this.labelBirthdate = new System.Windows.Forms.Label();
            this.labelJerseyName = new System.Windows.Forms.Label();
            this.labelFirstName = new System.Windows.Forms.Label();
            this.pictureShoes = new System.Windows.Forms.PictureBox();
            this.contextImageMenu = new System.Windows.Forms.ContextMenu();
            this.menuExportImageAsBmp = new System.Windows.Forms.MenuItem();
            this.menuExportImageAsFsh = new System.Windows.Forms.MenuItem();
            this.menuImportFsh = new System.Windows.Forms.MenuItem();
            this.picturePlayer = new System.Windows.Forms.PictureBox();
            this.numericWeight = new System.Windows.Forms.NumericUpDown();
            this.numericHeight = new System.Windows.Forms.NumericUpDown();
            this.domainAccessory1 = new System.Windows.Forms.DomainUpDown();
            this.domainAccessory2 = new System.Windows.Forms.DomainUpDown();
            this.domainAccessory3 = new System.Windows.Forms.DomainUpDown();
            this.domainAccessory4 = new System.Windows.Forms.DomainUpDown();
            this.domainAccessory5 = new System.Windows.Forms.DomainUpDown();
            this.pictureColorAcc1 = new System.Windows.Forms.PictureBox();
            this.domainLegs = new System.Windows.Forms.DomainUpDown();
            this.domainBody = new System.Windows.Forms.DomainUpDown();
            this.labelHeight = new System.Windows.Forms.Label();
            this.domainSleeves = new System.Windows.Forms.DomainUpDown();
            this.domainSocks = new System.Windows.Forms.DomainUpDown();
            this.pictureColorAcc5 = new System.Windows.Forms.PictureBox();
            this.pictureColorAcc4 = new System.Windows.Forms.PictureBox();
            this.pictureColorAcc3 = new System.Windows.Forms.PictureBox();
            this.pictureColorAcc2 = new System.Windows.Forms.PictureBox();
            this.domainPreferredPosition = new System.Windows.Forms.DomainUpDown();
            this.labelPreferredPosition = new System.Windows.Forms.Label();
            this.domainWeakFootAbility = new System.Windows.Forms.DomainUpDown();
            this.labelWeakFoot = new System.Windows.Forms.Label();
            this.domainPreferredFoot = new System.Windows.Forms.DomainUpDown();
            this.labelLegs = new System.Windows.Forms.Label();
            this.labelBody = new System.Windows.Forms.Label();
            this.labelSleeves = new System.Windows.Forms.Label();
            this.labelSocks = new System.Windows.Forms.Label();
            this.labelShoes = new System.Windows.Forms.Label();
            this.labelSurame = new System.Windows.Forms.Label();
            this.labelPreferredFoot = new System.Windows.Forms.Label();
            this.labelWeight = new System.Windows.Forms.Label();
            this.labelAccesories = new System.Windows.Forms.Label();
            this.groupPlayFirTeam = new System.Windows.Forms.GroupBox();
            this.listViewPlayingTeams = new System.Windows.Forms.ListView();
            this.imageListTeamLogos = new System.Windows.Forms.ImageList(this.components);
            this.comboNotSignFor = new System.Windows.Forms.ComboBox();
            this.comboSignFor = new System.Windows.Forms.ComboBox();
            this.labelWouldNotSignFor = new System.Windows.Forms.Label();
            this.labelWouldSignGor = new System.Windows.Forms.Label();
            this.comboClubTeam = new System.Windows.Forms.ComboBox();
            this.buttonCallNationalTeam = new System.Windows.Forms.Button();
            this.buttonRemoveNationalTeam = new System.Windows.Forms.Button();
            this.pictureNationalTeam = new System.Windows.Forms.PictureBox();
            this.pictureClubTeam = new System.Windows.Forms.PictureBox();
            this.labelNationalTeam = new System.Windows.Forms.Label();
            this.labelClubTeam = new System.Windows.Forms.Label();
            this.groupAppearance = new System.Windows.Forms.GroupBox();
            this.radioGenericAppearance = new System.Windows.Forms.RadioButton();
            this.picture3DHeadModel = new System.Windows.Forms.PictureBox();
            this.contextModelMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportAsoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupGenericAppearnce = new System.Windows.Forms.GroupBox();
            this.checkShowGenericTextures = new System.Windows.Forms.CheckBox();
            this.buttonRandomizeAppearance = new System.Windows.Forms.Button();
            this.numericFaceType = new System.Windows.Forms.NumericUpDown();
            this.numericHairType = new System.Windows.Forms.NumericUpDown();
            this.domainFacialHair = new System.Windows.Forms.DomainUpDown();
            this.domainHairColor = new System.Windows.Forms.DomainUpDown();
            this.labelHairColor = new System.Windows.Forms.Label();
            this.labelFacialHair = new System.Windows.Forms.Label();
            this.labelHairType = new System.Windows.Forms.Label();
            this.labelFaceType = new System.Windows.Forms.Label();
            this.buttonRemoveHairTexture = new System.Windows.Forms.Button();
            this.labelSpecificHairTexture = new System.Windows.Forms.Label();
            this.buttonRemoveFaceTexture = new System.Windows.Forms.Button();
            this.numericLowMedHairType = new System.Windows.Forms.NumericUpDown();
            this.buttonRemoveHeadModel = new System.Windows.Forms.Button();
            this.labelSpecificFaceTexture = new System.Windows.Forms.Label();
            this.radioSpecificAppearance = new System.Windows.Forms.RadioButton();
            this.buttonLoadHairTexture = new System.Windows.Forms.Button();
            this.pictureHairTexture = new System.Windows.Forms.PictureBox();
            this.labelLowmedhairtypeid = new System.Windows.Forms.Label();
            this.buttonLoadFaceTexture = new System.Windows.Forms.Button();
            this.pictureFaceTexture = new System.Windows.Forms.PictureBox();
            this.buttonLoadHeadModel = new System.Windows.Forms.Button();
            this.textHeadModel = new System.Windows.Forms.TextBox();
            this.labelSpecificHeadModel = new System.Windows.Forms.Label();
            this.pagePlayerAttributes = new System.Windows.Forms.TabPage();
            this.groupCareerDevelopment = new System.Windows.Forms.GroupBox();
            this.domainPlayingStyle = new System.Windows.Forms.DomainUpDown();
            this.labelPlayingStyle = new System.Windows.Forms.Label();
            this.domainInternationalReputation = new System.Windows.Forms.DomainUpDown();
            this.labelInternationalReputation = new System.Windows.Forms.Label();
            this.domainDevelopmentStyle = new System.Windows.Forms.DomainUpDown();
            this.domainDevelopmentType = new System.Windows.Forms.DomainUpDown();
            this.labelDevelopment = new System.Windows.Forms.Label();
            this.numericLearningSpeed = new System.Windows.Forms.NumericUpDown();
            this.labelLearningSpeed = new System.Windows.Forms.Label();
            this.numericRetirementAge = new System.Windows.Forms.NumericUpDown();
            this.labelRetirementAge = new System.Windows.Forms.Label();
            this.groupGoalkeperSkills = new System.Windows.Forms.GroupBox();
            this.labelDiving = new System.Windows.Forms.Label();
            this.labelPositioning = new System.Windows.Forms.Label();
            this.labelReflexes = new System.Windows.Forms.Label();
            this.labelHandling = new System.Windows.Forms.Label();
            this.trackDiving = new System.Windows.Forms.TrackBar();
            this.trackPositioning = new System.Windows.Forms.TrackBar();
            this.trackReflexes = new System.Windows.Forms.TrackBar();
            this.trackHandling = new System.Windows.Forms.TrackBar();
            this.numericGoalkeeperSkills = new System.Windows.Forms.NumericUpDown();
            this.groupDefensiveSkills = new System.Windows.Forms.GroupBox();
            this.numericDefensiveSkills = new System.Windows.Forms.NumericUpDown();
            this.labelAggression = new System.Windows.Forms.Label();
            this.labelMarking = new System.Windows.Forms.Label();
            this.labelHeading = new System.Windows.Forms.Label();
            this.trackHeading = new System.Windows.Forms.TrackBar();
            this.labelTackling = new System.Windows.Forms.Label();
            this.trackTackling = new System.Windows.Forms.TrackBar();
            this.trackMarking = new System.Windows.Forms.TrackBar();
            this.trackAggression = new System.Windows.Forms.TrackBar();
            this.groupAttackingSkills = new System.Windows.Forms.GroupBox();
            this.numericAttackingSkills = new System.Windows.Forms.NumericUpDown();
            this.labelDribbling = new System.Windows.Forms.Label();
            this.labelLongShot = new System.Windows.Forms.Label();
            this.labelFreeKick = new System.Windows.Forms.Label();
            this.labelShotPower = new System.Windows.Forms.Label();
            this.labelFinishing = new System.Windows.Forms.Label();
            this.trackFinishing = new System.Windows.Forms.TrackBar();
            this.trackShotPower = new System.Windows.Forms.TrackBar();
            this.trackLongShot = new System.Windows.Forms.TrackBar();
            this.trackFreeKick = new System.Windows.Forms.TrackBar();
            this.trackDribbling = new System.Windows.Forms.TrackBar();
            this.groupMidfielderSkills = new System.Windows.Forms.GroupBox();
            this.numericMidfielderSkills = new System.Windows.Forms.NumericUpDown();
            this.labelBallControl = new System.Windows.Forms.Label();
            this.labelCrossing = new System.Windows.Forms.Label();
            this.labelLongPassing = new System.Windows.Forms.Label();
            this.trackLongPassing = new System.Windows.Forms.TrackBar();
            this.labelShortPassing = new System.Windows.Forms.Label();
            this.trackShortPassing = new System.Windows.Forms.TrackBar();
            this.trackBallControl = new System.Windows.Forms.TrackBar();
            this.trackCrossing = new System.Windows.Forms.TrackBar();
            this.groupMentalAttributes = new System.Windows.Forms.GroupBox();
            this.labelLeadership = new System.Windows.Forms.Label();
            this.numericMentalSkills = new System.Windows.Forms.NumericUpDown();
            this.labelPotential = new System.Windows.Forms.Label();
            this.labelPlayerComposure = new System.Windows.Forms.Label();
            this.trackLeadership = new System.Windows.Forms.TrackBar();
            this.trackPotential = new System.Windows.Forms.TrackBar();
            this.trackPlayerComposure = new System.Windows.Forms.TrackBar();
            this.checkInflexible = new System.Windows.Forms.CheckBox();
            this.checkLowTraining = new System.Windows.Forms.CheckBox();
            this.checkHighTraining = new System.Windows.Forms.CheckBox();
            this.checkScandalProne = new System.Windows.Forms.CheckBox();
            this.checkMediaDarling = new System.Windows.Forms.CheckBox();
            this.checkLowClubIdentification = new System.Windows.Forms.CheckBox();
            this.checkHighClubIdentification = new System.Windows.Forms.CheckBox();
            this.checkFansFavourite = new System.Windows.Forms.CheckBox();
            this.checkAmbition = new System.Windows.Forms.CheckBox();
            this.checkAdaptability = new System.Windows.Forms.CheckBox();
            this.checkFlexible = new System.Windows.Forms.CheckBox();
            this.numericCelebration = new System.Windows.Forms.NumericUpDown();
            this.labelCelebration = new System.Windows.Forms.Label();
            this.groupPhysicalAttributes = new System.Windows.Forms.GroupBox();
            this.numericPhysicalSkills = new System.Windows.Forms.NumericUpDown();
            this.labelReactions = new System.Windows.Forms.Label();
            this.labelStrength = new System.Windows.Forms.Label();
            this.labelStamina = new System.Windows.Forms.Label();
            this.trackStamina = new System.Windows.Forms.TrackBar();
            this.labelSprintSpeed = new System.Windows.Forms.Label();
            this.trackSprintSpeed = new System.Windows.Forms.TrackBar();
            this.labelAcceleration = new System.Windows.Forms.Label();
            this.trackAcceleration = new System.Windows.Forms.TrackBar();
            this.trackStrength = new System.Windows.Forms.TrackBar();
            this.trackReactions = new System.Windows.Forms.TrackBar();
            this.checkInjuryProne = new System.Windows.Forms.CheckBox();
            this.groupGenerateAttributes = new System.Windows.Forms.GroupBox();
            this.buttonRandomAboveAvg = new System.Windows.Forms.Button();
            this.buttonRandomBelowAvg = new System.Windows.Forms.Button();
            this.buttonRandomSuperstar = new System.Windows.Forms.Button();
            this.buttonRandomVeryGood = new System.Windows.Forms.Button();
            this.buttonRandomGood = new System.Windows.Forms.Button();
            this.buttonRandomAverage = new System.Windows.Forms.Button();
            this.buttonRandomPoor = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabEditPlayer.SuspendLayout();
            this.pagePlayerAppearance.SuspendLayout();
            this.groupPlayerUCL.SuspendLayout();
            this.groupPlayerIdentity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericShoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorAcc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorAcc5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorAcc4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorAcc3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorAcc2)).BeginInit();
            this.groupPlayFirTeam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNationalTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureClubTeam)).BeginInit();
            this.groupAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture3DHeadModel)).BeginInit();
            this.contextModelMenuStrip.SuspendLayout();
            this.groupGenericAppearnce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFaceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHairType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLowMedHairType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHairTexture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFaceTexture)).BeginInit();
            this.pagePlayerAttributes.SuspendLayout();
            this.groupCareerDevelopment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLearningSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRetirementAge)).BeginInit();
            this.groupGoalkeperSkills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackDiving)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPositioning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackReflexes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackHandling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGoalkeeperSkills)).BeginInit();
            this.groupDefensiveSkills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDefensiveSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTackling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackMarking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackAggression)).BeginInit();
            this.groupAttackingSkills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAttackingSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackFinishing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackShotPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackLongShot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackFreeKick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDribbling)).BeginInit();
            this.groupMidfielderSkills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMidfielderSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackLongPassing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackShortPassing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBallControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackCrossing)).BeginInit();
            this.groupMentalAttributes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMentalSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackLeadership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPotential)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPlayerComposure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCelebration)).BeginInit();
            this.groupPhysicalAttributes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPhysicalSkills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackStamina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackSprintSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackAcceleration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackStrength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackReactions)).BeginInit();
            this.groupGenerateAttributes.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPlayerName
            // 
            this.labelPlayerName.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.labelPlayerName, "labelPlayerName");
            this.labelPlayerName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelPlayerName.Name = "labelPlayerName";
            // 
            // tabEditPlayer
            // 
            this.tabEditPlayer.Controls.Add(this.pagePlayerAppearance);
            this.tabEditPlayer.Controls.Add(this.pagePlayerAttributes);
            resources.ApplyResources(this.tabEditPlayer, "tabEditPlayer");
            this.tabEditPlayer.Name = "tabEditPlayer";
            this.tabEditPlayer.SelectedIndex = 0;
            this.tabEditPlayer.SelectedIndexChanged += new System.EventHandler(this.tabEditPlayer_SelectedIndexChanged);
            // 
            // pagePlayerAppearance
            // 
            resources.ApplyResources(this.pagePlayerAppearance, "pagePlayerAppearance");
            this.pagePlayerAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.pagePlayerAppearance.Controls.Add(this.groupPlayerUCL);
            this.pagePlayerAppearance.Controls.Add(this.groupPlayerIdentity);
            this.pagePlayerAppearance.Controls.Add(this.groupPlayFirTeam);
            this.pagePlayerAppearance.Controls.Add(this.groupAppearance);
            this.pagePlayerAppearance.Name = "pagePlayerAppearance";
            // 
            // groupPlayerUCL
            // 
            this.groupPlayerUCL.Controls.Add(this.domainJesreyStyle);
            this.groupPlayerUCL.Controls.Add(this.checkStarIndicator);
            this.groupPlayerUCL.Controls.Add(this.checkWinterGloves);
            this.groupPlayerUCL.Controls.Add(this.labelJerseyStyle);
            resources.ApplyResources(this.groupPlayerUCL, "groupPlayerUCL");
            this.groupPlayerUCL.Name = "groupPlayerUCL";
            this.groupPlayerUCL.TabStop = false;
            // 
            // domainJesreyStyle
            // 
            this.domainJesreyStyle.Items.Add(resources.GetString("domainJesreyStyle.Items"));
            this.domainJesreyStyle.Items.Add(resources.GetString("domainJesreyStyle.Items1"));
            resources.ApplyResources(this.domainJesreyStyle, "domainJesreyStyle");
            this.domainJesreyStyle.Name = "domainJesreyStyle";
            this.domainJesreyStyle.SelectedItemChanged += new System.EventHandler(this.domainJesreyStyle_SelectedItemChanged);
            // 
            // checkStarIndicator
            // 
            this.checkStarIndicator.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.checkStarIndicator, "checkStarIndicator");
            this.checkStarIndicator.Name = "checkStarIndicator";
            this.toolTip.SetToolTip(this.checkStarIndicator, resources.GetString("checkStarIndicator.ToolTip"));
            this.checkStarIndicator.UseVisualStyleBackColor = false;
            this.checkStarIndicator.CheckedChanged += checkStarIndicator_CheckedChanged;
            // 
            // checkWinterGloves
            // 
            resources.ApplyResources(this.checkWinterGloves, "checkWinterGloves");
            this.checkWinterGloves.Name = "checkWinterGloves";
            this.toolTip.SetToolTip(this.checkWinterGloves, resources.GetString("checkWinterGloves.ToolTip"));
            this.checkWinterGloves.UseVisualStyleBackColor = true;
            this.checkWinterGloves.CheckedChanged += checkWinterGloves_CheckedChanged;
            // 
            // labelJerseyStyle
            // 
            this.labelJerseyStyle.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelJerseyStyle, "labelJerseyStyle");
            this.labelJerseyStyle.Name = "labelJerseyStyle";
            // 
            // groupPlayerIdentity
            // 
            this.groupPlayerIdentity.Controls.Add(this.buttonRandomizeIdentity);
            this.groupPlayerIdentity.Controls.Add(this.textPlayerId);
            this.groupPlayerIdentity.Controls.Add(this.labelPlayerId);
            this.groupPlayerIdentity.Controls.Add(this.labelShoes2g);
            this.groupPlayerIdentity.Controls.Add(this.numericShoes);
            this.groupPlayerIdentity.Controls.Add(this.buttonGenericPhoto);
            this.groupPlayerIdentity.Controls.Add(this.buttonSpecificFoto);
            this.groupPlayerIdentity.Controls.Add(this.buttonLoadShoes);
            this.groupPlayerIdentity.Controls.Add(this.comboCountry);
            this.groupPlayerIdentity.Controls.Add(this.dateBirthDate);
            this.groupPlayerIdentity.Controls.Add(this.textJerseyName);
            this.groupPlayerIdentity.Controls.Add(this.textSurname);
            this.groupPlayerIdentity.Controls.Add(this.textFirstName);
            this.groupPlayerIdentity.Controls.Add(this.labelCountry);
            this.groupPlayerIdentity.Controls.Add(this.labelBirthdate);
            this.groupPlayerIdentity.Controls.Add(this.labelJerseyName);
            this.groupPlayerIdentity.Controls.Add(this.labelFirstName);
            this.groupPlayerIdentity.Controls.Add(this.pictureShoes);
            this.groupPlayerIdentity.Controls.Add(this.picturePlayer);
            this.groupPlayerIdentity.Controls.Add(this.numericWeight);
            this.groupPlayerIdentity.Controls.Add(this.numericHeight);
            this.groupPlayerIdentity.Controls.Add(this.domainAccessory1);
            this.groupPlayerIdentity.Controls.Add(this.domainAccessory2);
            this.groupPlayerIdentity.Controls.Add(this.domainAccessory3);
            this.groupPlayerIdentity.Controls.Add(this.domainAccessory4);
            this.groupPlayerIdentity.Controls.Add(this.domainAccessory5);
            this.groupPlayerIdentity.Controls.Add(this.pictureColorAcc1);
            this.groupPlayerIdentity.Controls.Add(this.domainLegs);
            this.groupPlayerIdentity.Controls.Add(this.domainBody);
            this.groupPlayerIdentity.Controls.Add(this.labelHeight);
            this.groupPlayerIdentity.Controls.Add(this.domainSleeves);
            this.groupPlayerIdentity.Controls.Add(this.domainSocks);
            this.groupPlayerIdentity.Controls.Add(this.pictureColorAcc5);
            this.groupPlayerIdentity.Controls.Add(this.pictureColorAcc4);
            this.groupPlayerIdentity.Controls.Add(this.pictureColorAcc3);
            this.groupPlayerIdentity.Controls.Add(this.pictureColorAcc2);
            this.groupPlayerIdentity.Controls.Add(this.domainPreferredPosition);
            this.groupPlayerIdentity.Controls.Add(this.labelPreferredPosition);
            this.groupPlayerIdentity.Controls.Add(this.domainWeakFootAbility);
            this.groupPlayerIdentity.Controls.Add(this.labelWeakFoot);
            this.groupPlayerIdentity.Controls.Add(this.domainPreferredFoot);
            this.groupPlayerIdentity.Controls.Add(this.labelLegs);
            this.groupPlayerIdentity.Controls.Add(this.labelBody);
            this.groupPlayerIdentity.Controls.Add(this.labelSleeves);
            this.groupPlayerIdentity.Controls.Add(this.labelSocks);
            this.groupPlayerIdentity.Controls.Add(this.labelShoes);
            this.groupPlayerIdentity.Controls.Add(this.labelSurame);
            this.groupPlayerIdentity.Controls.Add(this.labelPreferredFoot);
            this.groupPlayerIdentity.Controls.Add(this.labelWeight);
            this.groupPlayerIdentity.Controls.Add(this.labelAccesories);
            resources.ApplyResources(this.groupPlayerIdentity, "groupPlayerIdentity");
            this.groupPlayerIdentity.Name = "groupPlayerIdentity";
            this.groupPlayerIdentity.TabStop = false;
            // 
            // buttonRandomizeIdentity
            //             
            resources.ApplyResources(this.buttonRandomizeIdentity, "buttonRandomizeIdentity");
            this.buttonRandomizeIdentity.Name = "buttonRandomizeIdentity";
            this.toolTip.SetToolTip(this.buttonRandomizeIdentity, resources.GetString("buttonRandomizeIdentity.ToolTip"));
            this.buttonRandomizeIdentity.UseVisualStyleBackColor = true;
            this.buttonRandomizeIdentity.Click += buttonRandomizeIdentity_Click;
            // 
            // textPlayerId
            // 
            resources.ApplyResources(this.textPlayerId, "textPlayerId");
            this.textPlayerId.Name = "textPlayerId";
            this.textPlayerId.ReadOnly = true;
            // 
            // labelPlayerId
            // 
            this.labelPlayerId.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelPlayerId, "labelPlayerId");
            this.labelPlayerId.Name = "labelPlayerId";
            // 
            // labelShoes2g
            // 
            this.labelShoes2g.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelShoes2g, "labelShoes2g");
            this.labelShoes2g.Name = "labelShoes2g";
            this.toolTip.SetToolTip(this.labelShoes2g, resources.GetString("labelShoes2g.ToolTip"));
            // 
            // numericShoes
            // 
            resources.ApplyResources(this.numericShoes, "numericShoes");
            this.numericShoes.Maximum = new decimal(new int[] {
            55,
            0,
            0,
            0});
            this.numericShoes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericShoes.Name = "numericShoes";
            this.numericShoes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericShoes.ValueChanged += new System.EventHandler(this.numericShoes_ValueChanged);
            // 
            // buttonGenericPhoto
            // 
            resources.ApplyResources(this.buttonGenericPhoto, "buttonGenericPhoto");
            this.buttonGenericPhoto.Name = "buttonGenericPhoto";
            this.toolTip.SetToolTip(this.buttonGenericPhoto, resources.GetString("buttonGenericPhoto.ToolTip"));
            this.buttonGenericPhoto.Click += new System.EventHandler(this.buttonGenericPhoto_Click);
            // 
            // buttonSpecificFoto
            // 
            resources.ApplyResources(this.buttonSpecificFoto, "buttonSpecificFoto");
            this.buttonSpecificFoto.Name = "buttonSpecificFoto";
            this.toolTip.SetToolTip(this.buttonSpecificFoto, resources.GetString("buttonSpecificFoto.ToolTip"));
            this.buttonSpecificFoto.Click += new System.EventHandler(this.buttonSpecificFoto_Click);
            // 
            // buttonLoadShoes
            // 
            resources.ApplyResources(this.buttonLoadShoes, "buttonLoadShoes");
            this.buttonLoadShoes.Name = "buttonLoadShoes";
            this.buttonLoadShoes.Click += new System.EventHandler(this.buttonLoadShoes_Click);
            // 
            // comboCountry
            // 
            resources.ApplyResources(this.comboCountry, "comboCountry");
            this.comboCountry.Name = "comboCountry";
            this.comboCountry.Sorted = true;
            this.comboCountry.SelectedIndexChanged += new System.EventHandler(this.comboCountry_SelectedIndexChanged);
            // 
            // dateBirthDate
            // 
            this.dateBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dateBirthDate, "dateBirthDate");
            this.dateBirthDate.MaxDate = new System.DateTime(2006, 12, 31, 0, 0, 0, 0);
            this.dateBirthDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateBirthDate.Name = "dateBirthDate";
            this.dateBirthDate.Value = new System.DateTime(2006, 12, 31, 0, 0, 0, 0);
            this.dateBirthDate.ValueChanged += new System.EventHandler(this.dateBirthDate_ValueChanged);
            // 
            // textJerseyName
            // 
            resources.ApplyResources(this.textJerseyName, "textJerseyName");
            this.textJerseyName.Name = "textJerseyName";
            this.textJerseyName.TextChanged += new System.EventHandler(this.textJerseyName_TextChanged);
            // 
            // textSurname
            // 
            resources.ApplyResources(this.textSurname, "textSurname");
            this.textSurname.Name = "textSurname";
            this.textSurname.TextChanged += new System.EventHandler(this.textSurname_TextChanged);
            // 
            // textFirstName
            // 
            resources.ApplyResources(this.textFirstName, "textFirstName");
            this.textFirstName.Name = "textFirstName";
            this.textFirstName.TextChanged += new System.EventHandler(this.textFirstName_TextChanged);
            // 
            // labelCountry
            // 
            this.labelCountry.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelCountry, "labelCountry");
            this.labelCountry.Name = "labelCountry";
            // 
            // labelBirthdate
            // 
            this.labelBirthdate.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelBirthdate, "labelBirthdate");
            this.labelBirthdate.Name = "labelBirthdate";
            // 
            // labelJerseyName
            // 
            this.labelJerseyName.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelJerseyName, "labelJerseyName");
            this.labelJerseyName.Name = "labelJerseyName";
            // 
            // labelFirstName
            // 
            this.labelFirstName.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelFirstName, "labelFirstName");
            this.labelFirstName.Name = "labelFirstName";
            // 
            // pictureShoes
            // 
            this.pictureShoes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureShoes.ContextMenu = this.contextImageMenu;
            resources.ApplyResources(this.pictureShoes, "pictureShoes");
            this.pictureShoes.Name = "pictureShoes";
            this.pictureShoes.TabStop = false;
            // 
            // contextImageMenu
            // 
            this.contextImageMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuExportImageAsBmp,
            this.menuExportImageAsFsh,
            this.menuImportFsh});
            // 
            // menuExportImageAsBmp
            // 
            this.menuExportImageAsBmp.Index = 0;
            resources.ApplyResources(this.menuExportImageAsBmp, "menuExportImageAsBmp");
            this.menuExportImageAsBmp.Click += new System.EventHandler(this.menuExportImageAsBmp_Click);
            // 
            // menuExportImageAsFsh
            // 
            this.menuExportImageAsFsh.Index = 1;
            resources.ApplyResources(this.menuExportImageAsFsh, "menuExportImageAsFsh");
            this.menuExportImageAsFsh.Click += new System.EventHandler(this.menuExportImageAsFsh_Click);
            // 
            // menuImportFsh
            // 
            this.menuImportFsh.Index = 2;
            resources.ApplyResources(this.menuImportFsh, "menuImportFsh");
            this.menuImportFsh.Click += new System.EventHandler(this.menuImportFsh_Click);
            // 
            // picturePlayer
            // 
            this.picturePlayer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picturePlayer.ContextMenu = this.contextImageMenu;
            resources.ApplyResources(this.picturePlayer, "picturePlayer");
            this.picturePlayer.Name = "picturePlayer";
            this.picturePlayer.TabStop = false;
            this.toolTip.SetToolTip(this.picturePlayer, resources.GetString("picturePlayer.ToolTip"));
            // 
            // numericWeight
            // 
            resources.ApplyResources(this.numericWeight, "numericWeight");
            this.numericWeight.Maximum = new decimal(new int[] {
            115,
            0,
            0,
            0});
            this.numericWeight.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericWeight.Name = "numericWeight";
            this.numericWeight.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericWeight.ValueChanged += new System.EventHandler(this.numericWeight_ValueChanged);
            // 
            // numericHeight
            // 
            resources.ApplyResources(this.numericHeight, "numericHeight");
            this.numericHeight.Maximum = new decimal(new int[] {
            215,
            0,
            0,
            0});
            this.numericHeight.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numericHeight.Name = "numericHeight";
            this.numericHeight.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numericHeight.ValueChanged += new System.EventHandler(this.numericHeight_ValueChanged);
            // 
            // domainAccessory1
            // 
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items1"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items2"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items3"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items4"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items5"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items6"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items7"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items8"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items9"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items10"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items11"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items12"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items13"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items14"));
            this.domainAccessory1.Items.Add(resources.GetString("domainAccessory1.Items15"));
            resources.ApplyResources(this.domainAccessory1, "domainAccessory1");
            this.domainAccessory1.Name = "domainAccessory1";
            this.domainAccessory1.SelectedItemChanged += new System.EventHandler(this.domainAccessory1_SelectedItemChanged);
            // 
            // domainAccessory2
            // 
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items1"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items2"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items3"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items4"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items5"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items6"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items7"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items8"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items9"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items10"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items11"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items12"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items13"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items14"));
            this.domainAccessory2.Items.Add(resources.GetString("domainAccessory2.Items15"));
            resources.ApplyResources(this.domainAccessory2, "domainAccessory2");
            this.domainAccessory2.Name = "domainAccessory2";
            this.domainAccessory2.SelectedItemChanged += new System.EventHandler(this.domainAccessory2_SelectedItemChanged);
            // 
            // domainAccessory3
            // 
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items1"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items2"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items3"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items4"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items5"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items6"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items7"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items8"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items9"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items10"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items11"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items12"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items13"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items14"));
            this.domainAccessory3.Items.Add(resources.GetString("domainAccessory3.Items15"));
            resources.ApplyResources(this.domainAccessory3, "domainAccessory3");
            this.domainAccessory3.Name = "domainAccessory3";
            this.domainAccessory3.SelectedItemChanged += new System.EventHandler(this.domainAccessory3_SelectedItemChanged);
            // 
            // domainAccessory4
            // 
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items1"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items2"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items3"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items4"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items5"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items6"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items7"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items8"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items9"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items10"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items11"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items12"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items13"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items14"));
            this.domainAccessory4.Items.Add(resources.GetString("domainAccessory4.Items15"));
            resources.ApplyResources(this.domainAccessory4, "domainAccessory4");
            this.domainAccessory4.Name = "domainAccessory4";
            this.domainAccessory4.SelectedItemChanged += new System.EventHandler(this.domainAccessory4_SelectedItemChanged);
            // 
            // domainAccessory5
            // 
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items1"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items2"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items3"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items4"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items5"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items6"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items7"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items8"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items9"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items10"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items11"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items12"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items13"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items14"));
            this.domainAccessory5.Items.Add(resources.GetString("domainAccessory5.Items15"));
            resources.ApplyResources(this.domainAccessory5, "domainAccessory5");
            this.domainAccessory5.Name = "domainAccessory5";
            this.domainAccessory5.SelectedItemChanged += new System.EventHandler(this.domainAccessory5_SelectedItemChanged);
            // 
            // pictureColorAcc1
            // 
            this.pictureColorAcc1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureColorAcc1, "pictureColorAcc1");
            this.pictureColorAcc1.Name = "pictureColorAcc1";
            this.pictureColorAcc1.TabStop = false;
            this.pictureColorAcc1.Click += new System.EventHandler(this.pictureColorAcc1_Click);
            // 
            // domainLegs
            // 
            this.domainLegs.Items.Add(resources.GetString("domainLegs.Items"));
            this.domainLegs.Items.Add(resources.GetString("domainLegs.Items1"));
            resources.ApplyResources(this.domainLegs, "domainLegs");
            this.domainLegs.Name = "domainLegs";
            this.domainLegs.SelectedItemChanged += new System.EventHandler(this.domainLegs_SelectedItemChanged);
            // 
            // domainBody
            // 
            this.domainBody.Items.Add(resources.GetString("domainBody.Items"));
            this.domainBody.Items.Add(resources.GetString("domainBody.Items1"));
            this.domainBody.Items.Add(resources.GetString("domainBody.Items2"));
            this.domainBody.Items.Add(resources.GetString("domainBody.Items3"));
            this.domainBody.Items.Add(resources.GetString("domainBody.Items4"));
            resources.ApplyResources(this.domainBody, "domainBody");
            this.domainBody.Name = "domainBody";
            this.domainBody.SelectedItemChanged += new System.EventHandler(this.domainBody_SelectedItemChanged);
            // 
            // labelHeight
            // 
            this.labelHeight.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelHeight, "labelHeight");
            this.labelHeight.Name = "labelHeight";
            // 
            // domainSleeves
            // 
            this.domainSleeves.Items.Add(resources.GetString("domainSleeves.Items"));
            this.domainSleeves.Items.Add(resources.GetString("domainSleeves.Items1"));
            resources.ApplyResources(this.domainSleeves, "domainSleeves");
            this.domainSleeves.Name = "domainSleeves";
            this.domainSleeves.SelectedItemChanged += new System.EventHandler(this.domainSleeves_SelectedItemChanged);
            // 
            // domainSocks
            // 
            this.domainSocks.Items.Add(resources.GetString("domainSocks.Items"));
            this.domainSocks.Items.Add(resources.GetString("domainSocks.Items1"));
            this.domainSocks.Items.Add(resources.GetString("domainSocks.Items2"));
            resources.ApplyResources(this.domainSocks, "domainSocks");
            this.domainSocks.Name = "domainSocks";
            this.domainSocks.SelectedItemChanged += new System.EventHandler(this.domainSocks_SelectedItemChanged);
            // 
            // pictureColorAcc5
            // 
            this.pictureColorAcc5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureColorAcc5, "pictureColorAcc5");
            this.pictureColorAcc5.Name = "pictureColorAcc5";
            this.pictureColorAcc5.TabStop = false;
            this.pictureColorAcc5.Click += new System.EventHandler(this.pictureColorAcc5_Click);
            // 
            // pictureColorAcc4
            // 
            this.pictureColorAcc4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureColorAcc4, "pictureColorAcc4");
            this.pictureColorAcc4.Name = "pictureColorAcc4";
            this.pictureColorAcc4.TabStop = false;
            this.pictureColorAcc4.Click += new System.EventHandler(this.pictureColorAcc4_Click);
            // 
            // pictureColorAcc3
            // 
            this.pictureColorAcc3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureColorAcc3, "pictureColorAcc3");
            this.pictureColorAcc3.Name = "pictureColorAcc3";
            this.pictureColorAcc3.TabStop = false;
            this.pictureColorAcc3.Click += new System.EventHandler(this.pictureColorAcc3_Click);
            // 
            // pictureColorAcc2
            // 
            this.pictureColorAcc2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureColorAcc2, "pictureColorAcc2");
            this.pictureColorAcc2.Name = "pictureColorAcc2";
            this.pictureColorAcc2.TabStop = false;
            this.pictureColorAcc2.Click += new System.EventHandler(this.pictureColorAcc2_Click);
            // 
            // domainPreferredPosition
            // 
            resources.ApplyResources(this.domainPreferredPosition, "domainPreferredPosition");
            this.domainPreferredPosition.Name = "domainPreferredPosition";
            this.domainPreferredPosition.SelectedItemChanged += new System.EventHandler(this.domainPreferredPosition_SelectedItemChanged);
            // 
            // labelPreferredPosition
            // 
            this.labelPreferredPosition.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelPreferredPosition, "labelPreferredPosition");
            this.labelPreferredPosition.Name = "labelPreferredPosition";
            // 
            // domainWeakFootAbility
            // 
            this.domainWeakFootAbility.Items.Add(resources.GetString("domainWeakFootAbility.Items"));
            this.domainWeakFootAbility.Items.Add(resources.GetString("domainWeakFootAbility.Items1"));
            this.domainWeakFootAbility.Items.Add(resources.GetString("domainWeakFootAbility.Items2"));
            this.domainWeakFootAbility.Items.Add(resources.GetString("domainWeakFootAbility.Items3"));
            this.domainWeakFootAbility.Items.Add(resources.GetString("domainWeakFootAbility.Items4"));
            resources.ApplyResources(this.domainWeakFootAbility, "domainWeakFootAbility");
            this.domainWeakFootAbility.Name = "domainWeakFootAbility";
            this.domainWeakFootAbility.SelectedItemChanged += new System.EventHandler(this.domainWeakFootAbility_SelectedItemChanged);
            // 
            // labelWeakFoot
            // 
            this.labelWeakFoot.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelWeakFoot, "labelWeakFoot");
            this.labelWeakFoot.Name = "labelWeakFoot";
            // 
            // domainPreferredFoot
            // 
            this.domainPreferredFoot.Items.Add(resources.GetString("domainPreferredFoot.Items"));
            this.domainPreferredFoot.Items.Add(resources.GetString("domainPreferredFoot.Items1"));
            resources.ApplyResources(this.domainPreferredFoot, "domainPreferredFoot");
            this.domainPreferredFoot.Name = "domainPreferredFoot";
            this.domainPreferredFoot.SelectedItemChanged += new System.EventHandler(this.domainPreferredFoot_SelectedItemChanged);
            // 
            // labelLegs
            // 
            this.labelLegs.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelLegs, "labelLegs");
            this.labelLegs.Name = "labelLegs";
            // 
            // labelBody
            // 
            this.labelBody.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelBody, "labelBody");
            this.labelBody.Name = "labelBody";
            // 
            // labelSleeves
            // 
            this.labelSleeves.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelSleeves, "labelSleeves");
            this.labelSleeves.Name = "labelSleeves";
            // 
            // labelSocks
            // 
            this.labelSocks.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelSocks, "labelSocks");
            this.labelSocks.Name = "labelSocks";
            // 
            // labelShoes
            // 
            this.labelShoes.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelShoes, "labelShoes");
            this.labelShoes.Name = "labelShoes";
            // 
            // labelSurame
            // 
            this.labelSurame.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelSurame, "labelSurame");
            this.labelSurame.Name = "labelSurame";
            // 
            // labelPreferredFoot
            // 
            this.labelPreferredFoot.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelPreferredFoot, "labelPreferredFoot");
            this.labelPreferredFoot.Name = "labelPreferredFoot";
            // 
            // labelWeight
            // 
            this.labelWeight.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelWeight, "labelWeight");
            this.labelWeight.Name = "labelWeight";
            // 
            // labelAccesories
            // 
            this.labelAccesories.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelAccesories, "labelAccesories");
            this.labelAccesories.Name = "labelAccesories";
            // 
            // groupPlayFirTeam
            // 
            this.groupPlayFirTeam.Controls.Add(this.listViewPlayingTeams);
            this.groupPlayFirTeam.Controls.Add(this.comboNotSignFor);
            this.groupPlayFirTeam.Controls.Add(this.comboSignFor);
            this.groupPlayFirTeam.Controls.Add(this.labelWouldNotSignFor);
            this.groupPlayFirTeam.Controls.Add(this.labelWouldSignGor);
            this.groupPlayFirTeam.Controls.Add(this.comboClubTeam);
            this.groupPlayFirTeam.Controls.Add(this.buttonCallNationalTeam);
            this.groupPlayFirTeam.Controls.Add(this.buttonRemoveNationalTeam);
            this.groupPlayFirTeam.Controls.Add(this.pictureNationalTeam);
            this.groupPlayFirTeam.Controls.Add(this.pictureClubTeam);
            this.groupPlayFirTeam.Controls.Add(this.labelNationalTeam);
            this.groupPlayFirTeam.Controls.Add(this.labelClubTeam);
            resources.ApplyResources(this.groupPlayFirTeam, "groupPlayFirTeam");
            this.groupPlayFirTeam.Name = "groupPlayFirTeam";
            this.groupPlayFirTeam.TabStop = false;
            // 
            // listViewPlayingTeams
            // 
            this.listViewPlayingTeams.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listViewPlayingTeams.FullRowSelect = true;
            this.listViewPlayingTeams.GridLines = true;
            this.listViewPlayingTeams.HideSelection = false;
            this.listViewPlayingTeams.LargeImageList = this.imageListTeamLogos;
            resources.ApplyResources(this.listViewPlayingTeams, "listViewPlayingTeams");
            this.listViewPlayingTeams.MultiSelect = false;
            this.listViewPlayingTeams.Name = "listViewPlayingTeams";
            this.toolTip.SetToolTip(this.listViewPlayingTeams, resources.GetString("listViewPlayingTeams.ToolTip"));
            this.listViewPlayingTeams.UseCompatibleStateImageBehavior = false;
            this.listViewPlayingTeams.DoubleClick += new System.EventHandler(this.listViewPlayingTeams_DoubleClick);
            // 
            // imageListTeamLogos
            // 
            this.imageListTeamLogos.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListTeamLogos, "imageListTeamLogos");
            this.imageListTeamLogos.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // comboNotSignFor
            // 
            resources.ApplyResources(this.comboNotSignFor, "comboNotSignFor");
            this.comboNotSignFor.Name = "comboNotSignFor";
            this.comboNotSignFor.SelectedIndexChanged += new System.EventHandler(this.comboNotSignFor_SelectedIndexChanged);
            // 
            // comboSignFor
            // 
            resources.ApplyResources(this.comboSignFor, "comboSignFor");
            this.comboSignFor.Name = "comboSignFor";
            this.comboSignFor.SelectedIndexChanged += new System.EventHandler(this.comboSignFor_SelectedIndexChanged);
            // 
            // labelWouldNotSignFor
            // 
            this.labelWouldNotSignFor.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelWouldNotSignFor, "labelWouldNotSignFor");
            this.labelWouldNotSignFor.Name = "labelWouldNotSignFor";
            // 
            // labelWouldSignGor
            // 
            this.labelWouldSignGor.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelWouldSignGor, "labelWouldSignGor");
            this.labelWouldSignGor.Name = "labelWouldSignGor";
            // 
            // comboClubTeam
            // 
            resources.ApplyResources(this.comboClubTeam, "comboClubTeam");
            this.comboClubTeam.Name = "comboClubTeam";
            this.comboClubTeam.Sorted = true;
            this.toolTip.SetToolTip(this.comboClubTeam, resources.GetString("comboClubTeam.ToolTip"));
            // 
            // buttonCallNationalTeam
            // 
            resources.ApplyResources(this.buttonCallNationalTeam, "buttonCallNationalTeam");
            this.buttonCallNationalTeam.Name = "buttonCallNationalTeam";
            this.toolTip.SetToolTip(this.buttonCallNationalTeam, resources.GetString("buttonCallNationalTeam.ToolTip"));
            // 
            // buttonRemoveNationalTeam
            // 
            resources.ApplyResources(this.buttonRemoveNationalTeam, "buttonRemoveNationalTeam");
            this.buttonRemoveNationalTeam.Name = "buttonRemoveNationalTeam";
            this.toolTip.SetToolTip(this.buttonRemoveNationalTeam, resources.GetString("buttonRemoveNationalTeam.ToolTip"));
            // 
            // pictureNationalTeam
            // 
            this.pictureNationalTeam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureNationalTeam.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureNationalTeam, "pictureNationalTeam");
            this.pictureNationalTeam.Name = "pictureNationalTeam";
            this.pictureNationalTeam.TabStop = false;
            this.toolTip.SetToolTip(this.pictureNationalTeam, resources.GetString("pictureNationalTeam.ToolTip"));
            // 
            // pictureClubTeam
            // 
            this.pictureClubTeam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureClubTeam.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureClubTeam, "pictureClubTeam");
            this.pictureClubTeam.Name = "pictureClubTeam";
            this.pictureClubTeam.TabStop = false;
            this.toolTip.SetToolTip(this.pictureClubTeam, resources.GetString("pictureClubTeam.ToolTip"));
            // 
            // labelNationalTeam
            // 
            this.labelNationalTeam.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelNationalTeam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelNationalTeam, "labelNationalTeam");
            this.labelNationalTeam.Name = "labelNationalTeam";
            // 
            // labelClubTeam
            // 
            this.labelClubTeam.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelClubTeam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelClubTeam, "labelClubTeam");
            this.labelClubTeam.Name = "labelClubTeam";
            // 
            // groupAppearance
            // 
            this.groupAppearance.Controls.Add(this.radioGenericAppearance);
            this.groupAppearance.Controls.Add(this.picture3DHeadModel);
            this.groupAppearance.Controls.Add(this.groupGenericAppearnce);
            this.groupAppearance.Controls.Add(this.buttonRemoveHairTexture);
            this.groupAppearance.Controls.Add(this.labelSpecificHairTexture);
            this.groupAppearance.Controls.Add(this.buttonRemoveFaceTexture);
            this.groupAppearance.Controls.Add(this.numericLowMedHairType);
            this.groupAppearance.Controls.Add(this.buttonRemoveHeadModel);
            this.groupAppearance.Controls.Add(this.labelSpecificFaceTexture);
            this.groupAppearance.Controls.Add(this.radioSpecificAppearance);
            this.groupAppearance.Controls.Add(this.buttonLoadHairTexture);
            this.groupAppearance.Controls.Add(this.pictureHairTexture);
            this.groupAppearance.Controls.Add(this.labelLowmedhairtypeid);
            this.groupAppearance.Controls.Add(this.buttonLoadFaceTexture);
            this.groupAppearance.Controls.Add(this.pictureFaceTexture);
            this.groupAppearance.Controls.Add(this.buttonLoadHeadModel);
            this.groupAppearance.Controls.Add(this.textHeadModel);
            this.groupAppearance.Controls.Add(this.labelSpecificHeadModel);
            resources.ApplyResources(this.groupAppearance, "groupAppearance");
            this.groupAppearance.Name = "groupAppearance";
            this.groupAppearance.TabStop = false;
            // 
            // radioGenericAppearance
            // 
            this.radioGenericAppearance.BackColor = System.Drawing.SystemColors.Control;
            this.radioGenericAppearance.Checked = true;
            resources.ApplyResources(this.radioGenericAppearance, "radioGenericAppearance");
            this.radioGenericAppearance.Name = "radioGenericAppearance";
            this.radioGenericAppearance.TabStop = true;
            this.toolTip.SetToolTip(this.radioGenericAppearance, resources.GetString("radioGenericAppearance.ToolTip"));
            this.radioGenericAppearance.UseVisualStyleBackColor = false;
            this.radioGenericAppearance.CheckedChanged += new System.EventHandler(this.radioGenericAppearance_CheckedChanged);
            // 
            // picture3DHeadModel
            // 
            this.picture3DHeadModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picture3DHeadModel.ContextMenuStrip = this.contextModelMenuStrip;
            resources.ApplyResources(this.picture3DHeadModel, "picture3DHeadModel");
            this.picture3DHeadModel.Name = "picture3DHeadModel";
            this.picture3DHeadModel.TabStop = false;
            this.toolTip.SetToolTip(this.picture3DHeadModel, resources.GetString("picture3DHeadModel.ToolTip"));
            //
            // contextModelMenuStrip
            //
            this.contextModelMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportAsoToolStripMenuItem,
            this.editToolStripMenuItem});
            this.contextModelMenuStrip.Name = "contextModelMenuStrip";
            resources.ApplyResources(this.contextModelMenuStrip, "contextModelMenuStrip");
            //
            // exportAsoToolStripMenuItem
            //
            this.exportAsoToolStripMenuItem.Name = "exportAsoToolStripMenuItem";
            resources.ApplyResources(this.exportAsoToolStripMenuItem, "exportAsoToolStripMenuItem");
            this.exportAsoToolStripMenuItem.Click += this.exportAsoToolStripMenuItem_Click;
            //
            // editToolStripMenuItem
            //
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // groupGenericAppearnce
            // 
            this.groupGenericAppearnce.Controls.Add(this.checkShowGenericTextures);
            this.groupGenericAppearnce.Controls.Add(this.buttonRandomizeAppearance);
            this.groupGenericAppearnce.Controls.Add(this.numericFaceType);
            this.groupGenericAppearnce.Controls.Add(this.numericHairType);
            this.groupGenericAppearnce.Controls.Add(this.domainFacialHair);
            this.groupGenericAppearnce.Controls.Add(this.domainHairColor);
            this.groupGenericAppearnce.Controls.Add(this.labelHairColor);
            this.groupGenericAppearnce.Controls.Add(this.labelFacialHair);
            this.groupGenericAppearnce.Controls.Add(this.labelHairType);
            this.groupGenericAppearnce.Controls.Add(this.labelFaceType);
            resources.ApplyResources(this.groupGenericAppearnce, "groupGenericAppearnce");
            this.groupGenericAppearnce.Name = "groupGenericAppearnce";
            this.groupGenericAppearnce.TabStop = false;
            // 
            // checkShowGenericTextures
            // 
            resources.ApplyResources(this.checkShowGenericTextures, "checkShowGenericTextures");
            this.checkShowGenericTextures.Name = "checkShowGenericTextures";
            this.toolTip.SetToolTip(this.checkShowGenericTextures, resources.GetString("checkShowGenericTextures.ToolTip"));
            this.checkShowGenericTextures.UseVisualStyleBackColor = true;
            this.checkShowGenericTextures.CheckedChanged += checkShowGenericTextures_CheckedChanged;
            //
            // buttonRandomizeAppearance
            //             
            resources.ApplyResources(this.buttonRandomizeAppearance, "buttonRandomizeAppearance");
            this.buttonRandomizeAppearance.Name = "buttonRandomizeAppearance";
            this.toolTip.SetToolTip(this.buttonRandomizeAppearance, resources.GetString("buttonRandomizeAppearance.ToolTip"));
            this.buttonRandomizeAppearance.UseVisualStyleBackColor = true;
            this.buttonRandomizeAppearance.Click += buttonRandomizeAppearance_Click;
            // 
            // numericFaceType
            // 
            resources.ApplyResources(this.numericFaceType, "numericFaceType");
            this.numericFaceType.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numericFaceType.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericFaceType.Name = "numericFaceType";
            this.numericFaceType.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericFaceType.ValueChanged += new System.EventHandler(this.numericFaceType_ValueChanged);
            // 
            // numericHairType
            // 
            resources.ApplyResources(this.numericHairType, "numericHairType");
            this.numericHairType.Maximum = new decimal(new int[] {
            38,
            0,
            0,
            0});
            this.numericHairType.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericHairType.Name = "numericHairType";
            this.numericHairType.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericHairType.ValueChanged += new System.EventHandler(this.numericHairType_ValueChanged);
            // 
            // domainFacialHair
            // 
            this.domainFacialHair.Items.Add(resources.GetString("domainFacialHair.Items"));
            this.domainFacialHair.Items.Add(resources.GetString("domainFacialHair.Items1"));
            this.domainFacialHair.Items.Add(resources.GetString("domainFacialHair.Items2"));
            this.domainFacialHair.Items.Add(resources.GetString("domainFacialHair.Items3"));
            this.domainFacialHair.Items.Add(resources.GetString("domainFacialHair.Items4"));
            this.domainFacialHair.Items.Add(resources.GetString("domainFacialHair.Items5"));
            resources.ApplyResources(this.domainFacialHair, "domainFacialHair");
            this.domainFacialHair.Name = "domainFacialHair";
            this.domainFacialHair.SelectedItemChanged += new System.EventHandler(this.domainFacialHair_SelectedItemChanged);
            // 
            // domainHairColor
            // 
            this.domainHairColor.Items.Add(resources.GetString("domainHairColor.Items"));
            this.domainHairColor.Items.Add(resources.GetString("domainHairColor.Items1"));
            this.domainHairColor.Items.Add(resources.GetString("domainHairColor.Items2"));
            this.domainHairColor.Items.Add(resources.GetString("domainHairColor.Items3"));
            this.domainHairColor.Items.Add(resources.GetString("domainHairColor.Items4"));
            this.domainHairColor.Items.Add(resources.GetString("domainHairColor.Items5"));
            this.domainHairColor.Items.Add(resources.GetString("domainHairColor.Items6"));
            resources.ApplyResources(this.domainHairColor, "domainHairColor");
            this.domainHairColor.Name = "domainHairColor";
            this.domainHairColor.SelectedItemChanged += new System.EventHandler(this.domainHairColor_SelectedItemChanged);
            // 
            // labelHairColor
            // 
            this.labelHairColor.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelHairColor, "labelHairColor");
            this.labelHairColor.Name = "labelHairColor";
            // 
            // labelFacialHair
            // 
            this.labelFacialHair.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelFacialHair, "labelFacialHair");
            this.labelFacialHair.Name = "labelFacialHair";
            // 
            // labelHairType
            // 
            this.labelHairType.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelHairType, "labelHairType");
            this.labelHairType.Name = "labelHairType";
            // 
            // labelFaceType
            // 
            this.labelFaceType.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelFaceType, "labelFaceType");
            this.labelFaceType.Name = "labelFaceType";
            // 
            // buttonRemoveHairTexture
            // 
            this.buttonRemoveHairTexture.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonRemoveHairTexture, "buttonRemoveHairTexture");
            this.buttonRemoveHairTexture.Name = "buttonRemoveHairTexture";
            this.buttonRemoveHairTexture.UseVisualStyleBackColor = true;
            this.buttonRemoveHairTexture.Click += new System.EventHandler(this.buttonRemoveHairTexture_Click);
            // 
            // labelSpecificHairTexture
            // 
            this.labelSpecificHairTexture.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelSpecificHairTexture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelSpecificHairTexture, "labelSpecificHairTexture");
            this.labelSpecificHairTexture.Name = "labelSpecificHairTexture";
            // 
            // buttonRemoveFaceTexture
            // 
            this.buttonRemoveFaceTexture.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonRemoveFaceTexture, "buttonRemoveFaceTexture");
            this.buttonRemoveFaceTexture.Name = "buttonRemoveFaceTexture";
            this.buttonRemoveFaceTexture.UseVisualStyleBackColor = true;
            this.buttonRemoveFaceTexture.Click += new System.EventHandler(this.buttonRemoveFaceTexture_Click);
            // 
            // numericLowMedHairType
            // 
            resources.ApplyResources(this.numericLowMedHairType, "numericLowMedHairType");
            this.numericLowMedHairType.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numericLowMedHairType.Name = "numericLowMedHairType";
            this.numericLowMedHairType.ValueChanged += new System.EventHandler(this.numericLowMedHairType_ValueChanged);
            // 
            // buttonRemoveHeadModel
            // 
            resources.ApplyResources(this.buttonRemoveHeadModel, "buttonRemoveHeadModel");
            this.buttonRemoveHeadModel.Name = "buttonRemoveHeadModel";
            this.buttonRemoveHeadModel.Click += new System.EventHandler(this.buttonRemoveHeadModel_Click);
            // 
            // labelSpecificFaceTexture
            // 
            this.labelSpecificFaceTexture.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelSpecificFaceTexture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelSpecificFaceTexture, "labelSpecificFaceTexture");
            this.labelSpecificFaceTexture.Name = "labelSpecificFaceTexture";
            // 
            // radioSpecificAppearance
            // 
            this.radioSpecificAppearance.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.radioSpecificAppearance, "radioSpecificAppearance");
            this.radioSpecificAppearance.ForeColor = System.Drawing.SystemColors.MenuText;
            this.radioSpecificAppearance.Name = "radioSpecificAppearance";
            this.toolTip.SetToolTip(this.radioSpecificAppearance, resources.GetString("radioSpecificAppearance.ToolTip"));
            this.radioSpecificAppearance.UseVisualStyleBackColor = false;
            this.radioSpecificAppearance.CheckedChanged += new System.EventHandler(this.radioSpecificAppearance_CheckedChanged);
            // 
            // buttonLoadHairTexture
            // 
            this.buttonLoadHairTexture.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonLoadHairTexture, "buttonLoadHairTexture");
            this.buttonLoadHairTexture.Name = "buttonLoadHairTexture";
            this.buttonLoadHairTexture.UseVisualStyleBackColor = true;
            this.buttonLoadHairTexture.Click += new System.EventHandler(this.buttonLoadHairTexture_Click);
            // 
            // pictureHairTexture
            // 
            this.pictureHairTexture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureHairTexture.ContextMenu = this.contextImageMenu;
            resources.ApplyResources(this.pictureHairTexture, "pictureHairTexture");
            this.pictureHairTexture.Name = "pictureHairTexture";
            this.pictureHairTexture.TabStop = false;
            // 
            // labelLowmedhairtypeid
            // 
            this.labelLowmedhairtypeid.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelLowmedhairtypeid, "labelLowmedhairtypeid");
            this.labelLowmedhairtypeid.Name = "labelLowmedhairtypeid";
            // 
            // buttonLoadFaceTexture
            // 
            this.buttonLoadFaceTexture.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonLoadFaceTexture, "buttonLoadFaceTexture");
            this.buttonLoadFaceTexture.Name = "buttonLoadFaceTexture";
            this.buttonLoadFaceTexture.UseVisualStyleBackColor = true;
            this.buttonLoadFaceTexture.Click += new System.EventHandler(this.buttonLoadFaceTexture_Click);
            // 
            // pictureFaceTexture
            // 
            this.pictureFaceTexture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureFaceTexture.ContextMenu = this.contextImageMenu;
            resources.ApplyResources(this.pictureFaceTexture, "pictureFaceTexture");
            this.pictureFaceTexture.Name = "pictureFaceTexture";
            this.pictureFaceTexture.TabStop = false;
            // 
            // buttonLoadHeadModel
            // 
            resources.ApplyResources(this.buttonLoadHeadModel, "buttonLoadHeadModel");
            this.buttonLoadHeadModel.Name = "buttonLoadHeadModel";
            this.toolTip.SetToolTip(this.buttonLoadHeadModel, resources.GetString("buttonLoadHeadModel.ToolTip"));
            this.buttonLoadHeadModel.Click += new System.EventHandler(this.buttonLoadHeadModel_Click);
            // 
            // textHeadModel
            // 
            this.textHeadModel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textHeadModel, "textHeadModel");
            this.textHeadModel.Name = "textHeadModel";
            this.textHeadModel.ReadOnly = true;
            // 
            // labelSpecificHeadModel
            // 
            this.labelSpecificHeadModel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelSpecificHeadModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelSpecificHeadModel, "labelSpecificHeadModel");
            this.labelSpecificHeadModel.Name = "labelSpecificHeadModel";
            // 
            // pagePlayerAttributes
            // 
            resources.ApplyResources(this.pagePlayerAttributes, "pagePlayerAttributes");
            this.pagePlayerAttributes.Controls.Add(this.groupCareerDevelopment);
            this.pagePlayerAttributes.Controls.Add(this.groupGoalkeperSkills);
            this.pagePlayerAttributes.Controls.Add(this.groupDefensiveSkills);
            this.pagePlayerAttributes.Controls.Add(this.groupAttackingSkills);
            this.pagePlayerAttributes.Controls.Add(this.groupMidfielderSkills);
            this.pagePlayerAttributes.Controls.Add(this.groupMentalAttributes);
            this.pagePlayerAttributes.Controls.Add(this.groupPhysicalAttributes);
            this.pagePlayerAttributes.Controls.Add(this.groupGenerateAttributes);
            this.pagePlayerAttributes.Name = "pagePlayerAttributes";
            // 
            // groupCareerDevelopment
            // 
            this.groupCareerDevelopment.Controls.Add(this.domainPlayingStyle);
            this.groupCareerDevelopment.Controls.Add(this.labelPlayingStyle);
            this.groupCareerDevelopment.Controls.Add(this.domainInternationalReputation);
            this.groupCareerDevelopment.Controls.Add(this.labelInternationalReputation);
            this.groupCareerDevelopment.Controls.Add(this.domainDevelopmentStyle);
            this.groupCareerDevelopment.Controls.Add(this.domainDevelopmentType);
            this.groupCareerDevelopment.Controls.Add(this.labelDevelopment);
            this.groupCareerDevelopment.Controls.Add(this.numericLearningSpeed);
            this.groupCareerDevelopment.Controls.Add(this.labelLearningSpeed);
            this.groupCareerDevelopment.Controls.Add(this.numericRetirementAge);
            this.groupCareerDevelopment.Controls.Add(this.labelRetirementAge);
            resources.ApplyResources(this.groupCareerDevelopment, "groupCareerDevelopment");
            this.groupCareerDevelopment.Name = "groupCareerDevelopment";
            this.groupCareerDevelopment.TabStop = false;
            // 
            // domainPlayingStyle
            //             
            resources.ApplyResources(this.domainPlayingStyle, "domainPlayingStyle");
            this.domainPlayingStyle.Name = "domainPlayingStyle";
            this.domainPlayingStyle.SelectedItemChanged += new System.EventHandler(this.domainPlayingStyle_SelectedItemChanged);
            // 
            // labelPlayingStyle
            // 
            this.labelPlayingStyle.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelPlayingStyle, "labelPlayingStyle");
            this.labelPlayingStyle.Name = "labelPlayingStyle";
            // 
            // domainInternationalReputation
            // 
            this.domainInternationalReputation.Items.Add(resources.GetString("domainInternationalReputation.Items"));
            this.domainInternationalReputation.Items.Add(resources.GetString("domainInternationalReputation.Items1"));
            this.domainInternationalReputation.Items.Add(resources.GetString("domainInternationalReputation.Items2"));
            this.domainInternationalReputation.Items.Add(resources.GetString("domainInternationalReputation.Items3"));
            this.domainInternationalReputation.Items.Add(resources.GetString("domainInternationalReputation.Items4"));
            resources.ApplyResources(this.domainInternationalReputation, "domainInternationalReputation");
            this.domainInternationalReputation.Name = "domainInternationalReputation";
            this.domainInternationalReputation.SelectedItemChanged += new System.EventHandler(this.domainInternationalReputation_SelectedItemChanged);
            // 
            // labelInternationalReputation
            // 
            this.labelInternationalReputation.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelInternationalReputation, "labelInternationalReputation");
            this.labelInternationalReputation.Name = "labelInternationalReputation";
            // 
            // domainDevelopmentStyle
            //             
            this.domainDevelopmentStyle.Items.Add(resources.GetString("domainDevelopmentStyle.Items"));
            this.domainDevelopmentStyle.Items.Add(resources.GetString("domainDevelopmentStyle.Items1"));
            this.domainDevelopmentStyle.Items.Add(resources.GetString("domainDevelopmentStyle.Items2"));
            this.domainDevelopmentStyle.Items.Add(resources.GetString("domainDevelopmentStyle.Items3"));
            this.domainDevelopmentStyle.Items.Add(resources.GetString("domainDevelopmentStyle.Items4"));
            resources.ApplyResources(this.domainDevelopmentStyle, "domainDevelopmentStyle");
            this.domainDevelopmentStyle.Name = "domainDevelopmentStyle";
            this.domainDevelopmentStyle.SelectedIndex = 0;
            this.domainDevelopmentStyle.SelectedItemChanged += new System.EventHandler(this.domainDevelopmentStyle_SelectedItemChanged);
            // 
            // domainDevelopmentType
            // 
            this.domainDevelopmentType.Items.Add(resources.GetString("domainDevelopmentType.Items"));
            this.domainDevelopmentType.Items.Add(resources.GetString("domainDevelopmentType.Items1"));
            this.domainDevelopmentType.Items.Add(resources.GetString("domainDevelopmentType.Items2"));
            resources.ApplyResources(this.domainDevelopmentType, "domainDevelopmentType");
            this.domainDevelopmentType.Name = "domainDevelopmentType";
            this.domainDevelopmentType.SelectedIndex = 1;
            this.domainDevelopmentType.SelectedItemChanged += new System.EventHandler(this.domainDevelopmentType_SelectedItemChanged);
            // 
            // labelDevelopment
            // 
            this.labelDevelopment.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelDevelopment, "labelDevelopment");
            this.labelDevelopment.Name = "labelDevelopment";
            // 
            // numericLearningSpeed
            // 
            resources.ApplyResources(this.numericLearningSpeed, "numericLearningSpeed");
            this.numericLearningSpeed.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericLearningSpeed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericLearningSpeed.Name = "numericLearningSpeed";
            this.numericLearningSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericLearningSpeed.ValueChanged += new System.EventHandler(this.numericLearningSpeed_ValueChanged);
            // 
            // labelLearningSpeed
            // 
            this.labelLearningSpeed.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelLearningSpeed, "labelLearningSpeed");
            this.labelLearningSpeed.Name = "labelLearningSpeed";
            // 
            // numericRetirementAge
            // 
            resources.ApplyResources(this.numericRetirementAge, "numericRetirementAge");
            this.numericRetirementAge.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.numericRetirementAge.Minimum = new decimal(new int[] {
            33,
            0,
            0,
            0});
            this.numericRetirementAge.Name = "numericRetirementAge";
            this.numericRetirementAge.Value = new decimal(new int[] {
            33,
            0,
            0,
            0});
            this.numericRetirementAge.ValueChanged += new System.EventHandler(this.numericRetirementAge_ValueChanged);
            // 
            // labelRetirementAge
            // 
            this.labelRetirementAge.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelRetirementAge, "labelRetirementAge");
            this.labelRetirementAge.Name = "labelRetirementAge";
            // 
            // groupGoalkeperSkills
            // 
            this.groupGoalkeperSkills.Controls.Add(this.labelDiving);
            this.groupGoalkeperSkills.Controls.Add(this.labelPositioning);
            this.groupGoalkeperSkills.Controls.Add(this.labelReflexes);
            this.groupGoalkeperSkills.Controls.Add(this.labelHandling);
            this.groupGoalkeperSkills.Controls.Add(this.trackDiving);
            this.groupGoalkeperSkills.Controls.Add(this.trackPositioning);
            this.groupGoalkeperSkills.Controls.Add(this.trackReflexes);
            this.groupGoalkeperSkills.Controls.Add(this.trackHandling);
            this.groupGoalkeperSkills.Controls.Add(this.numericGoalkeeperSkills);
            resources.ApplyResources(this.groupGoalkeperSkills, "groupGoalkeperSkills");
            this.groupGoalkeperSkills.Name = "groupGoalkeperSkills";
            this.groupGoalkeperSkills.TabStop = false;
            // 
            // labelDiving
            // 
            this.labelDiving.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelDiving, "labelDiving");
            this.labelDiving.ForeColor = System.Drawing.Color.Yellow;
            this.labelDiving.Name = "labelDiving";
            // 
            // labelPositioning
            // 
            this.labelPositioning.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelPositioning, "labelPositioning");
            this.labelPositioning.ForeColor = System.Drawing.Color.Yellow;
            this.labelPositioning.Name = "labelPositioning";
            // 
            // labelReflexes
            // 
            this.labelReflexes.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelReflexes, "labelReflexes");
            this.labelReflexes.ForeColor = System.Drawing.Color.Yellow;
            this.labelReflexes.Name = "labelReflexes";
            // 
            // labelHandling
            // 
            this.labelHandling.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelHandling, "labelHandling");
            this.labelHandling.ForeColor = System.Drawing.Color.Yellow;
            this.labelHandling.Name = "labelHandling";
            // 
            // trackDiving
            // 
            this.trackDiving.BackColor = System.Drawing.SystemColors.Control;
            this.trackDiving.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.trackDiving, "trackDiving");
            this.trackDiving.LargeChange = 10;
            this.trackDiving.Maximum = 99;
            this.trackDiving.Minimum = 1;
            this.trackDiving.Name = "trackDiving";
            this.trackDiving.TickFrequency = 10;
            this.trackDiving.Value = 99;
            this.trackDiving.ValueChanged += new System.EventHandler(this.trackDiving_ValueChanged);
            // 
            // trackPositioning
            // 
            this.trackPositioning.BackColor = System.Drawing.SystemColors.Control;
            this.trackPositioning.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.trackPositioning, "trackPositioning");
            this.trackPositioning.LargeChange = 10;
            this.trackPositioning.Maximum = 99;
            this.trackPositioning.Minimum = 1;
            this.trackPositioning.Name = "trackPositioning";
            this.trackPositioning.TickFrequency = 10;
            this.trackPositioning.Value = 99;
            this.trackPositioning.ValueChanged += new System.EventHandler(this.trackPositioning_ValueChanged);
            // 
            // trackReflexes
            // 
            this.trackReflexes.BackColor = System.Drawing.SystemColors.Control;
            this.trackReflexes.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.trackReflexes, "trackReflexes");
            this.trackReflexes.LargeChange = 10;
            this.trackReflexes.Maximum = 99;
            this.trackReflexes.Minimum = 1;
            this.trackReflexes.Name = "trackReflexes";
            this.trackReflexes.TickFrequency = 10;
            this.trackReflexes.Value = 99;
            this.trackReflexes.ValueChanged += new System.EventHandler(this.trackReflexes_ValueChanged);
            // 
            // trackHandling
            // 
            this.trackHandling.BackColor = System.Drawing.SystemColors.Control;
            this.trackHandling.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.trackHandling, "trackHandling");
            this.trackHandling.LargeChange = 10;
            this.trackHandling.Maximum = 99;
            this.trackHandling.Minimum = 1;
            this.trackHandling.Name = "trackHandling";
            this.trackHandling.TickFrequency = 10;
            this.trackHandling.Value = 99;
            this.trackHandling.ValueChanged += new System.EventHandler(this.trackHandling_ValueChanged);
            // 
            // numericGoalkeeperSkills
            // 
            resources.ApplyResources(this.numericGoalkeeperSkills, "numericGoalkeeperSkills");
            this.numericGoalkeeperSkills.BackColor = System.Drawing.Color.Teal;            
            this.numericGoalkeeperSkills.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.numericGoalkeeperSkills.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericGoalkeeperSkills.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericGoalkeeperSkills.Name = "numericGoalkeeperSkills";
            this.toolTip.SetToolTip(this.numericGoalkeeperSkills, resources.GetString("numericGoalkeeperSkills.ToolTip"));
            this.numericGoalkeeperSkills.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericGoalkeeperSkills.ValueChanged += new System.EventHandler(this.numericGoalkeeperSkills_ValueChanged);
            // 
            // groupDefensiveSkills
            // 
            this.groupDefensiveSkills.Controls.Add(this.numericDefensiveSkills);
            this.groupDefensiveSkills.Controls.Add(this.labelAggression);
            this.groupDefensiveSkills.Controls.Add(this.labelMarking);
            this.groupDefensiveSkills.Controls.Add(this.labelHeading);
            this.groupDefensiveSkills.Controls.Add(this.trackHeading);
            this.groupDefensiveSkills.Controls.Add(this.labelTackling);
            this.groupDefensiveSkills.Controls.Add(this.trackTackling);
            this.groupDefensiveSkills.Controls.Add(this.trackMarking);
            this.groupDefensiveSkills.Controls.Add(this.trackAggression);
            resources.ApplyResources(this.groupDefensiveSkills, "groupDefensiveSkills");
            this.groupDefensiveSkills.Name = "groupDefensiveSkills";
            this.groupDefensiveSkills.TabStop = false;
            // 
            // numericDefensiveSkills
            // 
            resources.ApplyResources(this.numericDefensiveSkills, "numericDefensiveSkills");
            this.numericDefensiveSkills.BackColor = System.Drawing.Color.Teal;
            this.numericDefensiveSkills.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.numericDefensiveSkills.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericDefensiveSkills.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericDefensiveSkills.Name = "numericDefensiveSkills";
            this.toolTip.SetToolTip(this.numericDefensiveSkills, resources.GetString("numericDefensiveSkills.ToolTip"));
            this.numericDefensiveSkills.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericDefensiveSkills.ValueChanged += new System.EventHandler(this.numericDefensiveSkills_ValueChanged);
            // 
            // labelAggression
            // 
            this.labelAggression.BackColor = System.Drawing.SystemColors.Control;
            this.labelAggression.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelAggression, "labelAggression");
            this.labelAggression.ForeColor = System.Drawing.Color.Yellow;
            this.labelAggression.Name = "labelAggression";
            // 
            // labelMarking
            // 
            this.labelMarking.BackColor = System.Drawing.SystemColors.Control;
            this.labelMarking.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelMarking, "labelMarking");
            this.labelMarking.ForeColor = System.Drawing.Color.Yellow;
            this.labelMarking.Name = "labelMarking";
            // 
            // labelHeading
            // 
            this.labelHeading.BackColor = System.Drawing.SystemColors.Control;
            this.labelHeading.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelHeading, "labelHeading");
            this.labelHeading.ForeColor = System.Drawing.Color.Yellow;
            this.labelHeading.Name = "labelHeading";
            // 
            // trackHeading
            // 
            this.trackHeading.BackColor = System.Drawing.SystemColors.Control;
            this.trackHeading.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackHeading, "trackHeading");
            this.trackHeading.LargeChange = 10;
            this.trackHeading.Maximum = 99;
            this.trackHeading.Minimum = 1;
            this.trackHeading.Name = "trackHeading";
            this.trackHeading.TickFrequency = 10;
            this.trackHeading.Value = 99;
            this.trackHeading.ValueChanged += new System.EventHandler(this.trackHeading_ValueChanged);
            // 
            // labelTackling
            // 
            this.labelTackling.BackColor = System.Drawing.SystemColors.Control;
            this.labelTackling.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelTackling, "labelTackling");
            this.labelTackling.ForeColor = System.Drawing.Color.Yellow;
            this.labelTackling.Name = "labelTackling";
            // 
            // trackTackling
            // 
            this.trackTackling.BackColor = System.Drawing.SystemColors.Control;
            this.trackTackling.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackTackling, "trackTackling");
            this.trackTackling.LargeChange = 10;
            this.trackTackling.Maximum = 99;
            this.trackTackling.Minimum = 1;
            this.trackTackling.Name = "trackTackling";
            this.trackTackling.TickFrequency = 10;
            this.trackTackling.Value = 99;
            this.trackTackling.ValueChanged += new System.EventHandler(this.trackTackling_ValueChanged);
            // 
            // trackMarking
            // 
            this.trackMarking.BackColor = System.Drawing.SystemColors.Control;
            this.trackMarking.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackMarking, "trackMarking");
            this.trackMarking.LargeChange = 10;
            this.trackMarking.Maximum = 99;
            this.trackMarking.Minimum = 1;
            this.trackMarking.Name = "trackMarking";
            this.trackMarking.TickFrequency = 10;
            this.trackMarking.Value = 99;
            this.trackMarking.ValueChanged += new System.EventHandler(this.trackMarking_ValueChanged);
            // 
            // trackAggression
            // 
            this.trackAggression.BackColor = System.Drawing.SystemColors.Control;
            this.trackAggression.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackAggression, "trackAggression");
            this.trackAggression.LargeChange = 10;
            this.trackAggression.Maximum = 99;
            this.trackAggression.Minimum = 1;
            this.trackAggression.Name = "trackAggression";
            this.trackAggression.TickFrequency = 10;
            this.trackAggression.Value = 99;
            this.trackAggression.ValueChanged += new System.EventHandler(this.trackAggression_ValueChanged);
            // 
            // groupAttackingSkills
            // 
            this.groupAttackingSkills.Controls.Add(this.numericAttackingSkills);
            this.groupAttackingSkills.Controls.Add(this.labelDribbling);
            this.groupAttackingSkills.Controls.Add(this.labelLongShot);
            this.groupAttackingSkills.Controls.Add(this.labelFreeKick);
            this.groupAttackingSkills.Controls.Add(this.labelShotPower);
            this.groupAttackingSkills.Controls.Add(this.labelFinishing);
            this.groupAttackingSkills.Controls.Add(this.trackFinishing);
            this.groupAttackingSkills.Controls.Add(this.trackShotPower);
            this.groupAttackingSkills.Controls.Add(this.trackLongShot);
            this.groupAttackingSkills.Controls.Add(this.trackFreeKick);
            this.groupAttackingSkills.Controls.Add(this.trackDribbling);
            resources.ApplyResources(this.groupAttackingSkills, "groupAttackingSkills");
            this.groupAttackingSkills.Name = "groupAttackingSkills";
            this.groupAttackingSkills.TabStop = false;
            // 
            // numericAttackingSkills
            // 
            resources.ApplyResources(this.numericAttackingSkills, "numericAttackingSkills");
            this.numericAttackingSkills.BackColor = System.Drawing.Color.Teal;
            this.numericAttackingSkills.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.numericAttackingSkills.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericAttackingSkills.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericAttackingSkills.Name = "numericAttackingSkills";
            this.toolTip.SetToolTip(this.numericAttackingSkills, resources.GetString("numericAttackingSkills.ToolTip"));
            this.numericAttackingSkills.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericAttackingSkills.ValueChanged += new System.EventHandler(this.numericAttackingSkills_ValueChanged);
            // 
            // labelDribbling
            // 
            this.labelDribbling.BackColor = System.Drawing.SystemColors.Control;
            this.labelDribbling.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelDribbling, "labelDribbling");
            this.labelDribbling.ForeColor = System.Drawing.Color.Yellow;
            this.labelDribbling.Name = "labelDribbling";
            // 
            // labelLongShot
            // 
            this.labelLongShot.BackColor = System.Drawing.SystemColors.Control;
            this.labelLongShot.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelLongShot, "labelLongShot");
            this.labelLongShot.ForeColor = System.Drawing.Color.Yellow;
            this.labelLongShot.Name = "labelLongShot";
            // 
            // labelFreeKick
            // 
            this.labelFreeKick.BackColor = System.Drawing.SystemColors.Control;
            this.labelFreeKick.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelFreeKick, "labelFreeKick");
            this.labelFreeKick.ForeColor = System.Drawing.Color.Yellow;
            this.labelFreeKick.Name = "labelFreeKick";
            // 
            // labelShotPower
            // 
            this.labelShotPower.BackColor = System.Drawing.SystemColors.Control;
            this.labelShotPower.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelShotPower, "labelShotPower");
            this.labelShotPower.ForeColor = System.Drawing.Color.Yellow;
            this.labelShotPower.Name = "labelShotPower";
            // 
            // labelFinishing
            // 
            this.labelFinishing.BackColor = System.Drawing.SystemColors.Control;
            this.labelFinishing.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelFinishing, "labelFinishing");
            this.labelFinishing.ForeColor = System.Drawing.Color.Yellow;
            this.labelFinishing.Name = "labelFinishing";
            // 
            // trackFinishing
            // 
            this.trackFinishing.BackColor = System.Drawing.SystemColors.Control;
            this.trackFinishing.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackFinishing, "trackFinishing");
            this.trackFinishing.LargeChange = 10;
            this.trackFinishing.Maximum = 99;
            this.trackFinishing.Minimum = 1;
            this.trackFinishing.Name = "trackFinishing";
            this.trackFinishing.TickFrequency = 10;
            this.trackFinishing.Value = 99;
            this.trackFinishing.ValueChanged += new System.EventHandler(this.trackFinishing_ValueChanged);
            // 
            // trackShotPower
            // 
            this.trackShotPower.BackColor = System.Drawing.SystemColors.Control;
            this.trackShotPower.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackShotPower, "trackShotPower");
            this.trackShotPower.LargeChange = 10;
            this.trackShotPower.Maximum = 99;
            this.trackShotPower.Minimum = 1;
            this.trackShotPower.Name = "trackShotPower";
            this.trackShotPower.TickFrequency = 10;
            this.trackShotPower.Value = 99;
            this.trackShotPower.ValueChanged += new System.EventHandler(this.trackShotPower_ValueChanged);
            // 
            // trackLongShot
            // 
            this.trackLongShot.BackColor = System.Drawing.SystemColors.Control;
            this.trackLongShot.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackLongShot, "trackLongShot");
            this.trackLongShot.LargeChange = 10;
            this.trackLongShot.Maximum = 99;
            this.trackLongShot.Minimum = 1;
            this.trackLongShot.Name = "trackLongShot";
            this.trackLongShot.TickFrequency = 10;
            this.trackLongShot.Value = 99;
            this.trackLongShot.ValueChanged += new System.EventHandler(this.trackLongShot_ValueChanged);
            // 
            // trackFreeKick
            // 
            this.trackFreeKick.BackColor = System.Drawing.SystemColors.Control;
            this.trackFreeKick.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackFreeKick, "trackFreeKick");
            this.trackFreeKick.LargeChange = 10;
            this.trackFreeKick.Maximum = 99;
            this.trackFreeKick.Minimum = 1;
            this.trackFreeKick.Name = "trackFreeKick";
            this.trackFreeKick.TickFrequency = 10;
            this.trackFreeKick.Value = 99;
            this.trackFreeKick.ValueChanged += new System.EventHandler(this.trackFreeKick_ValueChanged);
            // 
            // trackDribbling
            // 
            this.trackDribbling.BackColor = System.Drawing.SystemColors.Control;
            this.trackDribbling.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackDribbling, "trackDribbling");
            this.trackDribbling.LargeChange = 10;
            this.trackDribbling.Maximum = 99;
            this.trackDribbling.Minimum = 1;
            this.trackDribbling.Name = "trackDribbling";
            this.trackDribbling.TickFrequency = 10;
            this.trackDribbling.Value = 99;
            this.trackDribbling.ValueChanged += new System.EventHandler(this.trackDribbling_ValueChanged);
            // 
            // groupMidfielderSkills
            // 
            this.groupMidfielderSkills.Controls.Add(this.numericMidfielderSkills);
            this.groupMidfielderSkills.Controls.Add(this.labelBallControl);
            this.groupMidfielderSkills.Controls.Add(this.labelCrossing);
            this.groupMidfielderSkills.Controls.Add(this.labelLongPassing);
            this.groupMidfielderSkills.Controls.Add(this.trackLongPassing);
            this.groupMidfielderSkills.Controls.Add(this.labelShortPassing);
            this.groupMidfielderSkills.Controls.Add(this.trackShortPassing);
            this.groupMidfielderSkills.Controls.Add(this.trackBallControl);
            this.groupMidfielderSkills.Controls.Add(this.trackCrossing);
            resources.ApplyResources(this.groupMidfielderSkills, "groupMidfielderSkills");
            this.groupMidfielderSkills.Name = "groupMidfielderSkills";
            this.groupMidfielderSkills.TabStop = false;
            // 
            // numericMidfielderSkills
            // 
            resources.ApplyResources(this.numericMidfielderSkills, "numericMidfielderSkills");
            this.numericMidfielderSkills.BackColor = System.Drawing.Color.Teal;
            this.numericMidfielderSkills.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.numericMidfielderSkills.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericMidfielderSkills.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMidfielderSkills.Name = "numericMidfielderSkills";
            this.toolTip.SetToolTip(this.numericMidfielderSkills, resources.GetString("numericMidfielderSkills.ToolTip"));
            this.numericMidfielderSkills.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericMidfielderSkills.ValueChanged += new System.EventHandler(this.numericMidfielderSkills_ValueChanged);
            // 
            // labelBallControl
            // 
            this.labelBallControl.BackColor = System.Drawing.SystemColors.Control;
            this.labelBallControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelBallControl, "labelBallControl");
            this.labelBallControl.ForeColor = System.Drawing.Color.Yellow;
            this.labelBallControl.Name = "labelBallControl";
            // 
            // labelCrossing
            // 
            this.labelCrossing.BackColor = System.Drawing.SystemColors.Control;
            this.labelCrossing.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelCrossing, "labelCrossing");
            this.labelCrossing.ForeColor = System.Drawing.Color.Yellow;
            this.labelCrossing.Name = "labelCrossing";
            // 
            // labelLongPassing
            // 
            this.labelLongPassing.BackColor = System.Drawing.SystemColors.Control;
            this.labelLongPassing.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelLongPassing, "labelLongPassing");
            this.labelLongPassing.ForeColor = System.Drawing.Color.Yellow;
            this.labelLongPassing.Name = "labelLongPassing";
            // 
            // trackLongPassing
            // 
            this.trackLongPassing.BackColor = System.Drawing.SystemColors.Control;
            this.trackLongPassing.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackLongPassing, "trackLongPassing");
            this.trackLongPassing.LargeChange = 10;
            this.trackLongPassing.Maximum = 99;
            this.trackLongPassing.Minimum = 1;
            this.trackLongPassing.Name = "trackLongPassing";
            this.trackLongPassing.TickFrequency = 10;
            this.trackLongPassing.Value = 99;
            this.trackLongPassing.ValueChanged += new System.EventHandler(this.trackLongPassing_ValueChanged);
            // 
            // labelShortPassing
            // 
            this.labelShortPassing.BackColor = System.Drawing.SystemColors.Control;
            this.labelShortPassing.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelShortPassing, "labelShortPassing");
            this.labelShortPassing.ForeColor = System.Drawing.Color.Yellow;
            this.labelShortPassing.Name = "labelShortPassing";
            // 
            // trackShortPassing
            // 
            this.trackShortPassing.BackColor = System.Drawing.SystemColors.Control;
            this.trackShortPassing.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackShortPassing, "trackShortPassing");
            this.trackShortPassing.LargeChange = 10;
            this.trackShortPassing.Maximum = 99;
            this.trackShortPassing.Minimum = 1;
            this.trackShortPassing.Name = "trackShortPassing";
            this.trackShortPassing.TickFrequency = 10;
            this.trackShortPassing.Value = 99;
            this.trackShortPassing.ValueChanged += new System.EventHandler(this.trackShortPassing_ValueChanged);
            // 
            // trackBallControl
            // 
            this.trackBallControl.BackColor = System.Drawing.SystemColors.Control;
            this.trackBallControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackBallControl, "trackBallControl");
            this.trackBallControl.LargeChange = 10;
            this.trackBallControl.Maximum = 99;
            this.trackBallControl.Minimum = 1;
            this.trackBallControl.Name = "trackBallControl";
            this.trackBallControl.TickFrequency = 10;
            this.trackBallControl.Value = 99;
            this.trackBallControl.ValueChanged += new System.EventHandler(this.trackBallControl_ValueChanged);
            // 
            // trackCrossing
            // 
            this.trackCrossing.BackColor = System.Drawing.SystemColors.Control;
            this.trackCrossing.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackCrossing, "trackCrossing");
            this.trackCrossing.LargeChange = 10;
            this.trackCrossing.Maximum = 99;
            this.trackCrossing.Minimum = 1;
            this.trackCrossing.Name = "trackCrossing";
            this.trackCrossing.TickFrequency = 10;
            this.trackCrossing.Value = 99;
            this.trackCrossing.ValueChanged += new System.EventHandler(this.trackCrossing_ValueChanged);
            // 
            // groupMentalAttributes
            // 
            this.groupMentalAttributes.Controls.Add(this.labelLeadership);
            this.groupMentalAttributes.Controls.Add(this.numericMentalSkills);
            this.groupMentalAttributes.Controls.Add(this.labelPotential);
            this.groupMentalAttributes.Controls.Add(this.labelPlayerComposure);
            this.groupMentalAttributes.Controls.Add(this.trackLeadership);
            this.groupMentalAttributes.Controls.Add(this.trackPotential);
            this.groupMentalAttributes.Controls.Add(this.trackPlayerComposure);
            this.groupMentalAttributes.Controls.Add(this.checkInflexible);
            this.groupMentalAttributes.Controls.Add(this.checkLowTraining);
            this.groupMentalAttributes.Controls.Add(this.checkHighTraining);
            this.groupMentalAttributes.Controls.Add(this.checkScandalProne);
            this.groupMentalAttributes.Controls.Add(this.checkMediaDarling);
            this.groupMentalAttributes.Controls.Add(this.checkLowClubIdentification);
            this.groupMentalAttributes.Controls.Add(this.checkHighClubIdentification);
            this.groupMentalAttributes.Controls.Add(this.checkFansFavourite);
            this.groupMentalAttributes.Controls.Add(this.checkAmbition);
            this.groupMentalAttributes.Controls.Add(this.checkAdaptability);
            this.groupMentalAttributes.Controls.Add(this.checkFlexible);
            this.groupMentalAttributes.Controls.Add(this.numericCelebration);
            this.groupMentalAttributes.Controls.Add(this.labelCelebration);
            resources.ApplyResources(this.groupMentalAttributes, "groupMentalAttributes");
            this.groupMentalAttributes.Name = "groupMentalAttributes";
            this.groupMentalAttributes.TabStop = false;
            // 
            // labelLeadership
            // 
            this.labelLeadership.BackColor = System.Drawing.SystemColors.Control;
            this.labelLeadership.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelLeadership, "labelLeadership");
            this.labelLeadership.ForeColor = System.Drawing.Color.Yellow;
            this.labelLeadership.Name = "labelLeadership";
            // 
            // numericMentalSkills
            // 
            resources.ApplyResources(this.numericMentalSkills, "numericMentalSkills");
            this.numericMentalSkills.BackColor = System.Drawing.Color.Teal;
            this.numericMentalSkills.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.numericMentalSkills.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericMentalSkills.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMentalSkills.Name = "numericMentalSkills";
            this.toolTip.SetToolTip(this.numericMentalSkills, resources.GetString("numericMentalSkills.ToolTip"));
            this.numericMentalSkills.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericMentalSkills.ValueChanged += new System.EventHandler(this.numericMentalSkills_ValueChanged);
            // 
            // labelPotential
            // 
            this.labelPotential.BackColor = System.Drawing.SystemColors.Control;
            this.labelPotential.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelPotential, "labelPotential");
            this.labelPotential.ForeColor = System.Drawing.Color.Yellow;
            this.labelPotential.Name = "labelPotential";
            // 
            // labelPlayerComposure
            // 
            this.labelPlayerComposure.BackColor = System.Drawing.SystemColors.Control;
            this.labelPlayerComposure.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelPlayerComposure, "labelPlayerComposure");
            this.labelPlayerComposure.ForeColor = System.Drawing.Color.Yellow;
            this.labelPlayerComposure.Name = "labelPlayerComposure";
            // 
            // trackLeadership
            // 
            this.trackLeadership.BackColor = System.Drawing.SystemColors.Control;
            this.trackLeadership.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackLeadership, "trackLeadership");
            this.trackLeadership.LargeChange = 10;
            this.trackLeadership.Maximum = 99;
            this.trackLeadership.Minimum = 20;
            this.trackLeadership.Name = "trackLeadership";
            this.trackLeadership.TickFrequency = 10;
            this.trackLeadership.Value = 99;
            this.trackLeadership.ValueChanged += new System.EventHandler(this.trackLeadership_ValueChanged);
            // 
            // trackPotential
            // 
            this.trackPotential.BackColor = System.Drawing.SystemColors.Control;
            this.trackPotential.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackPotential, "trackPotential");
            this.trackPotential.LargeChange = 10;
            this.trackPotential.Maximum = 99;
            this.trackPotential.Minimum = 1;
            this.trackPotential.Name = "trackPotential";
            this.trackPotential.TickFrequency = 10;
            this.trackPotential.Value = 99;
            this.trackPotential.ValueChanged += new System.EventHandler(this.trackPotential_ValueChanged);
            // 
            // trackPlayerComposure
            // 
            this.trackPlayerComposure.BackColor = System.Drawing.SystemColors.Control;
            this.trackPlayerComposure.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackPlayerComposure, "trackPlayerComposure");
            this.trackPlayerComposure.LargeChange = 10;
            this.trackPlayerComposure.Maximum = 99;
            this.trackPlayerComposure.Minimum = 1;
            this.trackPlayerComposure.Name = "trackPlayerComposure";
            this.trackPlayerComposure.TickFrequency = 10;
            this.trackPlayerComposure.Value = 99;
            this.trackPlayerComposure.ValueChanged += new System.EventHandler(this.trackPlayerComposure_ValueChanged);
            // 
            // checkInflexible
            // 
            this.checkInflexible.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.checkInflexible, "checkInflexible");
            this.checkInflexible.Name = "checkInflexible";
            this.checkInflexible.UseVisualStyleBackColor = false;
            this.checkInflexible.CheckedChanged += new System.EventHandler(this.checkInflexible_CheckedChanged);
            // 
            // checkLowTraining
            // 
            this.checkLowTraining.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.checkLowTraining, "checkLowTraining");
            this.checkLowTraining.Name = "checkLowTraining";
            this.checkLowTraining.UseVisualStyleBackColor = false;
            this.checkLowTraining.CheckedChanged += new System.EventHandler(this.checkLowTraining_CheckedChanged);
            // 
            // checkHighTraining
            // 
            this.checkHighTraining.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.checkHighTraining, "checkHighTraining");
            this.checkHighTraining.Name = "checkHighTraining";
            this.checkHighTraining.UseVisualStyleBackColor = false;
            this.checkHighTraining.CheckedChanged += new System.EventHandler(this.checkHighTraining_CheckedChanged);
            // 
            // checkScandalProne
            // 
            this.checkScandalProne.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.checkScandalProne, "checkScandalProne");
            this.checkScandalProne.Name = "checkScandalProne";
            this.checkScandalProne.UseVisualStyleBackColor = false;
            this.checkScandalProne.CheckedChanged += new System.EventHandler(this.checkScandalProne_CheckedChanged);
            // 
            // checkMediaDarling
            // 
            resources.ApplyResources(this.checkMediaDarling, "checkMediaDarling");
            this.checkMediaDarling.Name = "checkMediaDarling";
            this.checkMediaDarling.CheckedChanged += new System.EventHandler(this.checkMediaDarling_CheckedChanged);
            // 
            // checkLowClubIdentification
            // 
            this.checkLowClubIdentification.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.checkLowClubIdentification, "checkLowClubIdentification");
            this.checkLowClubIdentification.Name = "checkLowClubIdentification";
            this.checkLowClubIdentification.UseVisualStyleBackColor = false;
            this.checkLowClubIdentification.CheckedChanged += new System.EventHandler(this.checkLowClubIdentification_CheckedChanged);
            // 
            // checkHighClubIdentification
            // 
            resources.ApplyResources(this.checkHighClubIdentification, "checkHighClubIdentification");
            this.checkHighClubIdentification.Name = "checkHighClubIdentification";
            this.checkHighClubIdentification.CheckedChanged += new System.EventHandler(this.checkHighClubIdentification_CheckedChanged);
            // 
            // checkFansFavourite
            // 
            this.checkFansFavourite.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.checkFansFavourite, "checkFansFavourite");
            this.checkFansFavourite.Name = "checkFansFavourite";
            this.checkFansFavourite.UseVisualStyleBackColor = false;
            this.checkFansFavourite.CheckedChanged += new System.EventHandler(this.checkFansFavourite_CheckedChanged);
            // 
            // checkAmbition
            // 
            resources.ApplyResources(this.checkAmbition, "checkAmbition");
            this.checkAmbition.Name = "checkAmbition";
            this.checkAmbition.CheckedChanged += new System.EventHandler(this.checkAmbitionn_CheckedChanged);
            // 
            // checkAdaptability
            // 
            this.checkAdaptability.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.checkAdaptability, "checkAdaptability");
            this.checkAdaptability.Name = "checkAdaptability";
            this.checkAdaptability.UseVisualStyleBackColor = false;
            this.checkAdaptability.CheckedChanged += new System.EventHandler(this.checkAdaptability_CheckedChanged);
            // 
            // checkFlexible
            // 
            this.checkFlexible.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.checkFlexible, "checkFlexible");
            this.checkFlexible.Name = "checkFlexible";
            this.checkFlexible.UseVisualStyleBackColor = false;
            this.checkFlexible.CheckedChanged += new System.EventHandler(this.checkFlexible_CheckedChanged);
            // 
            // numericCelebration
            // 
            resources.ApplyResources(this.numericCelebration, "numericCelebration");
            this.numericCelebration.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numericCelebration.Name = "numericCelebration";
            this.numericCelebration.ValueChanged += new System.EventHandler(this.numericCelebration_ValueChanged);
            // 
            // labelCelebration
            // 
            this.labelCelebration.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelCelebration, "labelCelebration");
            this.labelCelebration.Name = "labelCelebration";
            // 
            // groupPhysicalAttributes
            // 
            this.groupPhysicalAttributes.Controls.Add(this.numericPhysicalSkills);
            this.groupPhysicalAttributes.Controls.Add(this.labelReactions);
            this.groupPhysicalAttributes.Controls.Add(this.labelStrength);
            this.groupPhysicalAttributes.Controls.Add(this.labelStamina);
            this.groupPhysicalAttributes.Controls.Add(this.trackStamina);
            this.groupPhysicalAttributes.Controls.Add(this.labelSprintSpeed);
            this.groupPhysicalAttributes.Controls.Add(this.trackSprintSpeed);
            this.groupPhysicalAttributes.Controls.Add(this.labelAcceleration);
            this.groupPhysicalAttributes.Controls.Add(this.trackAcceleration);
            this.groupPhysicalAttributes.Controls.Add(this.trackStrength);
            this.groupPhysicalAttributes.Controls.Add(this.trackReactions);
            this.groupPhysicalAttributes.Controls.Add(this.checkInjuryProne);
            resources.ApplyResources(this.groupPhysicalAttributes, "groupPhysicalAttributes");
            this.groupPhysicalAttributes.Name = "groupPhysicalAttributes";
            this.groupPhysicalAttributes.TabStop = false;
            // 
            // numericPhysicalSkills
            // 
            resources.ApplyResources(this.numericPhysicalSkills, "numericPhysicalSkills");
            this.numericPhysicalSkills.BackColor = System.Drawing.Color.Teal;
            this.numericPhysicalSkills.ForeColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.numericPhysicalSkills.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericPhysicalSkills.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericPhysicalSkills.Name = "numericPhysicalSkills";
            this.toolTip.SetToolTip(this.numericPhysicalSkills, resources.GetString("numericPhysicalSkills.ToolTip"));
            this.numericPhysicalSkills.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericPhysicalSkills.ValueChanged += new System.EventHandler(this.numericPhysicalSkills_ValueChanged);
            // 
            // labelReactions
            // 
            this.labelReactions.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelReactions, "labelReactions");
            this.labelReactions.ForeColor = System.Drawing.Color.Yellow;
            this.labelReactions.Name = "labelReactions";
            // 
            // labelStrength
            // 
            this.labelStrength.BackColor = System.Drawing.SystemColors.Control;
            this.labelStrength.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelStrength, "labelStrength");
            this.labelStrength.ForeColor = System.Drawing.Color.Yellow;
            this.labelStrength.Name = "labelStrength";
            // 
            // labelStamina
            // 
            this.labelStamina.BackColor = System.Drawing.SystemColors.Control;
            this.labelStamina.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelStamina, "labelStamina");
            this.labelStamina.ForeColor = System.Drawing.Color.Yellow;
            this.labelStamina.Name = "labelStamina";
            // 
            // trackStamina
            // 
            this.trackStamina.BackColor = System.Drawing.SystemColors.Control;
            this.trackStamina.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackStamina, "trackStamina");
            this.trackStamina.LargeChange = 10;
            this.trackStamina.Maximum = 99;
            this.trackStamina.Minimum = 1;
            this.trackStamina.Name = "trackStamina";
            this.trackStamina.TickFrequency = 10;
            this.trackStamina.Value = 99;
            this.trackStamina.ValueChanged += new System.EventHandler(this.trackStamina_ValueChanged);
            // 
            // labelSprintSpeed
            // 
            this.labelSprintSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.labelSprintSpeed.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelSprintSpeed, "labelSprintSpeed");
            this.labelSprintSpeed.ForeColor = System.Drawing.Color.Yellow;
            this.labelSprintSpeed.Name = "labelSprintSpeed";
            // 
            // trackSprintSpeed
            // 
            this.trackSprintSpeed.BackColor = System.Drawing.SystemColors.Control;
            this.trackSprintSpeed.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackSprintSpeed, "trackSprintSpeed");
            this.trackSprintSpeed.LargeChange = 10;
            this.trackSprintSpeed.Maximum = 99;
            this.trackSprintSpeed.Minimum = 1;
            this.trackSprintSpeed.Name = "trackSprintSpeed";
            this.trackSprintSpeed.TickFrequency = 10;
            this.trackSprintSpeed.Value = 99;
            this.trackSprintSpeed.ValueChanged += new System.EventHandler(this.trackSprintSpeed_ValueChanged);
            // 
            // labelAcceleration
            // 
            this.labelAcceleration.BackColor = System.Drawing.SystemColors.Control;
            this.labelAcceleration.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelAcceleration, "labelAcceleration");
            this.labelAcceleration.ForeColor = System.Drawing.Color.Yellow;
            this.labelAcceleration.Name = "labelAcceleration";
            // 
            // trackAcceleration
            // 
            this.trackAcceleration.BackColor = System.Drawing.SystemColors.Control;
            this.trackAcceleration.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackAcceleration, "trackAcceleration");
            this.trackAcceleration.LargeChange = 10;
            this.trackAcceleration.Maximum = 99;
            this.trackAcceleration.Minimum = 1;
            this.trackAcceleration.Name = "trackAcceleration";
            this.trackAcceleration.TickFrequency = 10;
            this.trackAcceleration.Value = 99;
            this.trackAcceleration.ValueChanged += new System.EventHandler(this.trackAcceleration_ValueChanged);
            // 
            // trackStrength
            // 
            this.trackStrength.BackColor = System.Drawing.SystemColors.Control;
            this.trackStrength.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.trackStrength, "trackStrength");
            this.trackStrength.LargeChange = 10;
            this.trackStrength.Maximum = 99;
            this.trackStrength.Minimum = 1;
            this.trackStrength.Name = "trackStrength";
            this.trackStrength.TickFrequency = 10;
            this.trackStrength.Value = 99;
            this.trackStrength.ValueChanged += new System.EventHandler(this.trackStrength_ValueChanged);
            // 
            // trackReactions
            // 
            this.trackReactions.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.trackReactions, "trackReactions");
            this.trackReactions.LargeChange = 10;
            this.trackReactions.Maximum = 99;
            this.trackReactions.Minimum = 1;
            this.trackReactions.Name = "trackReactions";
            this.trackReactions.TickFrequency = 10;
            this.trackReactions.Value = 99;
            this.trackReactions.ValueChanged += new System.EventHandler(this.trackReactions_ValueChanged);
            // 
            // checkInjuryProne
            // 
            resources.ApplyResources(this.checkInjuryProne, "checkInjuryProne");
            this.checkInjuryProne.Name = "checkInjuryProne";
            this.checkInjuryProne.CheckedChanged += new System.EventHandler(this.checkInjuryProne_CheckedChanged);
            // 
            // groupGenerateAttributes
            // 
            this.groupGenerateAttributes.Controls.Add(this.buttonRandomAboveAvg);
            this.groupGenerateAttributes.Controls.Add(this.buttonRandomBelowAvg);
            this.groupGenerateAttributes.Controls.Add(this.buttonRandomSuperstar);
            this.groupGenerateAttributes.Controls.Add(this.buttonRandomVeryGood);
            this.groupGenerateAttributes.Controls.Add(this.buttonRandomGood);
            this.groupGenerateAttributes.Controls.Add(this.buttonRandomAverage);
            this.groupGenerateAttributes.Controls.Add(this.buttonRandomPoor);
            resources.ApplyResources(this.groupGenerateAttributes, "groupGenerateAttributes");
            this.groupGenerateAttributes.Name = "groupGenerateAttributes";
            this.groupGenerateAttributes.TabStop = false;
            // 
            // buttonRandomAboveAvg
            // 
            resources.ApplyResources(this.buttonRandomAboveAvg, "buttonRandomAboveAvg");
            this.buttonRandomAboveAvg.Name = "buttonRandomAboveAvg";
            this.toolTip.SetToolTip(this.buttonRandomAboveAvg, resources.GetString("buttonRandomAboveAvg.ToolTip"));
            this.buttonRandomAboveAvg.Click += new System.EventHandler(this.buttonRandomAboveAvg_Click);
            // 
            // buttonRandomBelowAvg
            // 
            resources.ApplyResources(this.buttonRandomBelowAvg, "buttonRandomBelowAvg");
            this.buttonRandomBelowAvg.Name = "buttonRandomBelowAvg";
            this.toolTip.SetToolTip(this.buttonRandomBelowAvg, resources.GetString("buttonRandomBelowAvg.ToolTip"));
            this.buttonRandomBelowAvg.Click += new System.EventHandler(this.buttonRandomBelowAvg_Click);
            // 
            // buttonRandomSuperstar
            // 
            resources.ApplyResources(this.buttonRandomSuperstar, "buttonRandomSuperstar");
            this.buttonRandomSuperstar.Name = "buttonRandomSuperstar";
            this.toolTip.SetToolTip(this.buttonRandomSuperstar, resources.GetString("buttonRandomSuperstar.ToolTip"));
            this.buttonRandomSuperstar.Click += new System.EventHandler(this.buttonRandomSuperstar_Click);
            // 
            // buttonRandomVeryGood
            // 
            resources.ApplyResources(this.buttonRandomVeryGood, "buttonRandomVeryGood");
            this.buttonRandomVeryGood.Name = "buttonRandomVeryGood";
            this.toolTip.SetToolTip(this.buttonRandomVeryGood, resources.GetString("buttonRandomVeryGood.ToolTip"));
            this.buttonRandomVeryGood.Click += new System.EventHandler(this.buttonRandomVeryGood_Click);
            // 
            // buttonRandomGood
            // 
            resources.ApplyResources(this.buttonRandomGood, "buttonRandomGood");
            this.buttonRandomGood.Name = "buttonRandomGood";
            this.toolTip.SetToolTip(this.buttonRandomGood, resources.GetString("buttonRandomGood.ToolTip"));
            this.buttonRandomGood.Click += new System.EventHandler(this.buttonRandomGood_Click);
            // 
            // buttonRandomAverage
            // 
            resources.ApplyResources(this.buttonRandomAverage, "buttonRandomAverage");
            this.buttonRandomAverage.Name = "buttonRandomAverage";
            this.toolTip.SetToolTip(this.buttonRandomAverage, resources.GetString("buttonRandomAverage.ToolTip"));
            this.buttonRandomAverage.Click += new System.EventHandler(this.buttonRandomAverage_Click);
            // 
            // buttonRandomPoor
            // 
            resources.ApplyResources(this.buttonRandomPoor, "buttonRandomPoor");
            this.buttonRandomPoor.Name = "buttonRandomPoor";
            this.toolTip.SetToolTip(this.buttonRandomPoor, resources.GetString("buttonRandomPoor.ToolTip"));
            this.buttonRandomPoor.Click += new System.EventHandler(this.buttonRandomPoor_Click);
            // 
            // PlayerForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabEditPlayer);
            this.Controls.Add(this.labelPlayerName);
            this.ForeColor = System.Drawing.SystemColors.MenuText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PlayerForm";
            this.tabEditPlayer.ResumeLayout(false);
            this.pagePlayerAppearance.ResumeLayout(false);
            this.groupPlayerUCL.ResumeLayout(false);
            this.groupPlayerIdentity.ResumeLayout(false);
            this.groupPlayerIdentity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericShoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturePlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorAcc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorAcc5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorAcc4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorAcc3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureColorAcc2)).EndInit();
            this.groupPlayFirTeam.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureNationalTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureClubTeam)).EndInit();
            this.groupAppearance.ResumeLayout(false);
            this.groupAppearance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture3DHeadModel)).EndInit();
            this.contextModelMenuStrip.ResumeLayout(false);
            this.groupGenericAppearnce.ResumeLayout(false);
            this.groupGenericAppearnce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericFaceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHairType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLowMedHairType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHairTexture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFaceTexture)).EndInit();
            this.pagePlayerAttributes.ResumeLayout(false);
            this.groupCareerDevelopment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericLearningSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRetirementAge)).EndInit();
            this.groupGoalkeperSkills.ResumeLayout(false);
            this.groupGoalkeperSkills.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackDiving)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPositioning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackReflexes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackHandling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericGoalkeeperSkills)).EndInit();
            this.groupDefensiveSkills.ResumeLayout(false);
            this.groupDefensiveSkills.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericDefensiveSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTackling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackMarking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackAggression)).EndInit();
            this.groupAttackingSkills.ResumeLayout(false);
            this.groupAttackingSkills.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericAttackingSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackFinishing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackShotPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackLongShot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackFreeKick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDribbling)).EndInit();
            this.groupMidfielderSkills.ResumeLayout(false);
            this.groupMidfielderSkills.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMidfielderSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackLongPassing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackShortPassing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBallControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackCrossing)).EndInit();
            this.groupMentalAttributes.ResumeLayout(false);
            this.groupMentalAttributes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericMentalSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackLeadership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPotential)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPlayerComposure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCelebration)).EndInit();
            this.groupPhysicalAttributes.ResumeLayout(false);
            this.groupPhysicalAttributes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericPhysicalSkills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackStamina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackSprintSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackAcceleration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackStrength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackReactions)).EndInit();
            this.groupGenerateAttributes.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
