/*
 * Builds the five-tab team editor's controls, localized layout and event wiring.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Drawing.Imaging;
using FifaLibrary;

namespace CreationMaster07
{
    public partial class TeamForm : Form
    {
        /// <summary>
        /// Layout and initialization stay suspended until the controls are configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamForm));
            this.labelTeamName = new System.Windows.Forms.Label();
            this.tabEditTeam = new System.Windows.Forms.TabControl();
            this.pageTeamGeneric = new System.Windows.Forms.TabPage();
            this.checkIsNationalTeam = new System.Windows.Forms.CheckBox();
            this.comboTeamCountry = new System.Windows.Forms.ComboBox();
            this.labelTeamCountry = new System.Windows.Forms.Label();
            this.textTeamId = new System.Windows.Forms.TextBox();
            this.labelTeamId = new System.Windows.Forms.Label();
            this.labelLeague = new System.Windows.Forms.Label();
            this.pictureLeagueLogo = new System.Windows.Forms.PictureBox();
            this.buttonRemoveGuiBanner = new System.Windows.Forms.Button();
            this.buttonRemoveGuiLogo = new System.Windows.Forms.Button();
            this.buttonLoadGuiBanner = new System.Windows.Forms.Button();
            this.labelTeamBannerGui = new System.Windows.Forms.Label();
            this.pictureTeamGuiBanner = new System.Windows.Forms.PictureBox();
            this.contextImageMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportImageAsBmp = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAsfshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importfshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonLoadGuiLogo = new System.Windows.Forms.Button();
            this.labelTeamLogoGui = new System.Windows.Forms.Label();
            this.pictureTeamGuiLogo = new System.Windows.Forms.PictureBox();
            this.pictureTeamSecColor = new System.Windows.Forms.PictureBox();
            this.pictureTeamPrimColor = new System.Windows.Forms.PictureBox();
            this.labelTeamColors = new System.Windows.Forms.Label();
            this.domainHomeCrowd = new System.Windows.Forms.DomainUpDown();
            this.labelHomeCrowd = new System.Windows.Forms.Label();
            this.labelStarsDomesticPrestige = new System.Windows.Forms.Label();
            this.imageStars = new System.Windows.Forms.ImageList(this.components);
            this.numericDomesticPrestige = new System.Windows.Forms.NumericUpDown();
            this.numericInternationalPrestige = new System.Windows.Forms.NumericUpDown();
            this.numericInitialBudget = new System.Windows.Forms.NumericUpDown();
            this.labelInitialBudget = new System.Windows.Forms.Label();
            this.comboSecondaryPlayers = new System.Windows.Forms.ComboBox();
            this.labelSignsSecondary = new System.Windows.Forms.Label();
            this.comboPrimaryPlayers = new System.Windows.Forms.ComboBox();
            this.labelSignsPrimary = new System.Windows.Forms.Label();
            this.comboYouthPlayers = new System.Windows.Forms.ComboBox();
            this.labelSignsYouth = new System.Windows.Forms.Label();
            this.labelOverall = new System.Windows.Forms.Label();
            this.trackOverall = new System.Windows.Forms.TrackBar();
            this.labelChemistry = new System.Windows.Forms.Label();
            this.trackChemistry = new System.Windows.Forms.TrackBar();
            this.comboOpponent = new System.Windows.Forms.ComboBox();
            this.labelOpponent = new System.Windows.Forms.Label();
            this.comboSpeechLanguage = new System.Windows.Forms.ComboBox();
            this.labelSpeechLanguage = new System.Windows.Forms.Label();
            this.comboTrainingStadium = new System.Windows.Forms.ComboBox();
            this.labelTrainingStadium = new System.Windows.Forms.Label();
            this.comboStadiums = new System.Windows.Forms.ComboBox();
            this.labelStadium = new System.Windows.Forms.Label();
            this.textShortTeamName = new System.Windows.Forms.TextBox();
            this.labelShortTeamName = new System.Windows.Forms.Label();
            this.textStandardTeamName = new System.Windows.Forms.TextBox();
            this.labelStandardTeamName = new System.Windows.Forms.Label();
            this.textFullTeamName = new System.Windows.Forms.TextBox();
            this.labelFullTeamName = new System.Windows.Forms.Label();
            this.textDatabaseTeamName = new System.Windows.Forms.TextBox();
            this.labelDatabaseTeamName = new System.Windows.Forms.Label();
            this.labelStarsInternationalPrestige = new System.Windows.Forms.Label();
            this.labelInternationalPrestige = new System.Windows.Forms.Label();
            this.labelDomesticPrestige = new System.Windows.Forms.Label();
            this.pageTeamRoster = new System.Windows.Forms.TabPage();
            this.groupTeamPlayers = new System.Windows.Forms.GroupBox();
            this.comboRosterNumber = new System.Windows.Forms.ComboBox();
            this.listViewTeamPlayers = new System.Windows.Forms.ListView();
            this.columnRosterNum = new System.Windows.Forms.ColumnHeader();
            this.columnRosterSurname = new System.Windows.Forms.ColumnHeader();
            this.columnRosterFirstName = new System.Windows.Forms.ColumnHeader();
            this.columnRosterYearContract = new System.Windows.Forms.ColumnHeader();
            this.columnPreferredRole = new System.Windows.Forms.ColumnHeader();
            this.columnAverageAttributes = new System.Windows.Forms.ColumnHeader();
            this.buttonRosterLetFree = new System.Windows.Forms.Button();
            this.labelRosterNumber = new System.Windows.Forms.Label();
            this.buttonTransferPlayer = new System.Windows.Forms.Button();
            this.numericRosterYear = new System.Windows.Forms.NumericUpDown();
            this.labelContractYear = new System.Windows.Forms.Label();
            this.labelRosterName = new System.Windows.Forms.Label();
            this.groupAvailablePlayers = new System.Windows.Forms.GroupBox();
            this.checkExcludeYoungPlayers = new System.Windows.Forms.CheckBox();
            this.buttonTransferFrom = new System.Windows.Forms.Button();
            this.comboPlayerFilterByTeam = new System.Windows.Forms.ComboBox();
            this.comboPlayerFilterByCountry = new System.Windows.Forms.ComboBox();
            this.labelRosterNameFrom = new System.Windows.Forms.Label();
            this.buttonCall = new System.Windows.Forms.Button();
            this.comboPlayerFilterType = new System.Windows.Forms.ComboBox();
            this.listViewPlayersAvailable = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.labelPlayerFilter = new System.Windows.Forms.Label();
            this.pageTeamFormation = new System.Windows.Forms.TabPage();
            this.panelSpecialPlayers = new System.Windows.Forms.Panel();
            this.checkUseAllPlayers = new System.Windows.Forms.CheckBox();
            this.labelRightCornerText = new System.Windows.Forms.Label();
            this.labelLeftCornertext = new System.Windows.Forms.Label();
            this.labelFreeKickText = new System.Windows.Forms.Label();
            this.labelPenaltyText = new System.Windows.Forms.Label();
            this.labelRightCorner = new System.Windows.Forms.Label();
            this.labelLeftCorner = new System.Windows.Forms.Label();
            this.labelFreeKick = new System.Windows.Forms.Label();
            this.labelPenalty = new System.Windows.Forms.Label();
            this.labelCaptain = new System.Windows.Forms.Label();
            this.labelCaptainTetx = new System.Windows.Forms.Label();
            this.comboTeamFormation = new System.Windows.Forms.ComboBox();
            this.panelFormation = new System.Windows.Forms.Panel();
            this.labelPos33N = new System.Windows.Forms.Label();
            this.labelPos33M = new System.Windows.Forms.Label();
            this.labelPos33L = new System.Windows.Forms.Label();
            this.labelPos33K = new System.Windows.Forms.Label();
            this.labelPos33J = new System.Windows.Forms.Label();
            this.labelPos33H = new System.Windows.Forms.Label();
            this.labelPos33I = new System.Windows.Forms.Label();
            this.labelPos33G = new System.Windows.Forms.Label();
            this.labelPos33F = new System.Windows.Forms.Label();
            this.labelPos33E = new System.Windows.Forms.Label();
            this.labelPos33D = new System.Windows.Forms.Label();
            this.labelPos33C = new System.Windows.Forms.Label();
            this.labelPos33A = new System.Windows.Forms.Label();
            this.labelPos33B = new System.Windows.Forms.Label();
            this.labelPos32G = new System.Windows.Forms.Label();
            this.labelPos32F = new System.Windows.Forms.Label();
            this.labelPos32E = new System.Windows.Forms.Label();
            this.labelPos32D = new System.Windows.Forms.Label();
            this.labelPos32C = new System.Windows.Forms.Label();
            this.labelPos32A = new System.Windows.Forms.Label();
            this.labelPos32B = new System.Windows.Forms.Label();
            this.labelPos29 = new System.Windows.Forms.Label();
            this.labelPos30 = new System.Windows.Forms.Label();
            this.labelPos31 = new System.Windows.Forms.Label();
            this.labelPos26 = new System.Windows.Forms.Label();
            this.labelPos27 = new System.Windows.Forms.Label();
            this.labelPos28 = new System.Windows.Forms.Label();
            this.labelPos21 = new System.Windows.Forms.Label();
            this.labelPos22 = new System.Windows.Forms.Label();
            this.labelPos23 = new System.Windows.Forms.Label();
            this.labelPos24 = new System.Windows.Forms.Label();
            this.labelPos25 = new System.Windows.Forms.Label();
            this.labelPos14 = new System.Windows.Forms.Label();
            this.labelPos15 = new System.Windows.Forms.Label();
            this.labelPos16 = new System.Windows.Forms.Label();
            this.labelPos17 = new System.Windows.Forms.Label();
            this.labelPos18 = new System.Windows.Forms.Label();
            this.labelPos20 = new System.Windows.Forms.Label();
            this.labelPos19 = new System.Windows.Forms.Label();
            this.labelPos9 = new System.Windows.Forms.Label();
            this.labelPos10 = new System.Windows.Forms.Label();
            this.labelPos11 = new System.Windows.Forms.Label();
            this.labelPos12 = new System.Windows.Forms.Label();
            this.labelPos13 = new System.Windows.Forms.Label();
            this.labelPos2 = new System.Windows.Forms.Label();
            this.labelPos3 = new System.Windows.Forms.Label();
            this.labelPos4 = new System.Windows.Forms.Label();
            this.labelPos5 = new System.Windows.Forms.Label();
            this.labelPos6 = new System.Windows.Forms.Label();
            this.labelPos8 = new System.Windows.Forms.Label();
            this.labelPos7 = new System.Windows.Forms.Label();
            this.labelPos0 = new System.Windows.Forms.Label();
            this.labelPos1 = new System.Windows.Forms.Label();
            this.listViewRoster = new System.Windows.Forms.ListView();
            this.columnSurname = new System.Windows.Forms.ColumnHeader();
            this.columnFirstName = new System.Windows.Forms.ColumnHeader();
            this.columnRole = new System.Windows.Forms.ColumnHeader();
            this.columnAverage = new System.Windows.Forms.ColumnHeader();
            this.domainDefenseTactics2 = new System.Windows.Forms.DomainUpDown();
            this.domainDefenseTactics1 = new System.Windows.Forms.DomainUpDown();
            this.labelDefenseTactics = new System.Windows.Forms.Label();
            this.domainAttackTactic2 = new System.Windows.Forms.DomainUpDown();
            this.domainAttackTactic1 = new System.Windows.Forms.DomainUpDown();
            this.labelAttackTactics = new System.Windows.Forms.Label();
            this.domainMentality = new System.Windows.Forms.DomainUpDown();
            this.labelMentality = new System.Windows.Forms.Label();
            this.domainAttack = new System.Windows.Forms.DomainUpDown();
            this.labelAttack = new System.Windows.Forms.Label();
            this.domainWithoutBall = new System.Windows.Forms.DomainUpDown();
            this.labelWithoutBall = new System.Windows.Forms.Label();
            this.labelTeamFormation = new System.Windows.Forms.Label();
            this.checkOffsideTrap = new System.Windows.Forms.CheckBox();
            this.pageTeamKits = new System.Windows.Forms.TabPage();
            this.buttonRemoveKit = new System.Windows.Forms.Button();
            this.labelCollarPicture = new System.Windows.Forms.Label();
            this.imageCollars = new System.Windows.Forms.ImageList(this.components);
            this.groupUnknownKits = new System.Windows.Forms.GroupBox();
            this.numericWrinkle = new System.Windows.Forms.NumericUpDown();
            this.numericKitFont = new System.Windows.Forms.NumericUpDown();
            this.numericJerseyType = new System.Windows.Forms.NumericUpDown();
            this.numericJerseyFontSize = new System.Windows.Forms.NumericUpDown();
            this.numericJerseyFontSize2 = new System.Windows.Forms.NumericUpDown();
            this.checkWetKit = new System.Windows.Forms.CheckBox();
            this.pictureNumberColor = new System.Windows.Forms.PictureBox();
            this.numericShortType = new System.Windows.Forms.NumericUpDown();
            this.pictureShortColors1 = new System.Windows.Forms.PictureBox();
            this.pictureShortColors2 = new System.Windows.Forms.PictureBox();
            this.pictureShortColors3 = new System.Windows.Forms.PictureBox();
            this.numericShortNumberFontSize = new System.Windows.Forms.NumericUpDown();
            this.pictureShortNumberColor = new System.Windows.Forms.PictureBox();
            this.labelWrinkle = new System.Windows.Forms.Label();
            this.labelKitFont = new System.Windows.Forms.Label();
            this.numericKitClashavrhsvV = new System.Windows.Forms.NumericUpDown();
            this.labelJerseyType = new System.Windows.Forms.Label();
            this.labelKitClashavrhsvV = new System.Windows.Forms.Label();
            this.labelJerseyFontSize = new System.Windows.Forms.Label();
            this.numericKitClashavrhsvS = new System.Windows.Forms.NumericUpDown();
            this.labelJerseyFontSize2 = new System.Windows.Forms.Label();
            this.labelKitClashavrhsvS = new System.Windows.Forms.Label();
            this.labelNumberColor = new System.Windows.Forms.Label();
            this.numericKitClashavrhsvH = new System.Windows.Forms.NumericUpDown();
            this.labelKitClashavrhsvH = new System.Windows.Forms.Label();
            this.labelShortType = new System.Windows.Forms.Label();
            this.labelShortColors = new System.Windows.Forms.Label();
            this.numericShortsNumberHotSpotId = new System.Windows.Forms.NumericUpDown();
            this.labelShortNumberFontSize = new System.Windows.Forms.Label();
            this.picturelSockColor3 = new System.Windows.Forms.PictureBox();
            this.labelShortNumberColor = new System.Windows.Forms.Label();
            this.picturelSockColor2 = new System.Windows.Forms.PictureBox();
            this.numericShortNumberX = new System.Windows.Forms.NumericUpDown();
            this.picturelSockColor1 = new System.Windows.Forms.PictureBox();
            this.labelShortNumberX = new System.Windows.Forms.Label();
            this.labelSockColors = new System.Windows.Forms.Label();
            this.numericSockType = new System.Windows.Forms.NumericUpDown();
            this.numericShortNumberY = new System.Windows.Forms.NumericUpDown();
            this.labelSockType = new System.Windows.Forms.Label();
            this.labelShortNumberY = new System.Windows.Forms.Label();
            this.labelShortsNumberHotSpotId = new System.Windows.Forms.Label();
            this.buttonRemoveMiniKit = new System.Windows.Forms.Button();
            this.buttonLoadCaptainSleeve = new System.Windows.Forms.Button();
            this.pictureCaptainSleeve = new System.Windows.Forms.PictureBox();
            this.labelCaptainSleeve = new System.Windows.Forms.Label();
            this.labelKitTexture2g = new System.Windows.Forms.Label();
            this.buttonLoadMiniKit = new System.Windows.Forms.Button();
            this.buttonLoadKit = new System.Windows.Forms.Button();
            this.checkNumberBack = new System.Windows.Forms.CheckBox();
            this.domainShortNumberPlacement = new System.Windows.Forms.DomainUpDown();
            this.numericShortsNumberColorId = new System.Windows.Forms.NumericUpDown();
            this.buttonLoadShortsNumberColorId = new System.Windows.Forms.Button();
            this.buttonLoadJerseyNumberColorId = new System.Windows.Forms.Button();
            this.numericJerseyNumberColorId = new System.Windows.Forms.NumericUpDown();
            this.pictureShortsNumberColorId = new System.Windows.Forms.PictureBox();
            this.pictureJerseyNumberColorId = new System.Windows.Forms.PictureBox();
            this.pictureJerseyColor3 = new System.Windows.Forms.PictureBox();
            this.pictureJerseyColor2 = new System.Windows.Forms.PictureBox();
            this.pictureJerseyColor1 = new System.Windows.Forms.PictureBox();
            this.labelJerseyColors = new System.Windows.Forms.Label();
            this.pictureNameColor = new System.Windows.Forms.PictureBox();
            this.labelNameColor = new System.Windows.Forms.Label();
            this.domainNamePlacement = new System.Windows.Forms.DomainUpDown();
            this.labelNamePlacement = new System.Windows.Forms.Label();
            this.numericCollar = new System.Windows.Forms.NumericUpDown();
            this.labelCollar = new System.Windows.Forms.Label();
            this.groupKits = new System.Windows.Forms.GroupBox();
            this.checkUclThirdKit = new System.Windows.Forms.CheckBox();
            this.checkTrainingKit = new System.Windows.Forms.CheckBox();
            this.checkUclGoalieKit = new System.Windows.Forms.CheckBox();
            this.checkThirdKit = new System.Windows.Forms.CheckBox();
            this.checkUclAwayKit = new System.Windows.Forms.CheckBox();
            this.checkGkKit = new System.Windows.Forms.CheckBox();
            this.radioUclThirdKit = new System.Windows.Forms.RadioButton();
            this.checkAwayKit = new System.Windows.Forms.CheckBox();
            this.radioUclGoalieKit = new System.Windows.Forms.RadioButton();
            this.checkHomeKit = new System.Windows.Forms.CheckBox();
            this.radioUclAwayKit = new System.Windows.Forms.RadioButton();
            this.radioTrainingKit = new System.Windows.Forms.RadioButton();
            this.checkUclHomeKit = new System.Windows.Forms.CheckBox();
            this.radioThirdKit = new System.Windows.Forms.RadioButton();
            this.radioUclHomeKit = new System.Windows.Forms.RadioButton();
            this.radioGoalkeeperKit = new System.Windows.Forms.RadioButton();
            this.radioAwayKit = new System.Windows.Forms.RadioButton();
            this.radioHomeKit = new System.Windows.Forms.RadioButton();
            this.labelUclKits = new System.Windows.Forms.Label();
            this.pictureKit = new System.Windows.Forms.PictureBox();
            this.contextKitMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportfshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importfshToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.convertFshFromFIFA06 = new System.Windows.Forms.ToolStripMenuItem();
            this.convertBitmapFromFIFA06 = new System.Windows.Forms.ToolStripMenuItem();
            this.labelShortNumberPlacement = new System.Windows.Forms.Label();
            this.pictureMiniKit = new System.Windows.Forms.PictureBox();
            this.labelJerseyNumberColorId = new System.Windows.Forms.Label();
            this.labelShortsNumberColorId = new System.Windows.Forms.Label();
            this.checkNumberFront = new System.Windows.Forms.CheckBox();
            this.pageTeamAssets = new System.Windows.Forms.TabPage();
            this.groupBallIcon = new System.Windows.Forms.GroupBox();
            this.buttonRemoveBallIcon = new System.Windows.Forms.Button();
            this.textBallName = new System.Windows.Forms.TextBox();
            this.pictureBallIcon = new System.Windows.Forms.PictureBox();
            this.buttonLoadBallIcon = new System.Windows.Forms.Button();
            this.buttonLoadBallFarModel = new System.Windows.Forms.Button();
            this.buttonLoadBallNearModel = new System.Windows.Forms.Button();
            this.pictureBallNearModel = new System.Windows.Forms.PictureBox();
            this.contextModelMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportAsoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBallFarModel = new System.Windows.Forms.PictureBox();
            this.labelBallModelFar = new System.Windows.Forms.Label();
            this.labelBallModelNear = new System.Windows.Forms.Label();
            this.labelIngameTeamLogo = new System.Windows.Forms.Label();
            this.buttonLoadTeamLogo = new System.Windows.Forms.Button();
            this.pictureTeamLogo = new System.Windows.Forms.PictureBox();
            this.buttonSaveFlags = new System.Windows.Forms.Button();
            this.buttonSaveAdBoards = new System.Windows.Forms.Button();
            this.labelFlag2g6 = new System.Windows.Forms.Label();
            this.buttonLoadFlag6 = new System.Windows.Forms.Button();
            this.labelFlag2g5 = new System.Windows.Forms.Label();
            this.buttonLoadFlag5 = new System.Windows.Forms.Button();
            this.labelFlag2g4 = new System.Windows.Forms.Label();
            this.buttonLoadFlag4 = new System.Windows.Forms.Button();
            this.labelFlag2g3 = new System.Windows.Forms.Label();
            this.buttonLoadFlag3 = new System.Windows.Forms.Button();
            this.labelFlag2g2 = new System.Windows.Forms.Label();
            this.buttonLoadFlag2 = new System.Windows.Forms.Button();
            this.labelFlag2g1 = new System.Windows.Forms.Label();
            this.buttonLoadFlag1 = new System.Windows.Forms.Button();
            this.pictureFlag6 = new System.Windows.Forms.PictureBox();
            this.pictureFlag5 = new System.Windows.Forms.PictureBox();
            this.pictureFlag4 = new System.Windows.Forms.PictureBox();
            this.pictureFlag3 = new System.Windows.Forms.PictureBox();
            this.pictureFlag2 = new System.Windows.Forms.PictureBox();
            this.pictureFlag1 = new System.Windows.Forms.PictureBox();
            this.checkGenericBanner = new System.Windows.Forms.CheckBox();
            this.labelAdBoards2g2 = new System.Windows.Forms.Label();
            this.labelAdBoards2g3 = new System.Windows.Forms.Label();
            this.buttonLoadAdBoards1 = new System.Windows.Forms.Button();
            this.buttonLoadAdBoards2 = new System.Windows.Forms.Button();
            this.buttonLoadAdBoards3 = new System.Windows.Forms.Button();
            this.numericAdBoards = new System.Windows.Forms.NumericUpDown();
            this.labelAdBoards2g1 = new System.Windows.Forms.Label();
            this.pictureAdBoard3 = new System.Windows.Forms.PictureBox();
            this.pictureAdBoard2 = new System.Windows.Forms.PictureBox();
            this.pictureAdBoard1 = new System.Windows.Forms.PictureBox();
            this.labelAdBoards = new System.Windows.Forms.Label();
            this.buttonLoadBall = new System.Windows.Forms.Button();
            this.labelBall2g = new System.Windows.Forms.Label();
            this.numericBall = new System.Windows.Forms.NumericUpDown();
            this.pictureBallTexture = new System.Windows.Forms.PictureBox();
            this.labelBall = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabEditTeam.SuspendLayout();
            this.pageTeamGeneric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLeagueLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeamGuiBanner)).BeginInit();
            this.contextImageMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeamGuiLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeamSecColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeamPrimColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDomesticPrestige)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInternationalPrestige)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInitialBudget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackOverall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackChemistry)).BeginInit();
            this.pageTeamRoster.SuspendLayout();
            this.groupTeamPlayers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRosterYear)).BeginInit();
            this.groupAvailablePlayers.SuspendLayout();
            this.pageTeamFormation.SuspendLayout();
            this.panelSpecialPlayers.SuspendLayout();
            this.panelFormation.SuspendLayout();
            this.pageTeamKits.SuspendLayout();
            this.groupUnknownKits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericWrinkle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKitFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerseyType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerseyFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerseyFontSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNumberColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortColors1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortColors2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortColors3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortNumberFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortNumberColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKitClashavrhsvV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKitClashavrhsvS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKitClashavrhsvH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortsNumberHotSpotId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturelSockColor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturelSockColor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortNumberX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturelSockColor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSockType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortNumberY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCaptainSleeve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortsNumberColorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerseyNumberColorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortsNumberColorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyNumberColorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNameColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCollar)).BeginInit();
            this.groupKits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKit)).BeginInit();
            this.contextKitMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMiniKit)).BeginInit();
            this.pageTeamAssets.SuspendLayout();
            this.groupBallIcon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBallIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBallNearModel)).BeginInit();
            this.contextModelMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBallFarModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeamLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAdBoards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdBoard3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdBoard2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdBoard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBallTexture)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTeamName
            // 
            this.labelTeamName.BackColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.labelTeamName, "labelTeamName");
            this.labelTeamName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelTeamName.Name = "labelTeamName";
            // 
            // tabEditTeam
            // 
            this.tabEditTeam.Controls.Add(this.pageTeamGeneric);
            this.tabEditTeam.Controls.Add(this.pageTeamRoster);
            this.tabEditTeam.Controls.Add(this.pageTeamFormation);
            this.tabEditTeam.Controls.Add(this.pageTeamKits);
            this.tabEditTeam.Controls.Add(this.pageTeamAssets);
            resources.ApplyResources(this.tabEditTeam, "tabEditTeam");
            this.tabEditTeam.Name = "tabEditTeam";
            this.tabEditTeam.SelectedIndex = 0;
            this.tabEditTeam.SelectedIndexChanged += new System.EventHandler(tabEditTeam_SelectedIndexChanged);
            // 
            // pageTeamGeneric
            // 
            resources.ApplyResources(this.pageTeamGeneric, "pageTeamGeneric");
            this.pageTeamGeneric.BackColor = System.Drawing.SystemColors.Control;
            this.pageTeamGeneric.Controls.Add(this.checkIsNationalTeam);
            this.pageTeamGeneric.Controls.Add(this.comboTeamCountry);
            this.pageTeamGeneric.Controls.Add(this.labelTeamCountry);
            this.pageTeamGeneric.Controls.Add(this.textTeamId);
            this.pageTeamGeneric.Controls.Add(this.labelTeamId);
            this.pageTeamGeneric.Controls.Add(this.labelLeague);
            this.pageTeamGeneric.Controls.Add(this.pictureLeagueLogo);
            this.pageTeamGeneric.Controls.Add(this.buttonRemoveGuiBanner);
            this.pageTeamGeneric.Controls.Add(this.buttonRemoveGuiLogo);
            this.pageTeamGeneric.Controls.Add(this.buttonLoadGuiBanner);
            this.pageTeamGeneric.Controls.Add(this.labelTeamBannerGui);
            this.pageTeamGeneric.Controls.Add(this.pictureTeamGuiBanner);
            this.pageTeamGeneric.Controls.Add(this.buttonLoadGuiLogo);
            this.pageTeamGeneric.Controls.Add(this.labelTeamLogoGui);
            this.pageTeamGeneric.Controls.Add(this.pictureTeamGuiLogo);
            this.pageTeamGeneric.Controls.Add(this.pictureTeamSecColor);
            this.pageTeamGeneric.Controls.Add(this.pictureTeamPrimColor);
            this.pageTeamGeneric.Controls.Add(this.labelTeamColors);
            this.pageTeamGeneric.Controls.Add(this.domainHomeCrowd);
            this.pageTeamGeneric.Controls.Add(this.labelHomeCrowd);
            this.pageTeamGeneric.Controls.Add(this.labelStarsDomesticPrestige);
            this.pageTeamGeneric.Controls.Add(this.numericDomesticPrestige);
            this.pageTeamGeneric.Controls.Add(this.numericInternationalPrestige);
            this.pageTeamGeneric.Controls.Add(this.numericInitialBudget);
            this.pageTeamGeneric.Controls.Add(this.labelInitialBudget);
            this.pageTeamGeneric.Controls.Add(this.comboSecondaryPlayers);
            this.pageTeamGeneric.Controls.Add(this.labelSignsSecondary);
            this.pageTeamGeneric.Controls.Add(this.comboPrimaryPlayers);
            this.pageTeamGeneric.Controls.Add(this.labelSignsPrimary);
            this.pageTeamGeneric.Controls.Add(this.comboYouthPlayers);
            this.pageTeamGeneric.Controls.Add(this.labelSignsYouth);
            this.pageTeamGeneric.Controls.Add(this.labelOverall);
            this.pageTeamGeneric.Controls.Add(this.trackOverall);
            this.pageTeamGeneric.Controls.Add(this.labelChemistry);
            this.pageTeamGeneric.Controls.Add(this.trackChemistry);
            this.pageTeamGeneric.Controls.Add(this.comboOpponent);
            this.pageTeamGeneric.Controls.Add(this.labelOpponent);
            this.pageTeamGeneric.Controls.Add(this.comboSpeechLanguage);
            this.pageTeamGeneric.Controls.Add(this.labelSpeechLanguage);
            this.pageTeamGeneric.Controls.Add(this.comboTrainingStadium);
            this.pageTeamGeneric.Controls.Add(this.labelTrainingStadium);
            this.pageTeamGeneric.Controls.Add(this.comboStadiums);
            this.pageTeamGeneric.Controls.Add(this.labelStadium);
            this.pageTeamGeneric.Controls.Add(this.textShortTeamName);
            this.pageTeamGeneric.Controls.Add(this.labelShortTeamName);
            this.pageTeamGeneric.Controls.Add(this.textStandardTeamName);
            this.pageTeamGeneric.Controls.Add(this.labelStandardTeamName);
            this.pageTeamGeneric.Controls.Add(this.textFullTeamName);
            this.pageTeamGeneric.Controls.Add(this.labelFullTeamName);
            this.pageTeamGeneric.Controls.Add(this.textDatabaseTeamName);
            this.pageTeamGeneric.Controls.Add(this.labelDatabaseTeamName);
            this.pageTeamGeneric.Controls.Add(this.labelStarsInternationalPrestige);
            this.pageTeamGeneric.Controls.Add(this.labelInternationalPrestige);
            this.pageTeamGeneric.Controls.Add(this.labelDomesticPrestige);
            this.pageTeamGeneric.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pageTeamGeneric.Name = "pageTeamGeneric";
            // 
            // checkIsNationalTeam
            // 
            resources.ApplyResources(this.checkIsNationalTeam, "checkIsNationalTeam");
            this.checkIsNationalTeam.Name = "checkIsNationalTeam";
            this.checkIsNationalTeam.UseVisualStyleBackColor = true;
            this.checkIsNationalTeam.CheckedChanged += new System.EventHandler(this.checkIsNationalTeam_CheckedChanged);
            // 
            // comboTeamCountry
            // 
            resources.ApplyResources(this.comboTeamCountry, "comboTeamCountry");
            this.comboTeamCountry.Name = "comboTeamCountry";
            this.comboTeamCountry.Sorted = true;
            this.comboTeamCountry.SelectedIndexChanged += new System.EventHandler(this.comboTeamCountry_SelectedIndexChanged);
            // 
            // labelTeamCountry
            // 
            this.labelTeamCountry.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelTeamCountry, "labelTeamCountry");
            this.labelTeamCountry.Name = "labelTeamCountry";
            this.toolTip.SetToolTip(this.labelTeamCountry, resources.GetString("labelTeamCountry.ToolTip"));
            // 
            // textTeamId
            // 
            resources.ApplyResources(this.textTeamId, "textTeamId");
            this.textTeamId.Name = "textTeamId";
            this.textTeamId.ReadOnly = true;
            // 
            // labelTeamId
            // 
            this.labelTeamId.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelTeamId, "labelTeamId");
            this.labelTeamId.Name = "labelTeamId";
            // 
            // labelLeague
            // 
            this.labelLeague.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelLeague.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelLeague, "labelLeague");
            this.labelLeague.Name = "labelLeague";
            // 
            // pictureLeagueLogo
            // 
            this.pictureLeagueLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureLeagueLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pictureLeagueLogo, "pictureLeagueLogo");
            this.pictureLeagueLogo.Name = "pictureLeagueLogo";
            this.pictureLeagueLogo.TabStop = false;
            this.toolTip.SetToolTip(this.pictureLeagueLogo, resources.GetString("pictureLeagueLogo.ToolTip"));
            this.pictureLeagueLogo.DoubleClick += new System.EventHandler(pictureLeagueLogo_DoubleClick);
            // 
            // buttonRemoveGuiBanner
            // 
            resources.ApplyResources(this.buttonRemoveGuiBanner, "buttonRemoveGuiBanner");
            this.buttonRemoveGuiBanner.Name = "buttonRemoveGuiBanner";
            this.buttonRemoveGuiBanner.UseVisualStyleBackColor = true;
            this.buttonRemoveGuiBanner.Click += new System.EventHandler(this.buttonRemoveGuiBanner_Click);
            // 
            // buttonRemoveGuiLogo
            // 
            resources.ApplyResources(this.buttonRemoveGuiLogo, "buttonRemoveGuiLogo");
            this.buttonRemoveGuiLogo.Name = "buttonRemoveGuiLogo";
            this.buttonRemoveGuiLogo.UseVisualStyleBackColor = true;
            this.buttonRemoveGuiLogo.Click += new System.EventHandler(this.buttonRemoveGuiLogo_Click);
            // 
            // buttonLoadGuiBanner
            // 
            resources.ApplyResources(this.buttonLoadGuiBanner, "buttonLoadGuiBanner");
            this.buttonLoadGuiBanner.Name = "buttonLoadGuiBanner";
            this.buttonLoadGuiBanner.UseVisualStyleBackColor = true;
            this.buttonLoadGuiBanner.Click += new System.EventHandler(this.buttonLoadGuiBanner_Click);
            // 
            // labelTeamBannerGui
            // 
            this.labelTeamBannerGui.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelTeamBannerGui.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelTeamBannerGui, "labelTeamBannerGui");
            this.labelTeamBannerGui.Name = "labelTeamBannerGui";
            // 
            // pictureTeamGuiBanner
            // 
            this.pictureTeamGuiBanner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureTeamGuiBanner.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureTeamGuiBanner, "pictureTeamGuiBanner");
            this.pictureTeamGuiBanner.Name = "pictureTeamGuiBanner";
            this.pictureTeamGuiBanner.TabStop = false;
            // 
            // contextImageMenuStrip
            // 
            this.contextImageMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportImageAsBmp,
            this.exportAsfshToolStripMenuItem,
            this.importfshToolStripMenuItem});
            this.contextImageMenuStrip.Name = "contextImageMenuStrip";
            resources.ApplyResources(this.contextImageMenuStrip, "contextImageMenuStrip");
            // 
            // exportImageAsBmp
            // 
            this.exportImageAsBmp.Name = "exportImageAsBmp";
            resources.ApplyResources(this.exportImageAsBmp, "exportImageAsBmp");
            this.exportImageAsBmp.Click += new System.EventHandler(this.exportImageAsBmp_Click);
            // 
            // exportAsfshToolStripMenuItem
            // 
            this.exportAsfshToolStripMenuItem.Name = "exportAsfshToolStripMenuItem";
            resources.ApplyResources(this.exportAsfshToolStripMenuItem, "exportAsfshToolStripMenuItem");
            this.exportAsfshToolStripMenuItem.Click += new System.EventHandler(this.exportAsfshToolStripMenuItem_Click);
            // 
            // importfshToolStripMenuItem
            // 
            this.importfshToolStripMenuItem.Name = "importfshToolStripMenuItem";
            resources.ApplyResources(this.importfshToolStripMenuItem, "importfshToolStripMenuItem");
            this.importfshToolStripMenuItem.Click += new System.EventHandler(importfshToolStripMenuItem_Click);
            // 
            // buttonLoadGuiLogo
            // 
            resources.ApplyResources(this.buttonLoadGuiLogo, "buttonLoadGuiLogo");
            this.buttonLoadGuiLogo.Name = "buttonLoadGuiLogo";
            this.buttonLoadGuiLogo.UseVisualStyleBackColor = true;
            this.buttonLoadGuiLogo.Click += new System.EventHandler(this.buttonLoadGuiLogo_Click);
            // 
            // labelTeamLogoGui
            // 
            this.labelTeamLogoGui.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelTeamLogoGui.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelTeamLogoGui, "labelTeamLogoGui");
            this.labelTeamLogoGui.Name = "labelTeamLogoGui";
            // 
            // pictureTeamGuiLogo
            // 
            this.pictureTeamGuiLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureTeamGuiLogo.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureTeamGuiLogo, "pictureTeamGuiLogo");
            this.pictureTeamGuiLogo.Name = "pictureTeamGuiLogo";
            this.pictureTeamGuiLogo.TabStop = false;
            this.toolTip.SetToolTip(this.pictureTeamGuiLogo, resources.GetString("pictureTeamGuiLogo.ToolTip"));
            // 
            // pictureTeamSecColor
            // 
            this.pictureTeamSecColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureTeamSecColor, "pictureTeamSecColor");
            this.pictureTeamSecColor.Name = "pictureTeamSecColor";
            this.pictureTeamSecColor.TabStop = false;
            this.pictureTeamSecColor.Click += new System.EventHandler(this.pictureTeamSecColor_Click);
            // 
            // pictureTeamPrimColor
            // 
            this.pictureTeamPrimColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureTeamPrimColor, "pictureTeamPrimColor");
            this.pictureTeamPrimColor.Name = "pictureTeamPrimColor";
            this.pictureTeamPrimColor.TabStop = false;
            this.pictureTeamPrimColor.Click += new System.EventHandler(this.pictureTeamPrimColor_Click);
            // 
            // labelTeamColors
            // 
            this.labelTeamColors.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelTeamColors, "labelTeamColors");
            this.labelTeamColors.Name = "labelTeamColors";
            // 
            // domainHomeCrowd
            // 
            this.domainHomeCrowd.Items.Add(resources.GetString("domainHomeCrowd.Items"));
            this.domainHomeCrowd.Items.Add(resources.GetString("domainHomeCrowd.Items1"));
            this.domainHomeCrowd.Items.Add(resources.GetString("domainHomeCrowd.Items2"));
            this.domainHomeCrowd.Items.Add(resources.GetString("domainHomeCrowd.Items3"));
            resources.ApplyResources(this.domainHomeCrowd, "domainHomeCrowd");
            this.domainHomeCrowd.Name = "domainHomeCrowd";
            this.domainHomeCrowd.SelectedItemChanged += new System.EventHandler(domainHomeCrowd_SelectedItemChanged);
            // 
            // labelHomeCrowd
            // 
            this.labelHomeCrowd.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelHomeCrowd, "labelHomeCrowd");
            this.labelHomeCrowd.Name = "labelHomeCrowd";
            // 
            // labelStarsDomesticPrestige
            // 
            this.labelStarsDomesticPrestige.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelStarsDomesticPrestige, "labelStarsDomesticPrestige");
            this.labelStarsDomesticPrestige.ImageList = this.imageStars;
            this.labelStarsDomesticPrestige.Name = "labelStarsDomesticPrestige";
            // 
            // imageStars
            // 
            this.imageStars.Images.AddStrip((System.Drawing.Image)(resources.GetObject("imageStars.Strip")));
            this.imageStars.TransparentColor = System.Drawing.Color.Transparent;
            this.imageStars.Images.SetKeyName(0, "");
            this.imageStars.Images.SetKeyName(1, "");
            this.imageStars.Images.SetKeyName(2, "");
            this.imageStars.Images.SetKeyName(3, "");
            this.imageStars.Images.SetKeyName(4, "");
            this.imageStars.Images.SetKeyName(5, "");
            this.imageStars.Images.SetKeyName(6, "");
            this.imageStars.Images.SetKeyName(7, "");
            this.imageStars.Images.SetKeyName(8, "");
            this.imageStars.Images.SetKeyName(9, "");
            // 
            // numericDomesticPrestige
            // 
            resources.ApplyResources(this.numericDomesticPrestige, "numericDomesticPrestige");
            this.numericDomesticPrestige.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericDomesticPrestige.Name = "numericDomesticPrestige";
            this.numericDomesticPrestige.ValueChanged += new System.EventHandler(this.numericDomesticPrestige_ValueChanged);
            // 
            // numericInternationalPrestige
            // 
            resources.ApplyResources(this.numericInternationalPrestige, "numericInternationalPrestige");
            this.numericInternationalPrestige.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericInternationalPrestige.Name = "numericInternationalPrestige";
            this.numericInternationalPrestige.ValueChanged += new System.EventHandler(this.numericInternationalPrestige_ValueChanged);
            // 
            // numericInitialBudget
            // 
            this.numericInitialBudget.Increment = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            resources.ApplyResources(this.numericInitialBudget, "numericInitialBudget");
            this.numericInitialBudget.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericInitialBudget.Name = "numericInitialBudget";
            this.numericInitialBudget.Value = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numericInitialBudget.ValueChanged += new System.EventHandler(this.numericInitialBudget_ValueChanged);
            // 
            // labelInitialBudget
            // 
            this.labelInitialBudget.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelInitialBudget, "labelInitialBudget");
            this.labelInitialBudget.Name = "labelInitialBudget";
            // 
            // comboSecondaryPlayers
            // 
            resources.ApplyResources(this.comboSecondaryPlayers, "comboSecondaryPlayers");
            this.comboSecondaryPlayers.Name = "comboSecondaryPlayers";
            this.comboSecondaryPlayers.Sorted = true;
            this.comboSecondaryPlayers.SelectedIndexChanged += new System.EventHandler(comboSecondaryPlayers_SelectedIndexChanged);
            // 
            // labelSignsSecondary
            // 
            this.labelSignsSecondary.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelSignsSecondary, "labelSignsSecondary");
            this.labelSignsSecondary.Name = "labelSignsSecondary";
            this.toolTip.SetToolTip(this.labelSignsSecondary, resources.GetString("labelSignsSecondary.ToolTip"));
            // 
            // comboPrimaryPlayers
            // 
            resources.ApplyResources(this.comboPrimaryPlayers, "comboPrimaryPlayers");
            this.comboPrimaryPlayers.Name = "comboPrimaryPlayers";
            this.comboPrimaryPlayers.Sorted = true;
            this.comboPrimaryPlayers.SelectedIndexChanged += new System.EventHandler(comboPrimaryPlayers_SelectedIndexChanged);
            // 
            // labelSignsPrimary
            // 
            this.labelSignsPrimary.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelSignsPrimary, "labelSignsPrimary");
            this.labelSignsPrimary.Name = "labelSignsPrimary";
            this.toolTip.SetToolTip(this.labelSignsPrimary, resources.GetString("labelSignsPrimary.ToolTip"));
            // 
            // comboYouthPlayers
            // 
            resources.ApplyResources(this.comboYouthPlayers, "comboYouthPlayers");
            this.comboYouthPlayers.Name = "comboYouthPlayers";
            this.comboYouthPlayers.Sorted = true;
            this.comboYouthPlayers.SelectedIndexChanged += new System.EventHandler(comboYouthPlayers_SelectedIndexChanged);
            // 
            // labelSignsYouth
            // 
            this.labelSignsYouth.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelSignsYouth, "labelSignsYouth");
            this.labelSignsYouth.Name = "labelSignsYouth";
            this.toolTip.SetToolTip(this.labelSignsYouth, resources.GetString("labelSignsYouth.ToolTip"));
            // 
            // labelOverall
            // 
            this.labelOverall.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelOverall, "labelOverall");
            this.labelOverall.ForeColor = System.Drawing.Color.Yellow;
            this.labelOverall.Name = "labelOverall";
            // 
            // trackOverall
            // 
            this.trackOverall.BackColor = System.Drawing.SystemColors.Control;
            this.trackOverall.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.trackOverall, "trackOverall");
            this.trackOverall.LargeChange = 10;
            this.trackOverall.Maximum = 99;
            this.trackOverall.Minimum = 1;
            this.trackOverall.Name = "trackOverall";
            this.trackOverall.TickFrequency = 10;
            this.trackOverall.Value = 99;
            this.trackOverall.ValueChanged += new System.EventHandler(this.trackOverall_ValueChanged);
            // 
            // labelChemistry
            // 
            this.labelChemistry.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelChemistry, "labelChemistry");
            this.labelChemistry.ForeColor = System.Drawing.Color.Yellow;
            this.labelChemistry.Name = "labelChemistry";
            // 
            // trackChemistry
            // 
            this.trackChemistry.BackColor = System.Drawing.SystemColors.Control;
            this.trackChemistry.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.trackChemistry, "trackChemistry");
            this.trackChemistry.LargeChange = 10;
            this.trackChemistry.Maximum = 99;
            this.trackChemistry.Minimum = 1;
            this.trackChemistry.Name = "trackChemistry";
            this.trackChemistry.TickFrequency = 10;
            this.trackChemistry.Value = 99;
            this.trackChemistry.ValueChanged += new System.EventHandler(this.trackChemistry_ValueChanged);
            // 
            // comboOpponent
            // 
            resources.ApplyResources(this.comboOpponent, "comboOpponent");
            this.comboOpponent.Name = "comboOpponent";
            this.comboOpponent.Sorted = true;
            this.comboOpponent.SelectedIndexChanged += new System.EventHandler(comboOpponent_SelectedIndexChanged);
            // 
            // labelOpponent
            // 
            this.labelOpponent.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelOpponent, "labelOpponent");
            this.labelOpponent.Name = "labelOpponent";
            // 
            // comboSpeechLanguage
            // 
            this.comboSpeechLanguage.Items.AddRange(new object[] {
            resources.GetString("comboSpeechLanguage.Items"),
            resources.GetString("comboSpeechLanguage.Items1"),
            resources.GetString("comboSpeechLanguage.Items2"),
            resources.GetString("comboSpeechLanguage.Items3"),
            resources.GetString("comboSpeechLanguage.Items4"),
            resources.GetString("comboSpeechLanguage.Items5"),
            resources.GetString("comboSpeechLanguage.Items6"),
            resources.GetString("comboSpeechLanguage.Items7"),
            resources.GetString("comboSpeechLanguage.Items8"),
            resources.GetString("comboSpeechLanguage.Items9"),
            resources.GetString("comboSpeechLanguage.Items10"),
            resources.GetString("comboSpeechLanguage.Items11"),
            resources.GetString("comboSpeechLanguage.Items12"),
            resources.GetString("comboSpeechLanguage.Items13")});
            resources.ApplyResources(this.comboSpeechLanguage, "comboSpeechLanguage");
            this.comboSpeechLanguage.Name = "comboSpeechLanguage";
            this.comboSpeechLanguage.SelectedIndexChanged += new System.EventHandler(this.comboSpeechLanguage_SelectedIndexChanged);
            // 
            // labelSpeechLanguage
            // 
            this.labelSpeechLanguage.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelSpeechLanguage, "labelSpeechLanguage");
            this.labelSpeechLanguage.Name = "labelSpeechLanguage";
            this.toolTip.SetToolTip(this.labelSpeechLanguage, resources.GetString("labelSpeechLanguage.ToolTip"));
            // 
            // comboTrainingStadium
            // 
            resources.ApplyResources(this.comboTrainingStadium, "comboTrainingStadium");
            this.comboTrainingStadium.Name = "comboTrainingStadium";
            this.comboTrainingStadium.SelectedIndexChanged += new System.EventHandler(this.comboTrainingStadium_SelectedIndexChanged);
            // 
            // labelTrainingStadium
            // 
            this.labelTrainingStadium.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelTrainingStadium.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.labelTrainingStadium, "labelTrainingStadium");
            this.labelTrainingStadium.Name = "labelTrainingStadium";
            this.labelTrainingStadium.DoubleClick += new System.EventHandler(this.labelTrainingStadium_DoubleClick);
            // 
            // comboStadiums
            // 
            resources.ApplyResources(this.comboStadiums, "comboStadiums");
            this.comboStadiums.Name = "comboStadiums";
            this.comboStadiums.SelectedIndexChanged += new System.EventHandler(this.comboStadiums_SelectedIndexChanged);
            // 
            // labelStadium
            // 
            this.labelStadium.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelStadium.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.labelStadium, "labelStadium");
            this.labelStadium.Name = "labelStadium";
            this.labelStadium.DoubleClick += new System.EventHandler(this.labelStadium_DoubleClick);
            // 
            // textShortTeamName
            // 
            resources.ApplyResources(this.textShortTeamName, "textShortTeamName");
            this.textShortTeamName.Name = "textShortTeamName";
            this.textShortTeamName.TextChanged += new System.EventHandler(this.textShortTeamName_TextChanged);
            // 
            // labelShortTeamName
            // 
            this.labelShortTeamName.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelShortTeamName, "labelShortTeamName");
            this.labelShortTeamName.Name = "labelShortTeamName";
            this.toolTip.SetToolTip(this.labelShortTeamName, resources.GetString("labelShortTeamName.ToolTip"));
            // 
            // textStandardTeamName
            // 
            resources.ApplyResources(this.textStandardTeamName, "textStandardTeamName");
            this.textStandardTeamName.Name = "textStandardTeamName";
            this.textStandardTeamName.TextChanged += new System.EventHandler(this.textStandardTeamName_TextChanged);
            // 
            // labelStandardTeamName
            // 
            this.labelStandardTeamName.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelStandardTeamName, "labelStandardTeamName");
            this.labelStandardTeamName.Name = "labelStandardTeamName";
            this.toolTip.SetToolTip(this.labelStandardTeamName, resources.GetString("labelStandardTeamName.ToolTip"));
            // 
            // textFullTeamName
            // 
            resources.ApplyResources(this.textFullTeamName, "textFullTeamName");
            this.textFullTeamName.Name = "textFullTeamName";
            this.textFullTeamName.TextChanged += new System.EventHandler(this.textFullName_TextChanged);
            // 
            // labelFullTeamName
            // 
            this.labelFullTeamName.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelFullTeamName, "labelFullTeamName");
            this.labelFullTeamName.Name = "labelFullTeamName";
            this.toolTip.SetToolTip(this.labelFullTeamName, resources.GetString("labelFullTeamName.ToolTip"));
            // 
            // textDatabaseTeamName
            // 
            resources.ApplyResources(this.textDatabaseTeamName, "textDatabaseTeamName");
            this.textDatabaseTeamName.Name = "textDatabaseTeamName";
            this.textDatabaseTeamName.TextChanged += new System.EventHandler(this.textDatabaseTeamName_TextChanged);
            // 
            // labelDatabaseTeamName
            // 
            this.labelDatabaseTeamName.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelDatabaseTeamName, "labelDatabaseTeamName");
            this.labelDatabaseTeamName.Name = "labelDatabaseTeamName";
            this.toolTip.SetToolTip(this.labelDatabaseTeamName, resources.GetString("labelDatabaseTeamName.ToolTip"));
            // 
            // labelStarsInternationalPrestige
            // 
            this.labelStarsInternationalPrestige.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelStarsInternationalPrestige, "labelStarsInternationalPrestige");
            this.labelStarsInternationalPrestige.ImageList = this.imageStars;
            this.labelStarsInternationalPrestige.Name = "labelStarsInternationalPrestige";
            // 
            // labelInternationalPrestige
            // 
            this.labelInternationalPrestige.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelInternationalPrestige, "labelInternationalPrestige");
            this.labelInternationalPrestige.Name = "labelInternationalPrestige";
            // 
            // labelDomesticPrestige
            // 
            this.labelDomesticPrestige.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelDomesticPrestige, "labelDomesticPrestige");
            this.labelDomesticPrestige.Name = "labelDomesticPrestige";
            // 
            // pageTeamRoster
            // 
            resources.ApplyResources(this.pageTeamRoster, "pageTeamRoster");
            this.pageTeamRoster.BackColor = System.Drawing.SystemColors.Control;
            this.pageTeamRoster.Controls.Add(this.groupTeamPlayers);
            this.pageTeamRoster.Controls.Add(this.groupAvailablePlayers);
            this.pageTeamRoster.Name = "pageTeamRoster";
            // 
            // groupTeamPlayers
            // 
            this.groupTeamPlayers.Controls.Add(this.comboRosterNumber);
            this.groupTeamPlayers.Controls.Add(this.listViewTeamPlayers);
            this.groupTeamPlayers.Controls.Add(this.buttonRosterLetFree);
            this.groupTeamPlayers.Controls.Add(this.labelRosterNumber);
            this.groupTeamPlayers.Controls.Add(this.buttonTransferPlayer);
            this.groupTeamPlayers.Controls.Add(this.numericRosterYear);
            this.groupTeamPlayers.Controls.Add(this.labelContractYear);
            this.groupTeamPlayers.Controls.Add(this.labelRosterName);
            resources.ApplyResources(this.groupTeamPlayers, "groupTeamPlayers");
            this.groupTeamPlayers.Name = "groupTeamPlayers";
            this.groupTeamPlayers.TabStop = false;
            // 
            // comboRosterNumber
            // 
            this.comboRosterNumber.FormattingEnabled = true;
            resources.ApplyResources(this.comboRosterNumber, "comboRosterNumber");
            this.comboRosterNumber.Name = "comboRosterNumber";
            this.comboRosterNumber.SelectedIndexChanged += new System.EventHandler(comboRosterNumber_SelectedIndexChanged);
            // 
            // listViewTeamPlayers
            // 
            this.listViewTeamPlayers.AllowDrop = true;
            this.listViewTeamPlayers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnRosterNum,
            this.columnRosterSurname,
            this.columnRosterFirstName,
            this.columnRosterYearContract,
            this.columnPreferredRole,
            this.columnAverageAttributes});
            this.listViewTeamPlayers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listViewTeamPlayers.FullRowSelect = true;
            this.listViewTeamPlayers.GridLines = true;
            this.listViewTeamPlayers.HideSelection = false;
            resources.ApplyResources(this.listViewTeamPlayers, "listViewTeamPlayers");
            this.listViewTeamPlayers.Name = "listViewTeamPlayers";
            this.listViewTeamPlayers.UseCompatibleStateImageBehavior = false;
            this.listViewTeamPlayers.View = System.Windows.Forms.View.Details;
            this.listViewTeamPlayers.DoubleClick += new System.EventHandler(listViewTeamPlayers_DoubleClick);
            this.listViewTeamPlayers.SelectedIndexChanged += new System.EventHandler(this.listViewTeamPlayers_SelectedIndexChanged);
            this.listViewTeamPlayers.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // columnRosterNum
            // 
            resources.ApplyResources(this.columnRosterNum, "columnRosterNum");
            // 
            // columnRosterSurname
            // 
            resources.ApplyResources(this.columnRosterSurname, "columnRosterSurname");
            // 
            // columnRosterFirstName
            // 
            resources.ApplyResources(this.columnRosterFirstName, "columnRosterFirstName");
            // 
            // columnRosterYearContract
            // 
            resources.ApplyResources(this.columnRosterYearContract, "columnRosterYearContract");
            // 
            // columnPreferredRole
            // 
            resources.ApplyResources(this.columnPreferredRole, "columnPreferredRole");
            // 
            // columnAverageAttributes
            // 
            resources.ApplyResources(this.columnAverageAttributes, "columnAverageAttributes");
            // 
            // buttonRosterLetFree
            // 
            resources.ApplyResources(this.buttonRosterLetFree, "buttonRosterLetFree");
            this.buttonRosterLetFree.Name = "buttonRosterLetFree";
            this.buttonRosterLetFree.UseVisualStyleBackColor = true;
            this.buttonRosterLetFree.Click += new System.EventHandler(this.buttonRosterLetFree_Click);
            // 
            // labelRosterNumber
            // 
            this.labelRosterNumber.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelRosterNumber, "labelRosterNumber");
            this.labelRosterNumber.Name = "labelRosterNumber";
            this.toolTip.SetToolTip(this.labelRosterNumber, resources.GetString("labelRosterNumber.ToolTip"));
            // 
            // buttonTransferPlayer
            // 
            resources.ApplyResources(this.buttonTransferPlayer, "buttonTransferPlayer");
            this.buttonTransferPlayer.Name = "buttonTransferPlayer";
            this.toolTip.SetToolTip(this.buttonTransferPlayer, resources.GetString("buttonTransferPlayer.ToolTip"));
            this.buttonTransferPlayer.UseVisualStyleBackColor = true;
            this.buttonTransferPlayer.Click += new System.EventHandler(this.buttonTransferPlayer_Click);
            // 
            // numericRosterYear
            // 
            resources.ApplyResources(this.numericRosterYear, "numericRosterYear");
            this.numericRosterYear.Maximum = new decimal(new int[] {
            2030,
            0,
            0,
            0});
            this.numericRosterYear.Minimum = new decimal(new int[] {
            2005,
            0,
            0,
            0});
            this.numericRosterYear.Name = "numericRosterYear";
            this.numericRosterYear.Value = new decimal(new int[] {
            2005,
            0,
            0,
            0});
            this.numericRosterYear.ValueChanged += new System.EventHandler(this.numericRosterYear_ValueChanged);
            // 
            // labelContractYear
            // 
            this.labelContractYear.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelContractYear, "labelContractYear");
            this.labelContractYear.Name = "labelContractYear";
            this.toolTip.SetToolTip(this.labelContractYear, resources.GetString("labelContractYear.ToolTip"));
            // 
            // labelRosterName
            // 
            this.labelRosterName.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelRosterName, "labelRosterName");
            this.labelRosterName.Name = "labelRosterName";
            // 
            // groupAvailablePlayers
            // 
            this.groupAvailablePlayers.Controls.Add(this.checkExcludeYoungPlayers);
            this.groupAvailablePlayers.Controls.Add(this.buttonTransferFrom);
            this.groupAvailablePlayers.Controls.Add(this.comboPlayerFilterByTeam);
            this.groupAvailablePlayers.Controls.Add(this.comboPlayerFilterByCountry);
            this.groupAvailablePlayers.Controls.Add(this.labelRosterNameFrom);
            this.groupAvailablePlayers.Controls.Add(this.buttonCall);
            this.groupAvailablePlayers.Controls.Add(this.comboPlayerFilterType);
            this.groupAvailablePlayers.Controls.Add(this.listViewPlayersAvailable);
            this.groupAvailablePlayers.Controls.Add(this.labelPlayerFilter);
            resources.ApplyResources(this.groupAvailablePlayers, "groupAvailablePlayers");
            this.groupAvailablePlayers.Name = "groupAvailablePlayers";
            this.groupAvailablePlayers.TabStop = false;
            // 
            // checkExcludeYoungPlayers
            // 
            resources.ApplyResources(this.checkExcludeYoungPlayers, "checkExcludeYoungPlayers");
            this.checkExcludeYoungPlayers.Name = "checkExcludeYoungPlayers";
            this.toolTip.SetToolTip(this.checkExcludeYoungPlayers, resources.GetString("checkExcludeYoungPlayers.ToolTip"));
            this.checkExcludeYoungPlayers.UseVisualStyleBackColor = true;
            this.checkExcludeYoungPlayers.CheckedChanged += new System.EventHandler(checkExcludeYoungPlayers_CheckedChanged);
            // 
            // buttonTransferFrom
            // 
            resources.ApplyResources(this.buttonTransferFrom, "buttonTransferFrom");
            this.buttonTransferFrom.Name = "buttonTransferFrom";
            this.toolTip.SetToolTip(this.buttonTransferFrom, resources.GetString("buttonTransferFrom.ToolTip"));
            this.buttonTransferFrom.UseVisualStyleBackColor = true;
            this.buttonTransferFrom.Click += new System.EventHandler(this.buttonTransferFrom_Click);
            // 
            // comboPlayerFilterByTeam
            // 
            resources.ApplyResources(this.comboPlayerFilterByTeam, "comboPlayerFilterByTeam");
            this.comboPlayerFilterByTeam.Name = "comboPlayerFilterByTeam";
            this.comboPlayerFilterByTeam.Sorted = true;
            this.comboPlayerFilterByTeam.SelectedIndexChanged += new System.EventHandler(this.comboPlayerFilterByTeam_SelectedIndexChanged);
            // 
            // comboPlayerFilterByCountry
            // 
            resources.ApplyResources(this.comboPlayerFilterByCountry, "comboPlayerFilterByCountry");
            this.comboPlayerFilterByCountry.Name = "comboPlayerFilterByCountry";
            this.comboPlayerFilterByCountry.Sorted = true;
            this.comboPlayerFilterByCountry.SelectedIndexChanged += new System.EventHandler(comboPlayerFilterByCountry_SelectedIndexChanged);
            // 
            // labelRosterNameFrom
            // 
            this.labelRosterNameFrom.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelRosterNameFrom, "labelRosterNameFrom");
            this.labelRosterNameFrom.Name = "labelRosterNameFrom";
            // 
            // buttonCall
            // 
            resources.ApplyResources(this.buttonCall, "buttonCall");
            this.buttonCall.Name = "buttonCall";
            this.toolTip.SetToolTip(this.buttonCall, resources.GetString("buttonCall.ToolTip"));
            this.buttonCall.UseVisualStyleBackColor = true;
            this.buttonCall.Click += new System.EventHandler(this.buttonCall_Click);
            // 
            // comboPlayerFilterType
            // 
            resources.ApplyResources(this.comboPlayerFilterType, "comboPlayerFilterType");
            this.comboPlayerFilterType.Items.AddRange(new object[] {
            resources.GetString("comboPlayerFilterType.Items"),
            resources.GetString("comboPlayerFilterType.Items1"),
            resources.GetString("comboPlayerFilterType.Items2"),
            resources.GetString("comboPlayerFilterType.Items3")});
            this.comboPlayerFilterType.Name = "comboPlayerFilterType";
            this.comboPlayerFilterType.SelectedIndexChanged += new System.EventHandler(comboPlayerFilterType_SelectedIndexChanged);
            // 
            // listViewPlayersAvailable
            // 
            this.listViewPlayersAvailable.AllowColumnReorder = true;
            this.listViewPlayersAvailable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listViewPlayersAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.listViewPlayersAvailable, "listViewPlayersAvailable");
            this.listViewPlayersAvailable.FullRowSelect = true;
            this.listViewPlayersAvailable.GridLines = true;
            this.listViewPlayersAvailable.HideSelection = false;
            this.listViewPlayersAvailable.MultiSelect = false;
            this.listViewPlayersAvailable.Name = "listViewPlayersAvailable";
            this.listViewPlayersAvailable.UseCompatibleStateImageBehavior = false;
            this.listViewPlayersAvailable.View = System.Windows.Forms.View.Details;
            this.listViewPlayersAvailable.DoubleClick += new System.EventHandler(listViewPlayersAvailable_DoubleClick);
            this.listViewPlayersAvailable.SelectedIndexChanged += new System.EventHandler(listViewPlayersAvailable_SelectedIndexChanged);
            this.listViewPlayersAvailable.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // labelPlayerFilter
            // 
            resources.ApplyResources(this.labelPlayerFilter, "labelPlayerFilter");
            this.labelPlayerFilter.Name = "labelPlayerFilter";
            this.toolTip.SetToolTip(this.labelPlayerFilter, resources.GetString("labelPlayerFilter.ToolTip"));
            // 
            // pageTeamFormation
            // 
            resources.ApplyResources(this.pageTeamFormation, "pageTeamFormation");
            this.pageTeamFormation.BackColor = System.Drawing.SystemColors.Control;
            this.pageTeamFormation.Controls.Add(this.panelSpecialPlayers);
            this.pageTeamFormation.Controls.Add(this.comboTeamFormation);
            this.pageTeamFormation.Controls.Add(this.panelFormation);
            this.pageTeamFormation.Controls.Add(this.listViewRoster);
            this.pageTeamFormation.Controls.Add(this.domainDefenseTactics2);
            this.pageTeamFormation.Controls.Add(this.domainDefenseTactics1);
            this.pageTeamFormation.Controls.Add(this.labelDefenseTactics);
            this.pageTeamFormation.Controls.Add(this.domainAttackTactic2);
            this.pageTeamFormation.Controls.Add(this.domainAttackTactic1);
            this.pageTeamFormation.Controls.Add(this.labelAttackTactics);
            this.pageTeamFormation.Controls.Add(this.domainMentality);
            this.pageTeamFormation.Controls.Add(this.labelMentality);
            this.pageTeamFormation.Controls.Add(this.domainAttack);
            this.pageTeamFormation.Controls.Add(this.labelAttack);
            this.pageTeamFormation.Controls.Add(this.domainWithoutBall);
            this.pageTeamFormation.Controls.Add(this.labelWithoutBall);
            this.pageTeamFormation.Controls.Add(this.labelTeamFormation);
            this.pageTeamFormation.Controls.Add(this.checkOffsideTrap);
            this.pageTeamFormation.Name = "pageTeamFormation";
            // 
            // panelSpecialPlayers
            // 
            this.panelSpecialPlayers.BackColor = System.Drawing.SystemColors.Control;
            this.panelSpecialPlayers.Controls.Add(this.checkUseAllPlayers);
            this.panelSpecialPlayers.Controls.Add(this.labelRightCornerText);
            this.panelSpecialPlayers.Controls.Add(this.labelLeftCornertext);
            this.panelSpecialPlayers.Controls.Add(this.labelFreeKickText);
            this.panelSpecialPlayers.Controls.Add(this.labelPenaltyText);
            this.panelSpecialPlayers.Controls.Add(this.labelRightCorner);
            this.panelSpecialPlayers.Controls.Add(this.labelLeftCorner);
            this.panelSpecialPlayers.Controls.Add(this.labelFreeKick);
            this.panelSpecialPlayers.Controls.Add(this.labelPenalty);
            this.panelSpecialPlayers.Controls.Add(this.labelCaptain);
            this.panelSpecialPlayers.Controls.Add(this.labelCaptainTetx);
            resources.ApplyResources(this.panelSpecialPlayers, "panelSpecialPlayers");
            this.panelSpecialPlayers.Name = "panelSpecialPlayers";
            // 
            // checkUseAllPlayers
            // 
            this.checkUseAllPlayers.Checked = true;
            this.checkUseAllPlayers.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.checkUseAllPlayers, "checkUseAllPlayers");
            this.checkUseAllPlayers.Name = "checkUseAllPlayers";
            this.toolTip.SetToolTip(this.checkUseAllPlayers, resources.GetString("checkUseAllPlayers.ToolTip"));
            this.checkUseAllPlayers.UseVisualStyleBackColor = true;
            // 
            // labelRightCornerText
            // 
            this.labelRightCornerText.BackColor = System.Drawing.SystemColors.Control;
            this.labelRightCornerText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelRightCornerText, "labelRightCornerText");
            this.labelRightCornerText.Name = "labelRightCornerText";
            // 
            // labelLeftCornertext
            // 
            this.labelLeftCornertext.BackColor = System.Drawing.SystemColors.Control;
            this.labelLeftCornertext.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelLeftCornertext, "labelLeftCornertext");
            this.labelLeftCornertext.Name = "labelLeftCornertext";
            // 
            // labelFreeKickText
            // 
            this.labelFreeKickText.BackColor = System.Drawing.SystemColors.Control;
            this.labelFreeKickText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelFreeKickText, "labelFreeKickText");
            this.labelFreeKickText.Name = "labelFreeKickText";
            // 
            // labelPenaltyText
            // 
            this.labelPenaltyText.BackColor = System.Drawing.SystemColors.Control;
            this.labelPenaltyText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelPenaltyText, "labelPenaltyText");
            this.labelPenaltyText.Name = "labelPenaltyText";
            // 
            // labelRightCorner
            // 
            this.labelRightCorner.AllowDrop = true;
            this.labelRightCorner.BackColor = System.Drawing.SystemColors.Control;
            this.labelRightCorner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelRightCorner.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelRightCorner, "labelRightCorner");
            this.labelRightCorner.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRightCorner.Name = "labelRightCorner";
            this.labelRightCorner.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelSpecial_DragDrop);
            this.labelRightCorner.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelSpecial_DragEnter);
            // 
            // labelLeftCorner
            // 
            this.labelLeftCorner.AllowDrop = true;
            this.labelLeftCorner.BackColor = System.Drawing.SystemColors.Control;
            this.labelLeftCorner.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelLeftCorner.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelLeftCorner, "labelLeftCorner");
            this.labelLeftCorner.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelLeftCorner.Name = "labelLeftCorner";
            this.labelLeftCorner.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelSpecial_DragDrop);
            this.labelLeftCorner.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelSpecial_DragEnter);
            // 
            // labelFreeKick
            // 
            this.labelFreeKick.AllowDrop = true;
            this.labelFreeKick.BackColor = System.Drawing.SystemColors.Control;
            this.labelFreeKick.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelFreeKick.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelFreeKick, "labelFreeKick");
            this.labelFreeKick.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFreeKick.Name = "labelFreeKick";
            this.labelFreeKick.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelSpecial_DragDrop);
            this.labelFreeKick.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelSpecial_DragEnter);
            // 
            // labelPenalty
            // 
            this.labelPenalty.AllowDrop = true;
            this.labelPenalty.BackColor = System.Drawing.SystemColors.Control;
            this.labelPenalty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelPenalty.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelPenalty, "labelPenalty");
            this.labelPenalty.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPenalty.Name = "labelPenalty";
            this.labelPenalty.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelSpecial_DragDrop);
            this.labelPenalty.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelSpecial_DragEnter);
            // 
            // labelCaptain
            // 
            this.labelCaptain.AllowDrop = true;
            this.labelCaptain.BackColor = System.Drawing.SystemColors.Control;
            this.labelCaptain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelCaptain.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.labelCaptain, "labelCaptain");
            this.labelCaptain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCaptain.Name = "labelCaptain";
            this.labelCaptain.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelSpecial_DragDrop);
            this.labelCaptain.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelSpecial_DragEnter);
            // 
            // labelCaptainTetx
            // 
            this.labelCaptainTetx.BackColor = System.Drawing.SystemColors.Control;
            this.labelCaptainTetx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.labelCaptainTetx, "labelCaptainTetx");
            this.labelCaptainTetx.Name = "labelCaptainTetx";
            // 
            // comboTeamFormation
            // 
            resources.ApplyResources(this.comboTeamFormation, "comboTeamFormation");
            this.comboTeamFormation.Name = "comboTeamFormation";
            this.comboTeamFormation.SelectedIndexChanged += new System.EventHandler(this.comboTeamFormation_SelectedIndexChanged);
            // 
            // panelFormation
            // 
            resources.ApplyResources(this.panelFormation, "panelFormation");
            this.panelFormation.BackColor = System.Drawing.SystemColors.Control;
            this.panelFormation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFormation.Controls.Add(this.labelPos33N);
            this.panelFormation.Controls.Add(this.labelPos33M);
            this.panelFormation.Controls.Add(this.labelPos33L);
            this.panelFormation.Controls.Add(this.labelPos33K);
            this.panelFormation.Controls.Add(this.labelPos33J);
            this.panelFormation.Controls.Add(this.labelPos33H);
            this.panelFormation.Controls.Add(this.labelPos33I);
            this.panelFormation.Controls.Add(this.labelPos33G);
            this.panelFormation.Controls.Add(this.labelPos33F);
            this.panelFormation.Controls.Add(this.labelPos33E);
            this.panelFormation.Controls.Add(this.labelPos33D);
            this.panelFormation.Controls.Add(this.labelPos33C);
            this.panelFormation.Controls.Add(this.labelPos33A);
            this.panelFormation.Controls.Add(this.labelPos33B);
            this.panelFormation.Controls.Add(this.labelPos32G);
            this.panelFormation.Controls.Add(this.labelPos32F);
            this.panelFormation.Controls.Add(this.labelPos32E);
            this.panelFormation.Controls.Add(this.labelPos32D);
            this.panelFormation.Controls.Add(this.labelPos32C);
            this.panelFormation.Controls.Add(this.labelPos32A);
            this.panelFormation.Controls.Add(this.labelPos32B);
            this.panelFormation.Controls.Add(this.labelPos29);
            this.panelFormation.Controls.Add(this.labelPos30);
            this.panelFormation.Controls.Add(this.labelPos31);
            this.panelFormation.Controls.Add(this.labelPos26);
            this.panelFormation.Controls.Add(this.labelPos27);
            this.panelFormation.Controls.Add(this.labelPos28);
            this.panelFormation.Controls.Add(this.labelPos21);
            this.panelFormation.Controls.Add(this.labelPos22);
            this.panelFormation.Controls.Add(this.labelPos23);
            this.panelFormation.Controls.Add(this.labelPos24);
            this.panelFormation.Controls.Add(this.labelPos25);
            this.panelFormation.Controls.Add(this.labelPos14);
            this.panelFormation.Controls.Add(this.labelPos15);
            this.panelFormation.Controls.Add(this.labelPos16);
            this.panelFormation.Controls.Add(this.labelPos17);
            this.panelFormation.Controls.Add(this.labelPos18);
            this.panelFormation.Controls.Add(this.labelPos20);
            this.panelFormation.Controls.Add(this.labelPos19);
            this.panelFormation.Controls.Add(this.labelPos9);
            this.panelFormation.Controls.Add(this.labelPos10);
            this.panelFormation.Controls.Add(this.labelPos11);
            this.panelFormation.Controls.Add(this.labelPos12);
            this.panelFormation.Controls.Add(this.labelPos13);
            this.panelFormation.Controls.Add(this.labelPos2);
            this.panelFormation.Controls.Add(this.labelPos3);
            this.panelFormation.Controls.Add(this.labelPos4);
            this.panelFormation.Controls.Add(this.labelPos5);
            this.panelFormation.Controls.Add(this.labelPos6);
            this.panelFormation.Controls.Add(this.labelPos8);
            this.panelFormation.Controls.Add(this.labelPos7);
            this.panelFormation.Controls.Add(this.labelPos0);
            this.panelFormation.Controls.Add(this.labelPos1);
            this.panelFormation.Name = "panelFormation";
            this.toolTip.SetToolTip(this.panelFormation, resources.GetString("panelFormation.ToolTip"));
            // 
            // labelPos33N
            // 
            this.labelPos33N.AllowDrop = true;
            resources.ApplyResources(this.labelPos33N, "labelPos33N");
            this.labelPos33N.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33N.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33N.ForeColor = System.Drawing.Color.Black;
            this.labelPos33N.Name = "labelPos33N";
            this.labelPos33N.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33N.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33N.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33M
            // 
            this.labelPos33M.AllowDrop = true;
            resources.ApplyResources(this.labelPos33M, "labelPos33M");
            this.labelPos33M.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33M.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33M.ForeColor = System.Drawing.Color.Black;
            this.labelPos33M.Name = "labelPos33M";
            this.labelPos33M.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33M.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33M.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33L
            // 
            this.labelPos33L.AllowDrop = true;
            resources.ApplyResources(this.labelPos33L, "labelPos33L");
            this.labelPos33L.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33L.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33L.ForeColor = System.Drawing.Color.Black;
            this.labelPos33L.Name = "labelPos33L";
            this.labelPos33L.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33L.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33L.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33K
            // 
            this.labelPos33K.AllowDrop = true;
            resources.ApplyResources(this.labelPos33K, "labelPos33K");
            this.labelPos33K.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33K.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33K.ForeColor = System.Drawing.Color.Black;
            this.labelPos33K.Name = "labelPos33K";
            this.labelPos33K.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33K.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33K.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33J
            // 
            this.labelPos33J.AllowDrop = true;
            resources.ApplyResources(this.labelPos33J, "labelPos33J");
            this.labelPos33J.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33J.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33J.ForeColor = System.Drawing.Color.Black;
            this.labelPos33J.Name = "labelPos33J";
            this.labelPos33J.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33J.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33J.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33H
            // 
            this.labelPos33H.AllowDrop = true;
            resources.ApplyResources(this.labelPos33H, "labelPos33H");
            this.labelPos33H.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33H.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33H.ForeColor = System.Drawing.Color.Black;
            this.labelPos33H.Name = "labelPos33H";
            this.labelPos33H.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33H.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33H.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33I
            // 
            this.labelPos33I.AllowDrop = true;
            resources.ApplyResources(this.labelPos33I, "labelPos33I");
            this.labelPos33I.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33I.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33I.ForeColor = System.Drawing.Color.Black;
            this.labelPos33I.Name = "labelPos33I";
            this.labelPos33I.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33I.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33I.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33G
            // 
            this.labelPos33G.AllowDrop = true;
            resources.ApplyResources(this.labelPos33G, "labelPos33G");
            this.labelPos33G.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33G.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33G.ForeColor = System.Drawing.Color.Black;
            this.labelPos33G.Name = "labelPos33G";
            this.labelPos33G.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33G.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33G.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33F
            // 
            this.labelPos33F.AllowDrop = true;
            resources.ApplyResources(this.labelPos33F, "labelPos33F");
            this.labelPos33F.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33F.ForeColor = System.Drawing.Color.Black;
            this.labelPos33F.Name = "labelPos33F";
            this.labelPos33F.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33F.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33F.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33E
            // 
            this.labelPos33E.AllowDrop = true;
            resources.ApplyResources(this.labelPos33E, "labelPos33E");
            this.labelPos33E.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33E.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33E.ForeColor = System.Drawing.Color.Black;
            this.labelPos33E.Name = "labelPos33E";
            this.labelPos33E.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33E.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33E.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33D
            // 
            this.labelPos33D.AllowDrop = true;
            resources.ApplyResources(this.labelPos33D, "labelPos33D");
            this.labelPos33D.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33D.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33D.ForeColor = System.Drawing.Color.Black;
            this.labelPos33D.Name = "labelPos33D";
            this.labelPos33D.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33D.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33D.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33C
            // 
            this.labelPos33C.AllowDrop = true;
            resources.ApplyResources(this.labelPos33C, "labelPos33C");
            this.labelPos33C.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33C.ForeColor = System.Drawing.Color.Black;
            this.labelPos33C.Name = "labelPos33C";
            this.labelPos33C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33C.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33C.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33A
            // 
            this.labelPos33A.AllowDrop = true;
            resources.ApplyResources(this.labelPos33A, "labelPos33A");
            this.labelPos33A.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33A.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33A.ForeColor = System.Drawing.Color.Black;
            this.labelPos33A.Name = "labelPos33A";
            this.labelPos33A.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33A.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33A.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos33B
            // 
            this.labelPos33B.AllowDrop = true;
            resources.ApplyResources(this.labelPos33B, "labelPos33B");
            this.labelPos33B.BackColor = System.Drawing.Color.Transparent;
            this.labelPos33B.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos33B.ForeColor = System.Drawing.Color.Black;
            this.labelPos33B.Name = "labelPos33B";
            this.labelPos33B.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos33B.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos33B.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos32G
            // 
            this.labelPos32G.AllowDrop = true;
            resources.ApplyResources(this.labelPos32G, "labelPos32G");
            this.labelPos32G.BackColor = System.Drawing.Color.Transparent;
            this.labelPos32G.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos32G.ForeColor = System.Drawing.Color.Black;
            this.labelPos32G.Name = "labelPos32G";
            this.labelPos32G.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos32G.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos32G.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos32F
            // 
            this.labelPos32F.AllowDrop = true;
            resources.ApplyResources(this.labelPos32F, "labelPos32F");
            this.labelPos32F.BackColor = System.Drawing.Color.Transparent;
            this.labelPos32F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos32F.ForeColor = System.Drawing.Color.Black;
            this.labelPos32F.Name = "labelPos32F";
            this.labelPos32F.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos32F.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos32F.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos32E
            // 
            this.labelPos32E.AllowDrop = true;
            resources.ApplyResources(this.labelPos32E, "labelPos32E");
            this.labelPos32E.BackColor = System.Drawing.Color.Transparent;
            this.labelPos32E.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos32E.ForeColor = System.Drawing.Color.Black;
            this.labelPos32E.Name = "labelPos32E";
            this.labelPos32E.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos32E.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos32E.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos32D
            // 
            this.labelPos32D.AllowDrop = true;
            resources.ApplyResources(this.labelPos32D, "labelPos32D");
            this.labelPos32D.BackColor = System.Drawing.Color.Transparent;
            this.labelPos32D.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos32D.ForeColor = System.Drawing.Color.Black;
            this.labelPos32D.Name = "labelPos32D";
            this.labelPos32D.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos32D.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos32D.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos32C
            // 
            this.labelPos32C.AllowDrop = true;
            resources.ApplyResources(this.labelPos32C, "labelPos32C");
            this.labelPos32C.BackColor = System.Drawing.Color.Transparent;
            this.labelPos32C.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos32C.ForeColor = System.Drawing.Color.Black;
            this.labelPos32C.Name = "labelPos32C";
            this.labelPos32C.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos32C.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos32C.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos32A
            // 
            this.labelPos32A.AllowDrop = true;
            resources.ApplyResources(this.labelPos32A, "labelPos32A");
            this.labelPos32A.BackColor = System.Drawing.Color.Transparent;
            this.labelPos32A.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos32A.ForeColor = System.Drawing.Color.Black;
            this.labelPos32A.Name = "labelPos32A";
            this.labelPos32A.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos32A.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos32A.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos32B
            // 
            this.labelPos32B.AllowDrop = true;
            resources.ApplyResources(this.labelPos32B, "labelPos32B");
            this.labelPos32B.BackColor = System.Drawing.Color.Transparent;
            this.labelPos32B.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos32B.ForeColor = System.Drawing.Color.Black;
            this.labelPos32B.Name = "labelPos32B";
            this.labelPos32B.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos32B.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos32B.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos29
            // 
            this.labelPos29.AllowDrop = true;
            resources.ApplyResources(this.labelPos29, "labelPos29");
            this.labelPos29.BackColor = System.Drawing.Color.Transparent;
            this.labelPos29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos29.ForeColor = System.Drawing.Color.White;
            this.labelPos29.Name = "labelPos29";
            this.labelPos29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos29.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos29.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos30
            // 
            this.labelPos30.AllowDrop = true;
            resources.ApplyResources(this.labelPos30, "labelPos30");
            this.labelPos30.BackColor = System.Drawing.Color.Transparent;
            this.labelPos30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos30.ForeColor = System.Drawing.Color.White;
            this.labelPos30.Name = "labelPos30";
            this.labelPos30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos30.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos30.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos31
            // 
            this.labelPos31.AllowDrop = true;
            resources.ApplyResources(this.labelPos31, "labelPos31");
            this.labelPos31.BackColor = System.Drawing.Color.Transparent;
            this.labelPos31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos31.ForeColor = System.Drawing.Color.White;
            this.labelPos31.Name = "labelPos31";
            this.labelPos31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos31.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos31.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos26
            // 
            this.labelPos26.AllowDrop = true;
            resources.ApplyResources(this.labelPos26, "labelPos26");
            this.labelPos26.BackColor = System.Drawing.Color.Transparent;
            this.labelPos26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos26.ForeColor = System.Drawing.Color.White;
            this.labelPos26.Name = "labelPos26";
            this.labelPos26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos26.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos26.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos27
            // 
            this.labelPos27.AllowDrop = true;
            resources.ApplyResources(this.labelPos27, "labelPos27");
            this.labelPos27.BackColor = System.Drawing.Color.Transparent;
            this.labelPos27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos27.ForeColor = System.Drawing.Color.White;
            this.labelPos27.Name = "labelPos27";
            this.labelPos27.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos27.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos27.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos28
            // 
            this.labelPos28.AllowDrop = true;
            resources.ApplyResources(this.labelPos28, "labelPos28");
            this.labelPos28.BackColor = System.Drawing.Color.Transparent;
            this.labelPos28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos28.ForeColor = System.Drawing.Color.White;
            this.labelPos28.Name = "labelPos28";
            this.labelPos28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos28.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos28.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos21
            // 
            this.labelPos21.AllowDrop = true;
            resources.ApplyResources(this.labelPos21, "labelPos21");
            this.labelPos21.BackColor = System.Drawing.Color.Transparent;
            this.labelPos21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos21.ForeColor = System.Drawing.Color.White;
            this.labelPos21.Name = "labelPos21";
            this.labelPos21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos21.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos21.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos22
            // 
            this.labelPos22.AllowDrop = true;
            resources.ApplyResources(this.labelPos22, "labelPos22");
            this.labelPos22.BackColor = System.Drawing.Color.Transparent;
            this.labelPos22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos22.ForeColor = System.Drawing.Color.White;
            this.labelPos22.Name = "labelPos22";
            this.labelPos22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos22.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos22.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos23
            // 
            this.labelPos23.AllowDrop = true;
            resources.ApplyResources(this.labelPos23, "labelPos23");
            this.labelPos23.BackColor = System.Drawing.Color.Transparent;
            this.labelPos23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos23.ForeColor = System.Drawing.Color.White;
            this.labelPos23.Name = "labelPos23";
            this.labelPos23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos23.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos23.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos24
            // 
            this.labelPos24.AllowDrop = true;
            resources.ApplyResources(this.labelPos24, "labelPos24");
            this.labelPos24.BackColor = System.Drawing.Color.Transparent;
            this.labelPos24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos24.ForeColor = System.Drawing.Color.White;
            this.labelPos24.Name = "labelPos24";
            this.labelPos24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos24.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos24.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos25
            // 
            this.labelPos25.AllowDrop = true;
            resources.ApplyResources(this.labelPos25, "labelPos25");
            this.labelPos25.BackColor = System.Drawing.Color.Transparent;
            this.labelPos25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos25.ForeColor = System.Drawing.Color.White;
            this.labelPos25.Name = "labelPos25";
            this.labelPos25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos25.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos25.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos14
            // 
            this.labelPos14.AllowDrop = true;
            resources.ApplyResources(this.labelPos14, "labelPos14");
            this.labelPos14.BackColor = System.Drawing.Color.Transparent;
            this.labelPos14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos14.ForeColor = System.Drawing.Color.White;
            this.labelPos14.Name = "labelPos14";
            this.labelPos14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos14.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos14.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos15
            // 
            this.labelPos15.AllowDrop = true;
            resources.ApplyResources(this.labelPos15, "labelPos15");
            this.labelPos15.BackColor = System.Drawing.Color.Transparent;
            this.labelPos15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos15.ForeColor = System.Drawing.Color.White;
            this.labelPos15.Name = "labelPos15";
            this.labelPos15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos15.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos15.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos16
            // 
            this.labelPos16.AllowDrop = true;
            resources.ApplyResources(this.labelPos16, "labelPos16");
            this.labelPos16.BackColor = System.Drawing.Color.Transparent;
            this.labelPos16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos16.ForeColor = System.Drawing.Color.White;
            this.labelPos16.Name = "labelPos16";
            this.labelPos16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos16.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos16.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos17
            // 
            this.labelPos17.AllowDrop = true;
            resources.ApplyResources(this.labelPos17, "labelPos17");
            this.labelPos17.BackColor = System.Drawing.Color.Transparent;
            this.labelPos17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos17.ForeColor = System.Drawing.Color.White;
            this.labelPos17.Name = "labelPos17";
            this.labelPos17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos17.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos17.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos18
            // 
            this.labelPos18.AllowDrop = true;
            resources.ApplyResources(this.labelPos18, "labelPos18");
            this.labelPos18.BackColor = System.Drawing.Color.Transparent;
            this.labelPos18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos18.ForeColor = System.Drawing.Color.White;
            this.labelPos18.Name = "labelPos18";
            this.labelPos18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos18.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos18.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos20
            // 
            this.labelPos20.AllowDrop = true;
            resources.ApplyResources(this.labelPos20, "labelPos20");
            this.labelPos20.BackColor = System.Drawing.Color.Transparent;
            this.labelPos20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos20.ForeColor = System.Drawing.Color.White;
            this.labelPos20.Name = "labelPos20";
            this.labelPos20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos20.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos20.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos19
            // 
            this.labelPos19.AllowDrop = true;
            resources.ApplyResources(this.labelPos19, "labelPos19");
            this.labelPos19.BackColor = System.Drawing.Color.Transparent;
            this.labelPos19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos19.ForeColor = System.Drawing.Color.White;
            this.labelPos19.Name = "labelPos19";
            this.labelPos19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos19.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos19.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos9
            // 
            this.labelPos9.AllowDrop = true;
            resources.ApplyResources(this.labelPos9, "labelPos9");
            this.labelPos9.BackColor = System.Drawing.Color.Transparent;
            this.labelPos9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos9.ForeColor = System.Drawing.Color.White;
            this.labelPos9.Name = "labelPos9";
            this.labelPos9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos9.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos9.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos10
            // 
            this.labelPos10.AllowDrop = true;
            resources.ApplyResources(this.labelPos10, "labelPos10");
            this.labelPos10.BackColor = System.Drawing.Color.Transparent;
            this.labelPos10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos10.ForeColor = System.Drawing.Color.White;
            this.labelPos10.Name = "labelPos10";
            this.labelPos10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos10.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos10.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos11
            // 
            this.labelPos11.AllowDrop = true;
            resources.ApplyResources(this.labelPos11, "labelPos11");
            this.labelPos11.BackColor = System.Drawing.Color.Transparent;
            this.labelPos11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos11.ForeColor = System.Drawing.Color.White;
            this.labelPos11.Name = "labelPos11";
            this.labelPos11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos11.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos11.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos12
            // 
            this.labelPos12.AllowDrop = true;
            resources.ApplyResources(this.labelPos12, "labelPos12");
            this.labelPos12.BackColor = System.Drawing.Color.Transparent;
            this.labelPos12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos12.ForeColor = System.Drawing.Color.White;
            this.labelPos12.Name = "labelPos12";
            this.labelPos12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos12.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos12.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos13
            // 
            this.labelPos13.AllowDrop = true;
            resources.ApplyResources(this.labelPos13, "labelPos13");
            this.labelPos13.BackColor = System.Drawing.Color.Transparent;
            this.labelPos13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos13.ForeColor = System.Drawing.Color.White;
            this.labelPos13.Name = "labelPos13";
            this.labelPos13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos13.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos13.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos2
            // 
            this.labelPos2.AllowDrop = true;
            resources.ApplyResources(this.labelPos2, "labelPos2");
            this.labelPos2.BackColor = System.Drawing.Color.Transparent;
            this.labelPos2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos2.ForeColor = System.Drawing.Color.White;
            this.labelPos2.Name = "labelPos2";
            this.labelPos2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos2.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos2.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos3
            // 
            this.labelPos3.AllowDrop = true;
            resources.ApplyResources(this.labelPos3, "labelPos3");
            this.labelPos3.BackColor = System.Drawing.Color.Transparent;
            this.labelPos3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos3.ForeColor = System.Drawing.Color.White;
            this.labelPos3.Name = "labelPos3";
            this.labelPos3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos3.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos3.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos4
            // 
            this.labelPos4.AllowDrop = true;
            resources.ApplyResources(this.labelPos4, "labelPos4");
            this.labelPos4.BackColor = System.Drawing.Color.Transparent;
            this.labelPos4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos4.ForeColor = System.Drawing.Color.White;
            this.labelPos4.Name = "labelPos4";
            this.labelPos4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos4.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos4.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos5
            // 
            this.labelPos5.AllowDrop = true;
            resources.ApplyResources(this.labelPos5, "labelPos5");
            this.labelPos5.BackColor = System.Drawing.Color.Transparent;
            this.labelPos5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos5.ForeColor = System.Drawing.Color.White;
            this.labelPos5.Name = "labelPos5";
            this.labelPos5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos5.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos5.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos6
            // 
            this.labelPos6.AllowDrop = true;
            resources.ApplyResources(this.labelPos6, "labelPos6");
            this.labelPos6.BackColor = System.Drawing.Color.Transparent;
            this.labelPos6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos6.ForeColor = System.Drawing.Color.White;
            this.labelPos6.Name = "labelPos6";
            this.labelPos6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos6.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos6.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos8
            // 
            this.labelPos8.AllowDrop = true;
            resources.ApplyResources(this.labelPos8, "labelPos8");
            this.labelPos8.BackColor = System.Drawing.Color.Transparent;
            this.labelPos8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos8.ForeColor = System.Drawing.Color.White;
            this.labelPos8.Name = "labelPos8";
            this.labelPos8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos8.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos8.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos7
            // 
            this.labelPos7.AllowDrop = true;
            resources.ApplyResources(this.labelPos7, "labelPos7");
            this.labelPos7.BackColor = System.Drawing.Color.Transparent;
            this.labelPos7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos7.ForeColor = System.Drawing.Color.White;
            this.labelPos7.Name = "labelPos7";
            this.labelPos7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos7.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos7.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos0
            // 
            this.labelPos0.AllowDrop = true;
            this.labelPos0.BackColor = System.Drawing.Color.Transparent;
            this.labelPos0.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.labelPos0, "labelPos0");
            this.labelPos0.ForeColor = System.Drawing.Color.White;
            this.labelPos0.Name = "labelPos0";
            this.labelPos0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos0.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos0.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // labelPos1
            // 
            this.labelPos1.AllowDrop = true;
            resources.ApplyResources(this.labelPos1, "labelPos1");
            this.labelPos1.BackColor = System.Drawing.Color.Transparent;
            this.labelPos1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPos1.ForeColor = System.Drawing.Color.White;
            this.labelPos1.Name = "labelPos1";
            this.labelPos1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelPos_MouseDown);
            this.labelPos1.DragDrop += new System.Windows.Forms.DragEventHandler(this.labelPos_DragDrop);
            this.labelPos1.DragEnter += new System.Windows.Forms.DragEventHandler(this.labelPos_DragEnter);
            // 
            // listViewRoster
            // 
            this.listViewRoster.AllowDrop = true;
            this.listViewRoster.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnSurname,
            this.columnFirstName,
            this.columnRole,
            this.columnAverage});
            this.listViewRoster.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.listViewRoster, "listViewRoster");
            this.listViewRoster.FullRowSelect = true;
            this.listViewRoster.GridLines = true;
            this.listViewRoster.HideSelection = false;
            this.listViewRoster.Name = "listViewRoster";
            this.listViewRoster.UseCompatibleStateImageBehavior = false;
            this.listViewRoster.View = System.Windows.Forms.View.Details;
            this.listViewRoster.DoubleClick += new System.EventHandler(listViewRoster_DoubleClick);
            this.listViewRoster.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
            // 
            // columnSurname
            // 
            resources.ApplyResources(this.columnSurname, "columnSurname");
            // 
            // columnFirstName
            // 
            resources.ApplyResources(this.columnFirstName, "columnFirstName");
            // 
            // columnRole
            // 
            resources.ApplyResources(this.columnRole, "columnRole");
            // 
            // columnAverage
            // 
            resources.ApplyResources(this.columnAverage, "columnAverage");
            // 
            // domainDefenseTactics2
            // 
            this.domainDefenseTactics2.Items.Add(resources.GetString("domainDefenseTactics2.Items"));
            this.domainDefenseTactics2.Items.Add(resources.GetString("domainDefenseTactics2.Items1"));
            this.domainDefenseTactics2.Items.Add(resources.GetString("domainDefenseTactics2.Items2"));
            this.domainDefenseTactics2.Items.Add(resources.GetString("domainDefenseTactics2.Items3"));
            this.domainDefenseTactics2.Items.Add(resources.GetString("domainDefenseTactics2.Items4"));
            resources.ApplyResources(this.domainDefenseTactics2, "domainDefenseTactics2");
            this.domainDefenseTactics2.Name = "domainDefenseTactics2";
            this.domainDefenseTactics2.SelectedItemChanged += new System.EventHandler(this.domainDefenceTactic2_SelectedItemChanged);
            // 
            // domainDefenseTactics1
            // 
            this.domainDefenseTactics1.Items.Add(resources.GetString("domainDefenseTactics1.Items"));
            this.domainDefenseTactics1.Items.Add(resources.GetString("domainDefenseTactics1.Items1"));
            this.domainDefenseTactics1.Items.Add(resources.GetString("domainDefenseTactics1.Items2"));
            this.domainDefenseTactics1.Items.Add(resources.GetString("domainDefenseTactics1.Items3"));
            resources.ApplyResources(this.domainDefenseTactics1, "domainDefenseTactics1");
            this.domainDefenseTactics1.Name = "domainDefenseTactics1";
            this.domainDefenseTactics1.SelectedItemChanged += new System.EventHandler(this.domainDefenceTactic1_SelectedItemChanged);
            // 
            // labelDefenseTactics
            // 
            this.labelDefenseTactics.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelDefenseTactics, "labelDefenseTactics");
            this.labelDefenseTactics.Name = "labelDefenseTactics";
            // 
            // domainAttackTactic2
            // 
            this.domainAttackTactic2.Items.Add(resources.GetString("domainAttackTactic2.Items"));
            this.domainAttackTactic2.Items.Add(resources.GetString("domainAttackTactic2.Items1"));
            this.domainAttackTactic2.Items.Add(resources.GetString("domainAttackTactic2.Items2"));
            this.domainAttackTactic2.Items.Add(resources.GetString("domainAttackTactic2.Items3"));
            this.domainAttackTactic2.Items.Add(resources.GetString("domainAttackTactic2.Items4"));
            resources.ApplyResources(this.domainAttackTactic2, "domainAttackTactic2");
            this.domainAttackTactic2.Name = "domainAttackTactic2";
            this.domainAttackTactic2.SelectedItemChanged += new System.EventHandler(this.domainAttackTactic2_SelectedItemChanged);
            // 
            // domainAttackTactic1
            // 
            this.domainAttackTactic1.Items.Add(resources.GetString("domainAttackTactic1.Items"));
            this.domainAttackTactic1.Items.Add(resources.GetString("domainAttackTactic1.Items1"));
            this.domainAttackTactic1.Items.Add(resources.GetString("domainAttackTactic1.Items2"));
            this.domainAttackTactic1.Items.Add(resources.GetString("domainAttackTactic1.Items3"));
            resources.ApplyResources(this.domainAttackTactic1, "domainAttackTactic1");
            this.domainAttackTactic1.Name = "domainAttackTactic1";
            this.domainAttackTactic1.SelectedItemChanged += new System.EventHandler(this.domainAttackTactic1_SelectedItemChanged);
            // 
            // labelAttackTactics
            // 
            this.labelAttackTactics.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelAttackTactics, "labelAttackTactics");
            this.labelAttackTactics.Name = "labelAttackTactics";
            // 
            // domainMentality
            // 
            this.domainMentality.Items.Add(resources.GetString("domainMentality.Items"));
            this.domainMentality.Items.Add(resources.GetString("domainMentality.Items1"));
            this.domainMentality.Items.Add(resources.GetString("domainMentality.Items2"));
            resources.ApplyResources(this.domainMentality, "domainMentality");
            this.domainMentality.Name = "domainMentality";
            this.domainMentality.SelectedItemChanged += new System.EventHandler(this.domainMentality_SelectedItemChanged);
            // 
            // labelMentality
            // 
            this.labelMentality.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelMentality, "labelMentality");
            this.labelMentality.Name = "labelMentality";
            // 
            // domainAttack
            // 
            this.domainAttack.Items.Add(resources.GetString("domainAttack.Items"));
            this.domainAttack.Items.Add(resources.GetString("domainAttack.Items1"));
            this.domainAttack.Items.Add(resources.GetString("domainAttack.Items2"));
            resources.ApplyResources(this.domainAttack, "domainAttack");
            this.domainAttack.Name = "domainAttack";
            this.domainAttack.SelectedItemChanged += new System.EventHandler(this.domainAttack_SelectedItemChanged);
            // 
            // labelAttack
            // 
            this.labelAttack.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelAttack, "labelAttack");
            this.labelAttack.Name = "labelAttack";
            // 
            // domainWithoutBall
            // 
            this.domainWithoutBall.Items.Add(resources.GetString("domainWithoutBall.Items"));
            this.domainWithoutBall.Items.Add(resources.GetString("domainWithoutBall.Items1"));
            this.domainWithoutBall.Items.Add(resources.GetString("domainWithoutBall.Items2"));
            resources.ApplyResources(this.domainWithoutBall, "domainWithoutBall");
            this.domainWithoutBall.Name = "domainWithoutBall";
            this.domainWithoutBall.SelectedItemChanged += new System.EventHandler(this.domainWithoutBall_SelectedItemChanged);
            // 
            // labelWithoutBall
            // 
            this.labelWithoutBall.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelWithoutBall, "labelWithoutBall");
            this.labelWithoutBall.Name = "labelWithoutBall";
            // 
            // labelTeamFormation
            // 
            this.labelTeamFormation.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelTeamFormation.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.labelTeamFormation, "labelTeamFormation");
            this.labelTeamFormation.Name = "labelTeamFormation";
            this.toolTip.SetToolTip(this.labelTeamFormation, resources.GetString("labelTeamFormation.ToolTip"));
            this.labelTeamFormation.DoubleClick += new System.EventHandler(this.labelTeamFormation_DoubleClick);
            // 
            // checkOffsideTrap
            // 
            this.checkOffsideTrap.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.checkOffsideTrap, "checkOffsideTrap");
            this.checkOffsideTrap.Name = "checkOffsideTrap";
            this.checkOffsideTrap.UseVisualStyleBackColor = false;
            this.checkOffsideTrap.CheckedChanged += new System.EventHandler(this.checkOffsideTrap_CheckedChanged);
            // 
            // pageTeamKits
            // 
            resources.ApplyResources(this.pageTeamKits, "pageTeamKits");
            this.pageTeamKits.BackColor = System.Drawing.SystemColors.Control;
            this.pageTeamKits.Controls.Add(this.buttonRemoveKit);
            this.pageTeamKits.Controls.Add(this.labelCollarPicture);
            this.pageTeamKits.Controls.Add(this.groupUnknownKits);
            this.pageTeamKits.Controls.Add(this.buttonRemoveMiniKit);
            this.pageTeamKits.Controls.Add(this.buttonLoadCaptainSleeve);
            this.pageTeamKits.Controls.Add(this.pictureCaptainSleeve);
            this.pageTeamKits.Controls.Add(this.labelCaptainSleeve);
            this.pageTeamKits.Controls.Add(this.labelKitTexture2g);
            this.pageTeamKits.Controls.Add(this.buttonLoadMiniKit);
            this.pageTeamKits.Controls.Add(this.buttonLoadKit);
            this.pageTeamKits.Controls.Add(this.checkNumberBack);
            this.pageTeamKits.Controls.Add(this.domainShortNumberPlacement);
            this.pageTeamKits.Controls.Add(this.numericShortsNumberColorId);
            this.pageTeamKits.Controls.Add(this.buttonLoadShortsNumberColorId);
            this.pageTeamKits.Controls.Add(this.buttonLoadJerseyNumberColorId);
            this.pageTeamKits.Controls.Add(this.numericJerseyNumberColorId);
            this.pageTeamKits.Controls.Add(this.pictureShortsNumberColorId);
            this.pageTeamKits.Controls.Add(this.pictureJerseyNumberColorId);
            this.pageTeamKits.Controls.Add(this.pictureJerseyColor3);
            this.pageTeamKits.Controls.Add(this.pictureJerseyColor2);
            this.pageTeamKits.Controls.Add(this.pictureJerseyColor1);
            this.pageTeamKits.Controls.Add(this.labelJerseyColors);
            this.pageTeamKits.Controls.Add(this.pictureNameColor);
            this.pageTeamKits.Controls.Add(this.labelNameColor);
            this.pageTeamKits.Controls.Add(this.domainNamePlacement);
            this.pageTeamKits.Controls.Add(this.labelNamePlacement);
            this.pageTeamKits.Controls.Add(this.numericCollar);
            this.pageTeamKits.Controls.Add(this.labelCollar);
            this.pageTeamKits.Controls.Add(this.groupKits);
            this.pageTeamKits.Controls.Add(this.pictureKit);
            this.pageTeamKits.Controls.Add(this.labelShortNumberPlacement);
            this.pageTeamKits.Controls.Add(this.pictureMiniKit);
            this.pageTeamKits.Controls.Add(this.labelJerseyNumberColorId);
            this.pageTeamKits.Controls.Add(this.labelShortsNumberColorId);
            this.pageTeamKits.Controls.Add(this.checkNumberFront);
            this.pageTeamKits.Name = "pageTeamKits";
            // 
            // buttonRemoveKit
            // 
            resources.ApplyResources(this.buttonRemoveKit, "buttonRemoveKit");
            this.buttonRemoveKit.Name = "buttonRemoveKit";
            this.buttonRemoveKit.Click += new System.EventHandler(this.buttonRemoveKit_Click);
            // 
            // labelCollarPicture
            // 
            this.labelCollarPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCollarPicture.ImageList = this.imageCollars;
            resources.ApplyResources(this.labelCollarPicture, "labelCollarPicture");
            this.labelCollarPicture.Name = "labelCollarPicture";
            // 
            // imageCollars
            // 
            this.imageCollars.Images.AddStrip((System.Drawing.Image)(resources.GetObject("imageCollars.Strip")));
            this.imageCollars.TransparentColor = System.Drawing.Color.Transparent;
            this.imageCollars.Images.SetKeyName(0, "colletto id 1 piccolo.bmp");
            this.imageCollars.Images.SetKeyName(1, "colletto id 2 piccolo.bmp");
            this.imageCollars.Images.SetKeyName(2, "colletto id 3 piccolo.bmp");
            this.imageCollars.Images.SetKeyName(3, "colletto id 4 piccolo.bmp");
            this.imageCollars.Images.SetKeyName(4, "colletto id 5 piccolo.bmp");
            // 
            // groupUnknownKits
            // 
            this.groupUnknownKits.Controls.Add(this.numericWrinkle);
            this.groupUnknownKits.Controls.Add(this.numericKitFont);
            this.groupUnknownKits.Controls.Add(this.numericJerseyType);
            this.groupUnknownKits.Controls.Add(this.numericJerseyFontSize);
            this.groupUnknownKits.Controls.Add(this.numericJerseyFontSize2);
            this.groupUnknownKits.Controls.Add(this.checkWetKit);
            this.groupUnknownKits.Controls.Add(this.pictureNumberColor);
            this.groupUnknownKits.Controls.Add(this.numericShortType);
            this.groupUnknownKits.Controls.Add(this.pictureShortColors1);
            this.groupUnknownKits.Controls.Add(this.pictureShortColors2);
            this.groupUnknownKits.Controls.Add(this.pictureShortColors3);
            this.groupUnknownKits.Controls.Add(this.numericShortNumberFontSize);
            this.groupUnknownKits.Controls.Add(this.pictureShortNumberColor);
            this.groupUnknownKits.Controls.Add(this.labelWrinkle);
            this.groupUnknownKits.Controls.Add(this.labelKitFont);
            this.groupUnknownKits.Controls.Add(this.numericKitClashavrhsvV);
            this.groupUnknownKits.Controls.Add(this.labelJerseyType);
            this.groupUnknownKits.Controls.Add(this.labelKitClashavrhsvV);
            this.groupUnknownKits.Controls.Add(this.labelJerseyFontSize);
            this.groupUnknownKits.Controls.Add(this.numericKitClashavrhsvS);
            this.groupUnknownKits.Controls.Add(this.labelJerseyFontSize2);
            this.groupUnknownKits.Controls.Add(this.labelKitClashavrhsvS);
            this.groupUnknownKits.Controls.Add(this.labelNumberColor);
            this.groupUnknownKits.Controls.Add(this.numericKitClashavrhsvH);
            this.groupUnknownKits.Controls.Add(this.labelKitClashavrhsvH);
            this.groupUnknownKits.Controls.Add(this.labelShortType);
            this.groupUnknownKits.Controls.Add(this.labelShortColors);
            this.groupUnknownKits.Controls.Add(this.numericShortsNumberHotSpotId);
            this.groupUnknownKits.Controls.Add(this.labelShortNumberFontSize);
            this.groupUnknownKits.Controls.Add(this.picturelSockColor3);
            this.groupUnknownKits.Controls.Add(this.labelShortNumberColor);
            this.groupUnknownKits.Controls.Add(this.picturelSockColor2);
            this.groupUnknownKits.Controls.Add(this.numericShortNumberX);
            this.groupUnknownKits.Controls.Add(this.picturelSockColor1);
            this.groupUnknownKits.Controls.Add(this.labelShortNumberX);
            this.groupUnknownKits.Controls.Add(this.labelSockColors);
            this.groupUnknownKits.Controls.Add(this.numericSockType);
            this.groupUnknownKits.Controls.Add(this.numericShortNumberY);
            this.groupUnknownKits.Controls.Add(this.labelSockType);
            this.groupUnknownKits.Controls.Add(this.labelShortNumberY);
            this.groupUnknownKits.Controls.Add(this.labelShortsNumberHotSpotId);
            resources.ApplyResources(this.groupUnknownKits, "groupUnknownKits");
            this.groupUnknownKits.Name = "groupUnknownKits";
            this.groupUnknownKits.TabStop = false;
            this.toolTip.SetToolTip(this.groupUnknownKits, resources.GetString("groupUnknownKits.ToolTip"));
            // 
            // numericWrinkle
            // 
            resources.ApplyResources(this.numericWrinkle, "numericWrinkle");
            this.numericWrinkle.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericWrinkle.Name = "numericWrinkle";
            this.numericWrinkle.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericWrinkle.ValueChanged += new System.EventHandler(this.numericWrinkle_ValueChanged);
            // 
            // numericKitFont
            // 
            resources.ApplyResources(this.numericKitFont, "numericKitFont");
            this.numericKitFont.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericKitFont.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericKitFont.Name = "numericKitFont";
            this.numericKitFont.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericKitFont.ValueChanged += new System.EventHandler(this.numerickitFont_ValueChanged);
            // 
            // numericJerseyType
            // 
            resources.ApplyResources(this.numericJerseyType, "numericJerseyType");
            this.numericJerseyType.Maximum = new decimal(new int[] {
            42,
            0,
            0,
            0});
            this.numericJerseyType.Name = "numericJerseyType";
            this.numericJerseyType.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericJerseyType.ValueChanged += new System.EventHandler(this.numericJersyType_ValueChanged);
            // 
            // numericJerseyFontSize
            // 
            resources.ApplyResources(this.numericJerseyFontSize, "numericJerseyFontSize");
            this.numericJerseyFontSize.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericJerseyFontSize.Name = "numericJerseyFontSize";
            this.numericJerseyFontSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericJerseyFontSize.ValueChanged += new System.EventHandler(this.numericJersyFontSize1_ValueChanged);
            // 
            // numericJerseyFontSize2
            // 
            resources.ApplyResources(this.numericJerseyFontSize2, "numericJerseyFontSize2");
            this.numericJerseyFontSize2.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericJerseyFontSize2.Name = "numericJerseyFontSize2";
            this.numericJerseyFontSize2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericJerseyFontSize2.ValueChanged += new System.EventHandler(this.numericJersyFontSize2_ValueChanged);
            // 
            // checkWetKit
            // 
            resources.ApplyResources(this.checkWetKit, "checkWetKit");
            this.checkWetKit.Name = "checkWetKit";
            this.checkWetKit.CheckedChanged += new System.EventHandler(this.checkWetKit_CheckedChanged);
            // 
            // pictureNumberColor
            // 
            this.pictureNumberColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureNumberColor, "pictureNumberColor");
            this.pictureNumberColor.Name = "pictureNumberColor";
            this.pictureNumberColor.TabStop = false;
            this.pictureNumberColor.Click += new System.EventHandler(this.pictureNumberColor_Click);
            // 
            // numericShortType
            // 
            resources.ApplyResources(this.numericShortType, "numericShortType");
            this.numericShortType.Maximum = new decimal(new int[] {
            13,
            0,
            0,
            0});
            this.numericShortType.Name = "numericShortType";
            this.numericShortType.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericShortType.ValueChanged += new System.EventHandler(this.numericShortType_ValueChanged);
            // 
            // pictureShortColors1
            // 
            this.pictureShortColors1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureShortColors1, "pictureShortColors1");
            this.pictureShortColors1.Name = "pictureShortColors1";
            this.pictureShortColors1.TabStop = false;
            this.pictureShortColors1.Click += new System.EventHandler(this.pictureShortColor1_Click);
            // 
            // pictureShortColors2
            // 
            this.pictureShortColors2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureShortColors2, "pictureShortColors2");
            this.pictureShortColors2.Name = "pictureShortColors2";
            this.pictureShortColors2.TabStop = false;
            this.pictureShortColors2.Click += new System.EventHandler(this.pictureShortColor2_Click);
            // 
            // pictureShortColors3
            // 
            this.pictureShortColors3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureShortColors3, "pictureShortColors3");
            this.pictureShortColors3.Name = "pictureShortColors3";
            this.pictureShortColors3.TabStop = false;
            this.pictureShortColors3.Click += new System.EventHandler(this.pictureShortColor3_Click);
            // 
            // numericShortNumberFontSize
            // 
            resources.ApplyResources(this.numericShortNumberFontSize, "numericShortNumberFontSize");
            this.numericShortNumberFontSize.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.numericShortNumberFontSize.Name = "numericShortNumberFontSize";
            this.numericShortNumberFontSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericShortNumberFontSize.ValueChanged += new System.EventHandler(this.numericShortNumberFontSize_ValueChanged);
            // 
            // pictureShortNumberColor
            // 
            this.pictureShortNumberColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureShortNumberColor, "pictureShortNumberColor");
            this.pictureShortNumberColor.Name = "pictureShortNumberColor";
            this.pictureShortNumberColor.TabStop = false;
            this.pictureShortNumberColor.Click += new System.EventHandler(this.pictureShortNumberColor_Click);
            // 
            // labelWrinkle
            // 
            this.labelWrinkle.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelWrinkle, "labelWrinkle");
            this.labelWrinkle.Name = "labelWrinkle";
            // 
            // labelKitFont
            // 
            this.labelKitFont.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelKitFont, "labelKitFont");
            this.labelKitFont.Name = "labelKitFont";
            // 
            // numericKitClashavrhsvV
            // 
            resources.ApplyResources(this.numericKitClashavrhsvV, "numericKitClashavrhsvV");
            this.numericKitClashavrhsvV.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericKitClashavrhsvV.Name = "numericKitClashavrhsvV";
            this.numericKitClashavrhsvV.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericKitClashavrhsvV.ValueChanged += new System.EventHandler(this.numericHSVV_ValueChanged);
            // 
            // labelJerseyType
            // 
            this.labelJerseyType.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelJerseyType, "labelJerseyType");
            this.labelJerseyType.Name = "labelJerseyType";
            // 
            // labelKitClashavrhsvV
            // 
            this.labelKitClashavrhsvV.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelKitClashavrhsvV, "labelKitClashavrhsvV");
            this.labelKitClashavrhsvV.Name = "labelKitClashavrhsvV";
            // 
            // labelJerseyFontSize
            // 
            this.labelJerseyFontSize.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelJerseyFontSize, "labelJerseyFontSize");
            this.labelJerseyFontSize.Name = "labelJerseyFontSize";
            // 
            // numericKitClashavrhsvS
            // 
            resources.ApplyResources(this.numericKitClashavrhsvS, "numericKitClashavrhsvS");
            this.numericKitClashavrhsvS.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericKitClashavrhsvS.Name = "numericKitClashavrhsvS";
            this.numericKitClashavrhsvS.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericKitClashavrhsvS.ValueChanged += new System.EventHandler(this.numericHSVS_ValueChanged);
            // 
            // labelJerseyFontSize2
            // 
            this.labelJerseyFontSize2.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelJerseyFontSize2, "labelJerseyFontSize2");
            this.labelJerseyFontSize2.Name = "labelJerseyFontSize2";
            // 
            // labelKitClashavrhsvS
            // 
            this.labelKitClashavrhsvS.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelKitClashavrhsvS, "labelKitClashavrhsvS");
            this.labelKitClashavrhsvS.Name = "labelKitClashavrhsvS";
            // 
            // labelNumberColor
            // 
            this.labelNumberColor.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelNumberColor, "labelNumberColor");
            this.labelNumberColor.Name = "labelNumberColor";
            // 
            // numericKitClashavrhsvH
            // 
            resources.ApplyResources(this.numericKitClashavrhsvH, "numericKitClashavrhsvH");
            this.numericKitClashavrhsvH.Maximum = new decimal(new int[] {
            628,
            0,
            0,
            0});
            this.numericKitClashavrhsvH.Name = "numericKitClashavrhsvH";
            this.numericKitClashavrhsvH.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericKitClashavrhsvH.ValueChanged += new System.EventHandler(this.numericHSVH_ValueChanged);
            // 
            // labelKitClashavrhsvH
            // 
            this.labelKitClashavrhsvH.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelKitClashavrhsvH, "labelKitClashavrhsvH");
            this.labelKitClashavrhsvH.Name = "labelKitClashavrhsvH";
            // 
            // labelShortType
            // 
            this.labelShortType.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelShortType, "labelShortType");
            this.labelShortType.Name = "labelShortType";
            // 
            // labelShortColors
            // 
            this.labelShortColors.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelShortColors, "labelShortColors");
            this.labelShortColors.Name = "labelShortColors";
            // 
            // numericShortsNumberHotSpotId
            // 
            resources.ApplyResources(this.numericShortsNumberHotSpotId, "numericShortsNumberHotSpotId");
            this.numericShortsNumberHotSpotId.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericShortsNumberHotSpotId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericShortsNumberHotSpotId.Name = "numericShortsNumberHotSpotId";
            this.numericShortsNumberHotSpotId.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericShortsNumberHotSpotId.ValueChanged += new System.EventHandler(this.numericShortNumberHotspotId_ValueChanged);
            // 
            // labelShortNumberFontSize
            // 
            this.labelShortNumberFontSize.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelShortNumberFontSize, "labelShortNumberFontSize");
            this.labelShortNumberFontSize.Name = "labelShortNumberFontSize";
            // 
            // picturelSockColor3
            // 
            this.picturelSockColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picturelSockColor3, "picturelSockColor3");
            this.picturelSockColor3.Name = "picturelSockColor3";
            this.picturelSockColor3.TabStop = false;
            this.picturelSockColor3.Click += new System.EventHandler(this.pictureSockColor3_Click);
            // 
            // labelShortNumberColor
            // 
            this.labelShortNumberColor.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelShortNumberColor, "labelShortNumberColor");
            this.labelShortNumberColor.Name = "labelShortNumberColor";
            // 
            // picturelSockColor2
            // 
            this.picturelSockColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picturelSockColor2, "picturelSockColor2");
            this.picturelSockColor2.Name = "picturelSockColor2";
            this.picturelSockColor2.TabStop = false;
            this.picturelSockColor2.Click += new System.EventHandler(this.pictureSockColor2_Click);
            // 
            // numericShortNumberX
            // 
            resources.ApplyResources(this.numericShortNumberX, "numericShortNumberX");
            this.numericShortNumberX.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericShortNumberX.Name = "numericShortNumberX";
            this.numericShortNumberX.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericShortNumberX.ValueChanged += new System.EventHandler(this.numericShortNumberX_ValueChanged);
            // 
            // picturelSockColor1
            // 
            this.picturelSockColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picturelSockColor1, "picturelSockColor1");
            this.picturelSockColor1.Name = "picturelSockColor1";
            this.picturelSockColor1.TabStop = false;
            this.picturelSockColor1.Click += new System.EventHandler(this.pictureSockColor1_Click);
            // 
            // labelShortNumberX
            // 
            this.labelShortNumberX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelShortNumberX, "labelShortNumberX");
            this.labelShortNumberX.Name = "labelShortNumberX";
            // 
            // labelSockColors
            // 
            this.labelSockColors.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelSockColors, "labelSockColors");
            this.labelSockColors.Name = "labelSockColors";
            // 
            // numericSockType
            // 
            resources.ApplyResources(this.numericSockType, "numericSockType");
            this.numericSockType.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericSockType.Name = "numericSockType";
            this.numericSockType.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericSockType.ValueChanged += new System.EventHandler(this.numericSockType_ValueChanged);
            // 
            // numericShortNumberY
            // 
            resources.ApplyResources(this.numericShortNumberY, "numericShortNumberY");
            this.numericShortNumberY.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericShortNumberY.Name = "numericShortNumberY";
            this.numericShortNumberY.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericShortNumberY.ValueChanged += new System.EventHandler(this.numericShortNumberY_ValueChanged);
            // 
            // labelSockType
            // 
            this.labelSockType.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelSockType, "labelSockType");
            this.labelSockType.Name = "labelSockType";
            // 
            // labelShortNumberY
            // 
            this.labelShortNumberY.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelShortNumberY, "labelShortNumberY");
            this.labelShortNumberY.Name = "labelShortNumberY";
            // 
            // labelShortsNumberHotSpotId
            // 
            this.labelShortsNumberHotSpotId.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelShortsNumberHotSpotId, "labelShortsNumberHotSpotId");
            this.labelShortsNumberHotSpotId.Name = "labelShortsNumberHotSpotId";
            // 
            // buttonRemoveMiniKit
            // 
            resources.ApplyResources(this.buttonRemoveMiniKit, "buttonRemoveMiniKit");
            this.buttonRemoveMiniKit.Name = "buttonRemoveMiniKit";
            this.buttonRemoveMiniKit.Click += new System.EventHandler(this.buttonRemoveMiniKit_Click);
            // 
            // buttonLoadCaptainSleeve
            // 
            resources.ApplyResources(this.buttonLoadCaptainSleeve, "buttonLoadCaptainSleeve");
            this.buttonLoadCaptainSleeve.Name = "buttonLoadCaptainSleeve";
            this.buttonLoadCaptainSleeve.Click += new System.EventHandler(this.buttonLoadCaptainSleeve_Click);
            // 
            // pictureCaptainSleeve
            // 
            this.pictureCaptainSleeve.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureCaptainSleeve, "pictureCaptainSleeve");
            this.pictureCaptainSleeve.Name = "pictureCaptainSleeve";
            this.pictureCaptainSleeve.TabStop = false;
            // 
            // labelCaptainSleeve
            // 
            this.labelCaptainSleeve.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelCaptainSleeve, "labelCaptainSleeve");
            this.labelCaptainSleeve.Name = "labelCaptainSleeve";
            // 
            // labelKitTexture2g
            // 
            this.labelKitTexture2g.BackColor = System.Drawing.SystemColors.Control;
            this.labelKitTexture2g.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelKitTexture2g, "labelKitTexture2g");
            this.labelKitTexture2g.Name = "labelKitTexture2g";
            this.toolTip.SetToolTip(this.labelKitTexture2g, resources.GetString("labelKitTexture2g.ToolTip"));
            // 
            // buttonLoadMiniKit
            // 
            resources.ApplyResources(this.buttonLoadMiniKit, "buttonLoadMiniKit");
            this.buttonLoadMiniKit.Name = "buttonLoadMiniKit";
            this.buttonLoadMiniKit.Click += new System.EventHandler(this.buttonLoadMiniKit_Click);
            // 
            // buttonLoadKit
            // 
            resources.ApplyResources(this.buttonLoadKit, "buttonLoadKit");
            this.buttonLoadKit.Name = "buttonLoadKit";
            this.buttonLoadKit.Click += new System.EventHandler(this.buttonLoadKit_Click);
            // 
            // checkNumberBack
            // 
            this.checkNumberBack.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.checkNumberBack, "checkNumberBack");
            this.checkNumberBack.Name = "checkNumberBack";
            this.checkNumberBack.UseVisualStyleBackColor = false;
            this.checkNumberBack.CheckedChanged += new System.EventHandler(this.checkNumberBack_CheckedChanged);
            // 
            // domainShortNumberPlacement
            // 
            this.domainShortNumberPlacement.Items.Add(resources.GetString("domainShortNumberPlacement.Items"));
            this.domainShortNumberPlacement.Items.Add(resources.GetString("domainShortNumberPlacement.Items1"));
            this.domainShortNumberPlacement.Items.Add(resources.GetString("domainShortNumberPlacement.Items2"));
            resources.ApplyResources(this.domainShortNumberPlacement, "domainShortNumberPlacement");
            this.domainShortNumberPlacement.Name = "domainShortNumberPlacement";
            this.domainShortNumberPlacement.SelectedItemChanged += new System.EventHandler(this.domainShortNumberPlacement_SelectedItemChanged);
            // 
            // numericShortsNumberColorId
            // 
            resources.ApplyResources(this.numericShortsNumberColorId, "numericShortsNumberColorId");
            this.numericShortsNumberColorId.Maximum = new decimal(new int[] {
            898,
            0,
            0,
            0});
            this.numericShortsNumberColorId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericShortsNumberColorId.Name = "numericShortsNumberColorId";
            this.numericShortsNumberColorId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericShortsNumberColorId.ValueChanged += new System.EventHandler(this.numericShortNumberColorId_ValueChanged);
            // 
            // buttonLoadShortsNumberColorId
            // 
            resources.ApplyResources(this.buttonLoadShortsNumberColorId, "buttonLoadShortsNumberColorId");
            this.buttonLoadShortsNumberColorId.Name = "buttonLoadShortsNumberColorId";
            this.buttonLoadShortsNumberColorId.Click += new System.EventHandler(this.buttonLoadShortsNumberColorId_Click);
            // 
            // buttonLoadJerseyNumberColorId
            // 
            resources.ApplyResources(this.buttonLoadJerseyNumberColorId, "buttonLoadJerseyNumberColorId");
            this.buttonLoadJerseyNumberColorId.Name = "buttonLoadJerseyNumberColorId";
            this.buttonLoadJerseyNumberColorId.Click += new System.EventHandler(this.buttonLoadJerseyNumberColorId_Click);
            // 
            // numericJerseyNumberColorId
            // 
            resources.ApplyResources(this.numericJerseyNumberColorId, "numericJerseyNumberColorId");
            this.numericJerseyNumberColorId.Maximum = new decimal(new int[] {
            898,
            0,
            0,
            0});
            this.numericJerseyNumberColorId.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericJerseyNumberColorId.Name = "numericJerseyNumberColorId";
            this.numericJerseyNumberColorId.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericJerseyNumberColorId.ValueChanged += new System.EventHandler(this.numericJersyNumberColorId_ValueChanged);
            // 
            // pictureShortsNumberColorId
            // 
            this.pictureShortsNumberColorId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureShortsNumberColorId.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureShortsNumberColorId, "pictureShortsNumberColorId");
            this.pictureShortsNumberColorId.Name = "pictureShortsNumberColorId";
            this.pictureShortsNumberColorId.TabStop = false;
            // 
            // pictureJerseyNumberColorId
            // 
            this.pictureJerseyNumberColorId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureJerseyNumberColorId.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureJerseyNumberColorId, "pictureJerseyNumberColorId");
            this.pictureJerseyNumberColorId.Name = "pictureJerseyNumberColorId";
            this.pictureJerseyNumberColorId.TabStop = false;
            // 
            // pictureJerseyColor3
            // 
            this.pictureJerseyColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureJerseyColor3, "pictureJerseyColor3");
            this.pictureJerseyColor3.Name = "pictureJerseyColor3";
            this.pictureJerseyColor3.TabStop = false;
            this.pictureJerseyColor3.Click += new System.EventHandler(this.pictureJersyColor3_Click);
            // 
            // pictureJerseyColor2
            // 
            this.pictureJerseyColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureJerseyColor2, "pictureJerseyColor2");
            this.pictureJerseyColor2.Name = "pictureJerseyColor2";
            this.pictureJerseyColor2.TabStop = false;
            this.pictureJerseyColor2.Click += new System.EventHandler(this.pictureJersyColor2_Click);
            // 
            // pictureJerseyColor1
            // 
            this.pictureJerseyColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureJerseyColor1, "pictureJerseyColor1");
            this.pictureJerseyColor1.Name = "pictureJerseyColor1";
            this.pictureJerseyColor1.TabStop = false;
            this.toolTip.SetToolTip(this.pictureJerseyColor1, resources.GetString("pictureJerseyColor1.ToolTip"));
            this.pictureJerseyColor1.Click += new System.EventHandler(this.pictureJersyColor1_Click);
            // 
            // labelJerseyColors
            // 
            this.labelJerseyColors.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelJerseyColors, "labelJerseyColors");
            this.labelJerseyColors.Name = "labelJerseyColors";
            // 
            // pictureNameColor
            // 
            this.pictureNameColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureNameColor, "pictureNameColor");
            this.pictureNameColor.Name = "pictureNameColor";
            this.pictureNameColor.TabStop = false;
            this.pictureNameColor.Click += new System.EventHandler(this.pictureNameColor_Click);
            // 
            // labelNameColor
            // 
            this.labelNameColor.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelNameColor, "labelNameColor");
            this.labelNameColor.Name = "labelNameColor";
            // 
            // domainNamePlacement
            // 
            this.domainNamePlacement.Items.Add(resources.GetString("domainNamePlacement.Items"));
            this.domainNamePlacement.Items.Add(resources.GetString("domainNamePlacement.Items1"));
            this.domainNamePlacement.Items.Add(resources.GetString("domainNamePlacement.Items2"));
            resources.ApplyResources(this.domainNamePlacement, "domainNamePlacement");
            this.domainNamePlacement.Name = "domainNamePlacement";
            this.domainNamePlacement.SelectedItemChanged += new System.EventHandler(this.domainNamePlacement_SelectedItemChanged_1);
            // 
            // labelNamePlacement
            // 
            this.labelNamePlacement.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelNamePlacement, "labelNamePlacement");
            this.labelNamePlacement.Name = "labelNamePlacement";
            // 
            // numericCollar
            // 
            resources.ApplyResources(this.numericCollar, "numericCollar");
            this.numericCollar.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericCollar.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericCollar.Name = "numericCollar";
            this.numericCollar.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericCollar.ValueChanged += new System.EventHandler(this.numericCollar_ValueChanged);
            // 
            // labelCollar
            // 
            this.labelCollar.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelCollar, "labelCollar");
            this.labelCollar.Name = "labelCollar";
            this.toolTip.SetToolTip(this.labelCollar, resources.GetString("labelCollar.ToolTip"));
            // 
            // groupKits
            // 
            this.groupKits.Controls.Add(this.checkUclThirdKit);
            this.groupKits.Controls.Add(this.checkTrainingKit);
            this.groupKits.Controls.Add(this.checkUclGoalieKit);
            this.groupKits.Controls.Add(this.checkThirdKit);
            this.groupKits.Controls.Add(this.checkUclAwayKit);
            this.groupKits.Controls.Add(this.checkGkKit);
            this.groupKits.Controls.Add(this.radioUclThirdKit);
            this.groupKits.Controls.Add(this.checkAwayKit);
            this.groupKits.Controls.Add(this.radioUclGoalieKit);
            this.groupKits.Controls.Add(this.checkHomeKit);
            this.groupKits.Controls.Add(this.radioUclAwayKit);
            this.groupKits.Controls.Add(this.radioTrainingKit);
            this.groupKits.Controls.Add(this.checkUclHomeKit);
            this.groupKits.Controls.Add(this.radioThirdKit);
            this.groupKits.Controls.Add(this.radioUclHomeKit);
            this.groupKits.Controls.Add(this.radioGoalkeeperKit);
            this.groupKits.Controls.Add(this.radioAwayKit);
            this.groupKits.Controls.Add(this.radioHomeKit);
            this.groupKits.Controls.Add(this.labelUclKits);
            resources.ApplyResources(this.groupKits, "groupKits");
            this.groupKits.Name = "groupKits";
            this.groupKits.TabStop = false;
            // 
            // checkUclThirdKit
            // 
            resources.ApplyResources(this.checkUclThirdKit, "checkUclThirdKit");
            this.checkUclThirdKit.Name = "checkUclThirdKit";
            this.toolTip.SetToolTip(this.checkUclThirdKit, resources.GetString("checkUclThirdKit.ToolTip"));
            this.checkUclThirdKit.UseVisualStyleBackColor = true;
            this.checkUclThirdKit.CheckedChanged += new System.EventHandler(this.checkUclThirdKit_CheckedChanged);
            // 
            // checkTrainingKit
            // 
            resources.ApplyResources(this.checkTrainingKit, "checkTrainingKit");
            this.checkTrainingKit.Name = "checkTrainingKit";
            this.toolTip.SetToolTip(this.checkTrainingKit, resources.GetString("checkTrainingKit.ToolTip"));
            this.checkTrainingKit.UseVisualStyleBackColor = true;
            this.checkTrainingKit.CheckedChanged += new System.EventHandler(this.checkTrainingKit_CheckedChanged);
            // 
            // checkUclGoalieKit
            // 
            resources.ApplyResources(this.checkUclGoalieKit, "checkUclGoalieKit");
            this.checkUclGoalieKit.Name = "checkUclGoalieKit";
            this.toolTip.SetToolTip(this.checkUclGoalieKit, resources.GetString("checkUclGoalieKit.ToolTip"));
            this.checkUclGoalieKit.UseVisualStyleBackColor = true;
            this.checkUclGoalieKit.CheckedChanged += new System.EventHandler(this.checkUclGoalieKit_CheckedChanged);
            // 
            // checkThirdKit
            // 
            resources.ApplyResources(this.checkThirdKit, "checkThirdKit");
            this.checkThirdKit.Name = "checkThirdKit";
            this.toolTip.SetToolTip(this.checkThirdKit, resources.GetString("checkThirdKit.ToolTip"));
            this.checkThirdKit.UseVisualStyleBackColor = true;
            this.checkThirdKit.CheckedChanged += new System.EventHandler(this.checkThirdKit_CheckedChanged);
            // 
            // checkUclAwayKit
            // 
            resources.ApplyResources(this.checkUclAwayKit, "checkUclAwayKit");
            this.checkUclAwayKit.Name = "checkUclAwayKit";
            this.toolTip.SetToolTip(this.checkUclAwayKit, resources.GetString("checkUclAwayKit.ToolTip"));
            this.checkUclAwayKit.UseVisualStyleBackColor = true;
            this.checkUclAwayKit.CheckedChanged += new System.EventHandler(this.checkUclAwayKit_CheckedChanged);
            // 
            // checkGkKit
            // 
            resources.ApplyResources(this.checkGkKit, "checkGkKit");
            this.checkGkKit.Name = "checkGkKit";
            this.toolTip.SetToolTip(this.checkGkKit, resources.GetString("checkGkKit.ToolTip"));
            this.checkGkKit.UseVisualStyleBackColor = true;
            this.checkGkKit.CheckedChanged += new System.EventHandler(this.checkGkKit_CheckedChanged);
            // 
            // radioUclThirdKit
            // 
            resources.ApplyResources(this.radioUclThirdKit, "radioUclThirdKit");
            this.radioUclThirdKit.Name = "radioUclThirdKit";
            this.toolTip.SetToolTip(this.radioUclThirdKit, resources.GetString("radioUclThirdKit.ToolTip"));
            this.radioUclThirdKit.CheckedChanged += new System.EventHandler(this.radioUclThirdKit_CheckedChanged);
            // 
            // checkAwayKit
            // 
            resources.ApplyResources(this.checkAwayKit, "checkAwayKit");
            this.checkAwayKit.Name = "checkAwayKit";
            this.toolTip.SetToolTip(this.checkAwayKit, resources.GetString("checkAwayKit.ToolTip"));
            this.checkAwayKit.UseVisualStyleBackColor = true;
            this.checkAwayKit.CheckedChanged += new System.EventHandler(this.checkAwayKit_CheckedChanged);
            // 
            // radioUclGoalieKit
            // 
            resources.ApplyResources(this.radioUclGoalieKit, "radioUclGoalieKit");
            this.radioUclGoalieKit.Name = "radioUclGoalieKit";
            this.toolTip.SetToolTip(this.radioUclGoalieKit, resources.GetString("radioUclGoalieKit.ToolTip"));
            this.radioUclGoalieKit.CheckedChanged += new System.EventHandler(this.radioUclGoalieKit_CheckedChanged);
            // 
            // checkHomeKit
            // 
            resources.ApplyResources(this.checkHomeKit, "checkHomeKit");
            this.checkHomeKit.Name = "checkHomeKit";
            this.toolTip.SetToolTip(this.checkHomeKit, resources.GetString("checkHomeKit.ToolTip"));
            this.checkHomeKit.UseVisualStyleBackColor = true;
            this.checkHomeKit.CheckedChanged += new System.EventHandler(this.checkHomeKit_CheckedChanged);
            // 
            // radioUclAwayKit
            // 
            resources.ApplyResources(this.radioUclAwayKit, "radioUclAwayKit");
            this.radioUclAwayKit.Name = "radioUclAwayKit";
            this.toolTip.SetToolTip(this.radioUclAwayKit, resources.GetString("radioUclAwayKit.ToolTip"));
            this.radioUclAwayKit.CheckedChanged += new System.EventHandler(this.radioUclAwayKit_CheckedChanged);
            // 
            // radioTrainingKit
            // 
            resources.ApplyResources(this.radioTrainingKit, "radioTrainingKit");
            this.radioTrainingKit.Name = "radioTrainingKit";
            this.toolTip.SetToolTip(this.radioTrainingKit, resources.GetString("radioTrainingKit.ToolTip"));
            this.radioTrainingKit.CheckedChanged += new System.EventHandler(this.radioTrainingKit_CheckedChanged);
            // 
            // checkUclHomeKit
            // 
            resources.ApplyResources(this.checkUclHomeKit, "checkUclHomeKit");
            this.checkUclHomeKit.Name = "checkUclHomeKit";
            this.toolTip.SetToolTip(this.checkUclHomeKit, resources.GetString("checkUclHomeKit.ToolTip"));
            this.checkUclHomeKit.UseVisualStyleBackColor = true;
            this.checkUclHomeKit.CheckedChanged += new System.EventHandler(this.checkUclHomeKit_CheckedChanged);
            // 
            // radioThirdKit
            // 
            resources.ApplyResources(this.radioThirdKit, "radioThirdKit");
            this.radioThirdKit.Name = "radioThirdKit";
            this.toolTip.SetToolTip(this.radioThirdKit, resources.GetString("radioThirdKit.ToolTip"));
            this.radioThirdKit.CheckedChanged += new System.EventHandler(this.radioThirdKit_CheckedChanged);
            // 
            // radioUclHomeKit
            // 
            resources.ApplyResources(this.radioUclHomeKit, "radioUclHomeKit");
            this.radioUclHomeKit.Name = "radioUclHomeKit";
            this.toolTip.SetToolTip(this.radioUclHomeKit, resources.GetString("radioUclHomeKit.ToolTip"));
            this.radioUclHomeKit.CheckedChanged += new System.EventHandler(this.radioUclHomeKit_CheckedChanged);
            // 
            // radioGoalkeeperKit
            // 
            resources.ApplyResources(this.radioGoalkeeperKit, "radioGoalkeeperKit");
            this.radioGoalkeeperKit.Name = "radioGoalkeeperKit";
            this.toolTip.SetToolTip(this.radioGoalkeeperKit, resources.GetString("radioGoalkeeperKit.ToolTip"));
            this.radioGoalkeeperKit.CheckedChanged += new System.EventHandler(this.radioGoalkeeperKit_CheckedChanged);
            // 
            // radioAwayKit
            // 
            resources.ApplyResources(this.radioAwayKit, "radioAwayKit");
            this.radioAwayKit.Name = "radioAwayKit";
            this.toolTip.SetToolTip(this.radioAwayKit, resources.GetString("radioAwayKit.ToolTip"));
            this.radioAwayKit.CheckedChanged += new System.EventHandler(this.radioAwayKit_CheckedChanged);
            // 
            // radioHomeKit
            // 
            resources.ApplyResources(this.radioHomeKit, "radioHomeKit");
            this.radioHomeKit.Name = "radioHomeKit";
            this.toolTip.SetToolTip(this.radioHomeKit, resources.GetString("radioHomeKit.ToolTip"));
            this.radioHomeKit.CheckedChanged += new System.EventHandler(this.radioHomeKit_CheckedChanged);
            // 
            // labelUclKits
            // 
            this.labelUclKits.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelUclKits.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.labelUclKits, "labelUclKits");
            this.labelUclKits.Name = "labelUclKits";
            // 
            // pictureKit
            // 
            this.pictureKit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureKit.ContextMenuStrip = this.contextKitMenuStrip;
            resources.ApplyResources(this.pictureKit, "pictureKit");
            this.pictureKit.Name = "pictureKit";
            this.pictureKit.TabStop = false;
            // 
            // contextKitMenuStrip
            // 
            this.contextKitMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportImageToolStripMenuItem,
            this.exportfshToolStripMenuItem,
            this.importfshToolStripMenuItem1,
            this.convertFshFromFIFA06,
            this.convertBitmapFromFIFA06});
            this.contextKitMenuStrip.Name = "contextKitMenuStrip";
            resources.ApplyResources(this.contextKitMenuStrip, "contextKitMenuStrip");
            // 
            // exportImageToolStripMenuItem
            // 
            this.exportImageToolStripMenuItem.Name = "exportImageToolStripMenuItem";
            resources.ApplyResources(this.exportImageToolStripMenuItem, "exportImageToolStripMenuItem");
            this.exportImageToolStripMenuItem.Click += new System.EventHandler(this.exportImageToolStripMenuItem_Click);
            // 
            // exportfshToolStripMenuItem
            // 
            this.exportfshToolStripMenuItem.Name = "exportfshToolStripMenuItem";
            resources.ApplyResources(this.exportfshToolStripMenuItem, "exportfshToolStripMenuItem");
            this.exportfshToolStripMenuItem.Click += new System.EventHandler(this.exportfshToolStripMenuItem_Click);
            // 
            // importfshToolStripMenuItem1
            // 
            this.importfshToolStripMenuItem1.Name = "importfshToolStripMenuItem1";
            resources.ApplyResources(this.importfshToolStripMenuItem1, "importfshToolStripMenuItem1");
            this.importfshToolStripMenuItem1.Click += new System.EventHandler(this.importfshToolStripMenuItem1_Click);
            // 
            // convertFshFromFIFA06
            // 
            this.convertFshFromFIFA06.Name = "convertFshFromFIFA06";
            resources.ApplyResources(this.convertFshFromFIFA06, "convertFshFromFIFA06");
            this.convertFshFromFIFA06.Click += new System.EventHandler(this.convertFshFromFIFA06_Click);
            // 
            // convertBitmapFromFIFA06
            // 
            this.convertBitmapFromFIFA06.Name = "convertBitmapFromFIFA06";
            resources.ApplyResources(this.convertBitmapFromFIFA06, "convertBitmapFromFIFA06");
            this.convertBitmapFromFIFA06.Click += new System.EventHandler(this.convertBitmapFromFIFA06_Click);
            // 
            // labelShortNumberPlacement
            // 
            this.labelShortNumberPlacement.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelShortNumberPlacement, "labelShortNumberPlacement");
            this.labelShortNumberPlacement.Name = "labelShortNumberPlacement";
            // 
            // pictureMiniKit
            // 
            this.pictureMiniKit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureMiniKit.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureMiniKit, "pictureMiniKit");
            this.pictureMiniKit.Name = "pictureMiniKit";
            this.pictureMiniKit.TabStop = false;
            // 
            // labelJerseyNumberColorId
            // 
            this.labelJerseyNumberColorId.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.labelJerseyNumberColorId, "labelJerseyNumberColorId");
            this.labelJerseyNumberColorId.Name = "labelJerseyNumberColorId";
            // 
            // labelShortsNumberColorId
            // 
            this.labelShortsNumberColorId.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelShortsNumberColorId, "labelShortsNumberColorId");
            this.labelShortsNumberColorId.Name = "labelShortsNumberColorId";
            // 
            // checkNumberFront
            // 
            resources.ApplyResources(this.checkNumberFront, "checkNumberFront");
            this.checkNumberFront.Name = "checkNumberFront";
            this.checkNumberFront.CheckedChanged += new System.EventHandler(this.checkNumberFront_CheckedChanged);
            // 
            // pageTeamAssets
            // 
            resources.ApplyResources(this.pageTeamAssets, "pageTeamAssets");
            this.pageTeamAssets.BackColor = System.Drawing.SystemColors.Control;
            this.pageTeamAssets.Controls.Add(this.groupBallIcon);
            this.pageTeamAssets.Controls.Add(this.buttonLoadBallFarModel);
            this.pageTeamAssets.Controls.Add(this.buttonLoadBallNearModel);
            this.pageTeamAssets.Controls.Add(this.pictureBallNearModel);
            this.pageTeamAssets.Controls.Add(this.pictureBallFarModel);
            this.pageTeamAssets.Controls.Add(this.labelBallModelFar);
            this.pageTeamAssets.Controls.Add(this.labelBallModelNear);
            this.pageTeamAssets.Controls.Add(this.labelIngameTeamLogo);
            this.pageTeamAssets.Controls.Add(this.buttonLoadTeamLogo);
            this.pageTeamAssets.Controls.Add(this.pictureTeamLogo);
            this.pageTeamAssets.Controls.Add(this.buttonSaveFlags);
            this.pageTeamAssets.Controls.Add(this.buttonSaveAdBoards);
            this.pageTeamAssets.Controls.Add(this.labelFlag2g6);
            this.pageTeamAssets.Controls.Add(this.buttonLoadFlag6);
            this.pageTeamAssets.Controls.Add(this.labelFlag2g5);
            this.pageTeamAssets.Controls.Add(this.buttonLoadFlag5);
            this.pageTeamAssets.Controls.Add(this.labelFlag2g4);
            this.pageTeamAssets.Controls.Add(this.buttonLoadFlag4);
            this.pageTeamAssets.Controls.Add(this.labelFlag2g3);
            this.pageTeamAssets.Controls.Add(this.buttonLoadFlag3);
            this.pageTeamAssets.Controls.Add(this.labelFlag2g2);
            this.pageTeamAssets.Controls.Add(this.buttonLoadFlag2);
            this.pageTeamAssets.Controls.Add(this.labelFlag2g1);
            this.pageTeamAssets.Controls.Add(this.buttonLoadFlag1);
            this.pageTeamAssets.Controls.Add(this.pictureFlag6);
            this.pageTeamAssets.Controls.Add(this.pictureFlag5);
            this.pageTeamAssets.Controls.Add(this.pictureFlag4);
            this.pageTeamAssets.Controls.Add(this.pictureFlag3);
            this.pageTeamAssets.Controls.Add(this.pictureFlag2);
            this.pageTeamAssets.Controls.Add(this.pictureFlag1);
            this.pageTeamAssets.Controls.Add(this.checkGenericBanner);
            this.pageTeamAssets.Controls.Add(this.labelAdBoards2g2);
            this.pageTeamAssets.Controls.Add(this.labelAdBoards2g3);
            this.pageTeamAssets.Controls.Add(this.buttonLoadAdBoards1);
            this.pageTeamAssets.Controls.Add(this.buttonLoadAdBoards2);
            this.pageTeamAssets.Controls.Add(this.buttonLoadAdBoards3);
            this.pageTeamAssets.Controls.Add(this.numericAdBoards);
            this.pageTeamAssets.Controls.Add(this.labelAdBoards2g1);
            this.pageTeamAssets.Controls.Add(this.pictureAdBoard3);
            this.pageTeamAssets.Controls.Add(this.pictureAdBoard2);
            this.pageTeamAssets.Controls.Add(this.pictureAdBoard1);
            this.pageTeamAssets.Controls.Add(this.labelAdBoards);
            this.pageTeamAssets.Controls.Add(this.buttonLoadBall);
            this.pageTeamAssets.Controls.Add(this.labelBall2g);
            this.pageTeamAssets.Controls.Add(this.numericBall);
            this.pageTeamAssets.Controls.Add(this.pictureBallTexture);
            this.pageTeamAssets.Controls.Add(this.labelBall);
            this.pageTeamAssets.Name = "pageTeamAssets";
            // 
            // groupBallIcon
            // 
            this.groupBallIcon.BackColor = System.Drawing.SystemColors.ControlLight;
            this.groupBallIcon.Controls.Add(this.buttonRemoveBallIcon);
            this.groupBallIcon.Controls.Add(this.textBallName);
            this.groupBallIcon.Controls.Add(this.pictureBallIcon);
            this.groupBallIcon.Controls.Add(this.buttonLoadBallIcon);
            resources.ApplyResources(this.groupBallIcon, "groupBallIcon");
            this.groupBallIcon.Name = "groupBallIcon";
            this.groupBallIcon.TabStop = false;
            // 
            // buttonRemoveBallIcon
            // 
            this.buttonRemoveBallIcon.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonRemoveBallIcon, "buttonRemoveBallIcon");
            this.buttonRemoveBallIcon.Name = "buttonRemoveBallIcon";
            this.buttonRemoveBallIcon.UseVisualStyleBackColor = false;
            this.buttonRemoveBallIcon.Click += new System.EventHandler(this.buttonRemoveBallIcon_Click);
            // 
            // textBallName
            // 
            resources.ApplyResources(this.textBallName, "textBallName");
            this.textBallName.Name = "textBallName";
            this.textBallName.TextChanged += new System.EventHandler(this.textBallName_TextChanged);
            // 
            // pictureBallIcon
            // 
            this.pictureBallIcon.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBallIcon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBallIcon.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureBallIcon, "pictureBallIcon");
            this.pictureBallIcon.Name = "pictureBallIcon";
            this.pictureBallIcon.TabStop = false;
            // 
            // buttonLoadBallIcon
            // 
            this.buttonLoadBallIcon.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.buttonLoadBallIcon, "buttonLoadBallIcon");
            this.buttonLoadBallIcon.Name = "buttonLoadBallIcon";
            this.buttonLoadBallIcon.UseVisualStyleBackColor = false;
            this.buttonLoadBallIcon.Click += new System.EventHandler(this.buttonLoadBallIcon_Click);
            // 
            // buttonLoadBallFarModel
            // 
            resources.ApplyResources(this.buttonLoadBallFarModel, "buttonLoadBallFarModel");
            this.buttonLoadBallFarModel.Name = "buttonLoadBallFarModel";
            this.buttonLoadBallFarModel.Click += new System.EventHandler(this.buttonLoadBallFarModel_Click);
            // 
            // buttonLoadBallNearModel
            // 
            resources.ApplyResources(this.buttonLoadBallNearModel, "buttonLoadBallNearModel");
            this.buttonLoadBallNearModel.Name = "buttonLoadBallNearModel";
            this.buttonLoadBallNearModel.Click += new System.EventHandler(this.buttonLoadBallNearModel_Click);
            // 
            // pictureBallNearModel
            // 
            this.pictureBallNearModel.ContextMenuStrip = this.contextModelMenuStrip;
            resources.ApplyResources(this.pictureBallNearModel, "pictureBallNearModel");
            this.pictureBallNearModel.Name = "pictureBallNearModel";
            this.pictureBallNearModel.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBallNearModel, resources.GetString("pictureBallNearModel.ToolTip"));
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
            this.exportAsoToolStripMenuItem.Click += new System.EventHandler(this.exportAsoToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            // 
            // pictureBallFarModel
            // 
            this.pictureBallFarModel.ContextMenuStrip = this.contextModelMenuStrip;
            resources.ApplyResources(this.pictureBallFarModel, "pictureBallFarModel");
            this.pictureBallFarModel.Name = "pictureBallFarModel";
            this.pictureBallFarModel.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBallFarModel, resources.GetString("pictureBallFarModel.ToolTip"));
            // 
            // labelBallModelFar
            // 
            this.labelBallModelFar.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelBallModelFar, "labelBallModelFar");
            this.labelBallModelFar.Name = "labelBallModelFar";
            // 
            // labelBallModelNear
            // 
            this.labelBallModelNear.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelBallModelNear, "labelBallModelNear");
            this.labelBallModelNear.Name = "labelBallModelNear";
            // 
            // labelIngameTeamLogo
            // 
            this.labelIngameTeamLogo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelIngameTeamLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelIngameTeamLogo, "labelIngameTeamLogo");
            this.labelIngameTeamLogo.Name = "labelIngameTeamLogo";
            // 
            // buttonLoadTeamLogo
            // 
            resources.ApplyResources(this.buttonLoadTeamLogo, "buttonLoadTeamLogo");
            this.buttonLoadTeamLogo.Name = "buttonLoadTeamLogo";
            this.buttonLoadTeamLogo.Click += new System.EventHandler(this.buttonLoadTeamLogo_Click);
            // 
            // pictureTeamLogo
            // 
            this.pictureTeamLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureTeamLogo.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureTeamLogo, "pictureTeamLogo");
            this.pictureTeamLogo.Name = "pictureTeamLogo";
            this.pictureTeamLogo.TabStop = false;
            this.toolTip.SetToolTip(this.pictureTeamLogo, resources.GetString("pictureTeamLogo.ToolTip"));
            // 
            // buttonSaveFlags
            // 
            resources.ApplyResources(this.buttonSaveFlags, "buttonSaveFlags");
            this.buttonSaveFlags.Name = "buttonSaveFlags";
            this.toolTip.SetToolTip(this.buttonSaveFlags, resources.GetString("buttonSaveFlags.ToolTip"));
            this.buttonSaveFlags.Click += new System.EventHandler(this.buttonSaveFlags_Click);
            // 
            // buttonSaveAdBoards
            // 
            resources.ApplyResources(this.buttonSaveAdBoards, "buttonSaveAdBoards");
            this.buttonSaveAdBoards.Name = "buttonSaveAdBoards";
            this.toolTip.SetToolTip(this.buttonSaveAdBoards, resources.GetString("buttonSaveAdBoards.ToolTip"));
            this.buttonSaveAdBoards.Click += new System.EventHandler(this.buttonSaveAdBoards_Click);
            // 
            // labelFlag2g6
            // 
            this.labelFlag2g6.BackColor = System.Drawing.SystemColors.Control;
            this.labelFlag2g6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelFlag2g6, "labelFlag2g6");
            this.labelFlag2g6.Name = "labelFlag2g6";
            this.toolTip.SetToolTip(this.labelFlag2g6, resources.GetString("labelFlag2g6.ToolTip"));
            // 
            // buttonLoadFlag6
            // 
            resources.ApplyResources(this.buttonLoadFlag6, "buttonLoadFlag6");
            this.buttonLoadFlag6.Name = "buttonLoadFlag6";
            this.buttonLoadFlag6.Click += new System.EventHandler(this.buttonLoadFlag6_Click);
            // 
            // labelFlag2g5
            // 
            this.labelFlag2g5.BackColor = System.Drawing.SystemColors.Control;
            this.labelFlag2g5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelFlag2g5, "labelFlag2g5");
            this.labelFlag2g5.Name = "labelFlag2g5";
            this.toolTip.SetToolTip(this.labelFlag2g5, resources.GetString("labelFlag2g5.ToolTip"));
            // 
            // buttonLoadFlag5
            // 
            resources.ApplyResources(this.buttonLoadFlag5, "buttonLoadFlag5");
            this.buttonLoadFlag5.Name = "buttonLoadFlag5";
            this.buttonLoadFlag5.Click += new System.EventHandler(this.buttonLoadFlag5_Click);
            // 
            // labelFlag2g4
            // 
            this.labelFlag2g4.BackColor = System.Drawing.SystemColors.Control;
            this.labelFlag2g4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelFlag2g4, "labelFlag2g4");
            this.labelFlag2g4.Name = "labelFlag2g4";
            this.toolTip.SetToolTip(this.labelFlag2g4, resources.GetString("labelFlag2g4.ToolTip"));
            // 
            // buttonLoadFlag4
            // 
            resources.ApplyResources(this.buttonLoadFlag4, "buttonLoadFlag4");
            this.buttonLoadFlag4.Name = "buttonLoadFlag4";
            this.buttonLoadFlag4.Click += new System.EventHandler(this.buttonLoadFlag4_Click);
            // 
            // labelFlag2g3
            // 
            this.labelFlag2g3.BackColor = System.Drawing.SystemColors.Control;
            this.labelFlag2g3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelFlag2g3, "labelFlag2g3");
            this.labelFlag2g3.Name = "labelFlag2g3";
            this.toolTip.SetToolTip(this.labelFlag2g3, resources.GetString("labelFlag2g3.ToolTip"));
            // 
            // buttonLoadFlag3
            // 
            resources.ApplyResources(this.buttonLoadFlag3, "buttonLoadFlag3");
            this.buttonLoadFlag3.Name = "buttonLoadFlag3";
            this.buttonLoadFlag3.Click += new System.EventHandler(this.buttonLoadFlag3_Click);
            // 
            // labelFlag2g2
            // 
            this.labelFlag2g2.BackColor = System.Drawing.SystemColors.Control;
            this.labelFlag2g2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelFlag2g2, "labelFlag2g2");
            this.labelFlag2g2.Name = "labelFlag2g2";
            this.toolTip.SetToolTip(this.labelFlag2g2, resources.GetString("labelFlag2g2.ToolTip"));
            // 
            // buttonLoadFlag2
            // 
            resources.ApplyResources(this.buttonLoadFlag2, "buttonLoadFlag2");
            this.buttonLoadFlag2.Name = "buttonLoadFlag2";
            this.buttonLoadFlag2.Click += new System.EventHandler(this.buttonLoadFlag2_Click);
            // 
            // labelFlag2g1
            // 
            this.labelFlag2g1.BackColor = System.Drawing.SystemColors.Control;
            this.labelFlag2g1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelFlag2g1, "labelFlag2g1");
            this.labelFlag2g1.Name = "labelFlag2g1";
            this.toolTip.SetToolTip(this.labelFlag2g1, resources.GetString("labelFlag2g1.ToolTip"));
            // 
            // buttonLoadFlag1
            // 
            resources.ApplyResources(this.buttonLoadFlag1, "buttonLoadFlag1");
            this.buttonLoadFlag1.Name = "buttonLoadFlag1";
            this.buttonLoadFlag1.Click += new System.EventHandler(this.buttonLoadFlag1_Click);
            // 
            // pictureFlag6
            // 
            this.pictureFlag6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureFlag6.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureFlag6, "pictureFlag6");
            this.pictureFlag6.Name = "pictureFlag6";
            this.pictureFlag6.TabStop = false;
            // 
            // pictureFlag5
            // 
            this.pictureFlag5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureFlag5.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureFlag5, "pictureFlag5");
            this.pictureFlag5.Name = "pictureFlag5";
            this.pictureFlag5.TabStop = false;
            // 
            // pictureFlag4
            // 
            this.pictureFlag4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureFlag4.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureFlag4, "pictureFlag4");
            this.pictureFlag4.Name = "pictureFlag4";
            this.pictureFlag4.TabStop = false;
            // 
            // pictureFlag3
            // 
            this.pictureFlag3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureFlag3.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureFlag3, "pictureFlag3");
            this.pictureFlag3.Name = "pictureFlag3";
            this.pictureFlag3.TabStop = false;
            // 
            // pictureFlag2
            // 
            this.pictureFlag2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureFlag2.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureFlag2, "pictureFlag2");
            this.pictureFlag2.Name = "pictureFlag2";
            this.pictureFlag2.TabStop = false;
            // 
            // pictureFlag1
            // 
            this.pictureFlag1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureFlag1.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureFlag1, "pictureFlag1");
            this.pictureFlag1.Name = "pictureFlag1";
            this.pictureFlag1.TabStop = false;
            // 
            // checkGenericBanner
            // 
            resources.ApplyResources(this.checkGenericBanner, "checkGenericBanner");
            this.checkGenericBanner.Name = "checkGenericBanner";
            this.toolTip.SetToolTip(this.checkGenericBanner, resources.GetString("checkGenericBanner.ToolTip"));
            this.checkGenericBanner.CheckedChanged += new System.EventHandler(this.checkGenericBanner_CheckedChanged);
            // 
            // labelAdBoards2g2
            // 
            this.labelAdBoards2g2.BackColor = System.Drawing.SystemColors.Control;
            this.labelAdBoards2g2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelAdBoards2g2, "labelAdBoards2g2");
            this.labelAdBoards2g2.Name = "labelAdBoards2g2";
            this.toolTip.SetToolTip(this.labelAdBoards2g2, resources.GetString("labelAdBoards2g2.ToolTip"));
            // 
            // labelAdBoards2g3
            // 
            this.labelAdBoards2g3.BackColor = System.Drawing.SystemColors.Control;
            this.labelAdBoards2g3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelAdBoards2g3, "labelAdBoards2g3");
            this.labelAdBoards2g3.Name = "labelAdBoards2g3";
            this.toolTip.SetToolTip(this.labelAdBoards2g3, resources.GetString("labelAdBoards2g3.ToolTip"));
            // 
            // buttonLoadAdBoards1
            // 
            resources.ApplyResources(this.buttonLoadAdBoards1, "buttonLoadAdBoards1");
            this.buttonLoadAdBoards1.Name = "buttonLoadAdBoards1";
            this.buttonLoadAdBoards1.Click += new System.EventHandler(this.buttonLoadAdBoards1_Click);
            // 
            // buttonLoadAdBoards2
            // 
            resources.ApplyResources(this.buttonLoadAdBoards2, "buttonLoadAdBoards2");
            this.buttonLoadAdBoards2.Name = "buttonLoadAdBoards2";
            this.buttonLoadAdBoards2.Click += new System.EventHandler(this.buttonLoadAdBoards2_Click);
            // 
            // buttonLoadAdBoards3
            // 
            resources.ApplyResources(this.buttonLoadAdBoards3, "buttonLoadAdBoards3");
            this.buttonLoadAdBoards3.Name = "buttonLoadAdBoards3";
            this.buttonLoadAdBoards3.Click += new System.EventHandler(this.buttonLoadAdBoards3_Click);
            // 
            // numericAdBoards
            // 
            resources.ApplyResources(this.numericAdBoards, "numericAdBoards");
            this.numericAdBoards.Maximum = new decimal(new int[] {
            245,
            0,
            0,
            0});
            this.numericAdBoards.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericAdBoards.Name = "numericAdBoards";
            this.numericAdBoards.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericAdBoards.ValueChanged += new System.EventHandler(this.numericAdBoard_ValueChanged);
            // 
            // labelAdBoards2g1
            // 
            this.labelAdBoards2g1.BackColor = System.Drawing.SystemColors.Control;
            this.labelAdBoards2g1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelAdBoards2g1, "labelAdBoards2g1");
            this.labelAdBoards2g1.Name = "labelAdBoards2g1";
            this.toolTip.SetToolTip(this.labelAdBoards2g1, resources.GetString("labelAdBoards2g1.ToolTip"));
            // 
            // pictureAdBoard3
            // 
            this.pictureAdBoard3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureAdBoard3.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureAdBoard3, "pictureAdBoard3");
            this.pictureAdBoard3.Name = "pictureAdBoard3";
            this.pictureAdBoard3.TabStop = false;
            // 
            // pictureAdBoard2
            // 
            this.pictureAdBoard2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureAdBoard2.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureAdBoard2, "pictureAdBoard2");
            this.pictureAdBoard2.Name = "pictureAdBoard2";
            this.pictureAdBoard2.TabStop = false;
            // 
            // pictureAdBoard1
            // 
            this.pictureAdBoard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureAdBoard1.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureAdBoard1, "pictureAdBoard1");
            this.pictureAdBoard1.Name = "pictureAdBoard1";
            this.pictureAdBoard1.TabStop = false;
            // 
            // labelAdBoards
            // 
            this.labelAdBoards.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelAdBoards, "labelAdBoards");
            this.labelAdBoards.Name = "labelAdBoards";
            // 
            // buttonLoadBall
            // 
            resources.ApplyResources(this.buttonLoadBall, "buttonLoadBall");
            this.buttonLoadBall.Name = "buttonLoadBall";
            this.buttonLoadBall.Click += new System.EventHandler(this.buttonLoadBall_Click);
            // 
            // labelBall2g
            // 
            this.labelBall2g.BackColor = System.Drawing.SystemColors.Control;
            this.labelBall2g.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelBall2g, "labelBall2g");
            this.labelBall2g.Name = "labelBall2g";
            this.toolTip.SetToolTip(this.labelBall2g, resources.GetString("labelBall2g.ToolTip"));
            // 
            // numericBall
            // 
            resources.ApplyResources(this.numericBall, "numericBall");
            this.numericBall.Maximum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.numericBall.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericBall.Name = "numericBall";
            this.numericBall.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericBall.ValueChanged += new System.EventHandler(this.numericBall_ValueChanged);
            // 
            // pictureBallTexture
            // 
            this.pictureBallTexture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBallTexture.ContextMenuStrip = this.contextImageMenuStrip;
            resources.ApplyResources(this.pictureBallTexture, "pictureBallTexture");
            this.pictureBallTexture.Name = "pictureBallTexture";
            this.pictureBallTexture.TabStop = false;
            // 
            // labelBall
            // 
            this.labelBall.BackColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(this.labelBall, "labelBall");
            this.labelBall.Name = "labelBall";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabEditTeam);
            this.Controls.Add(this.labelTeamName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TeamForm";
            this.tabEditTeam.ResumeLayout(false);
            this.pageTeamGeneric.ResumeLayout(false);
            this.pageTeamGeneric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLeagueLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeamGuiBanner)).EndInit();
            this.contextImageMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeamGuiLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeamSecColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeamPrimColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDomesticPrestige)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInternationalPrestige)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInitialBudget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackOverall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackChemistry)).EndInit();
            this.pageTeamRoster.ResumeLayout(false);
            this.groupTeamPlayers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericRosterYear)).EndInit();
            this.groupAvailablePlayers.ResumeLayout(false);
            this.groupAvailablePlayers.PerformLayout();
            this.pageTeamFormation.ResumeLayout(false);
            this.panelSpecialPlayers.ResumeLayout(false);
            this.panelFormation.ResumeLayout(false);
            this.pageTeamKits.ResumeLayout(false);
            this.groupUnknownKits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericWrinkle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKitFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerseyType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerseyFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerseyFontSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNumberColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortColors1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortColors2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortColors3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortNumberFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortNumberColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKitClashavrhsvV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKitClashavrhsvS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericKitClashavrhsvH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortsNumberHotSpotId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturelSockColor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturelSockColor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortNumberX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picturelSockColor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSockType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortNumberY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureCaptainSleeve)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericShortsNumberColorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericJerseyNumberColorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureShortsNumberColorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyNumberColorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureJerseyColor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNameColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCollar)).EndInit();
            this.groupKits.ResumeLayout(false);
            this.groupKits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureKit)).EndInit();
            this.contextKitMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureMiniKit)).EndInit();
            this.pageTeamAssets.ResumeLayout(false);
            this.groupBallIcon.ResumeLayout(false);
            this.groupBallIcon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBallIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBallNearModel)).EndInit();
            this.contextModelMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBallFarModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureTeamLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFlag1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAdBoards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdBoard3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdBoard2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureAdBoard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBallTexture)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
