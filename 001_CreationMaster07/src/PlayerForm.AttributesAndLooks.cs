/*
 * Event handlers for the player editor connect the attribute, personality, appearance and transfer
 * controls to the current player object, m_CurrentPlayer, writing each edit straight into its
 * fields. Two boolean guards, m_AttributesSema and m_GenericAppearanceSema, stop handlers from
 * re-running while other code sets controls programmatically. Each group's mean control moves all
 * of that group's trackbars together, and the mental trackbars recompute their group's mean in
 * turn. Head model, texture, shoe and photo handlers call the player and CM07 to browse, import,
 * export or delete data, then refresh the picture boxes through GetAndShowTextures and related
 * methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FifaFileLibrary07;

namespace CreationMaster07
{
	public partial class PlayerForm : Form
	{
    /// <summary>
    /// Stores the new leadership value, rewrites the label's number, then recomputes the
    /// mental-skill mean. The label must already contain a space, because IndexOf returns -1
    /// otherwise and Substring(0, -1) throws. Example: "Leadership 70" is cut to "Leadership", and
    /// the new value 85 gives "Leadership 85".
    /// </summary>
    private void trackLeadership_ValueChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_leadership = this.trackLeadership.Value;

      this.labelLeadership.Text = labelLeadership.Text.Substring(0, this.labelLeadership.Text.IndexOf(' '));
      this.labelLeadership.Text += " " + this.m_CurrentPlayer.m_leadership.ToString();

      // The guard is cleared before numericMentalSkills is set, so the ValueChanged handler that
      // assignment raises does nothing. The guard is already false when
      // numericMentalSkills_ValueChanged itself moves this trackbar, so the mean is not recomputed
      // in the middle of that spread.
      if (this.m_AttributesSema == true) {
        this.m_AttributesSema = false;
        this.numericMentalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes((int)AttributesGroup.GROUP_MENTAL_SKILLS);
        this.m_AttributesSema = true;
      }
    }

    /// <summary>
    /// Follows the same pattern as trackLeadership_ValueChanged: it writes the player field,
    /// replaces the label suffix and refreshes the mental mean under the guard.
    /// </summary>
    private void trackPotential_ValueChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_potential = this.trackPotential.Value;

      this.labelPotential.Text = this.labelPotential.Text.Substring(0, this.labelPotential.Text.IndexOf(' '));
      this.labelPotential.Text += " " + this.m_CurrentPlayer.m_potential.ToString();

      if (this.m_AttributesSema == true)
      {
        this.m_AttributesSema = false;
        this.numericMentalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes((int)AttributesGroup.GROUP_MENTAL_SKILLS);
        this.m_AttributesSema = true;
      }
    }

    /// <summary>
    /// Follows the same pattern as the other mental trackbars, for composure.
    /// </summary>
    private void trackPlayerComposure_ValueChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_playercomposure = this.trackPlayerComposure.Value;

      this.labelPlayerComposure.Text = this.labelPlayerComposure.Text.Substring(0, this.labelPlayerComposure.Text.IndexOf(' '));
      this.labelPlayerComposure.Text += " " + this.m_CurrentPlayer.m_playercomposure.ToString();

      if (this.m_AttributesSema == true) {
        this.m_AttributesSema = false;
        this.numericMentalSkills.Value = m_CurrentPlayer.ComputeMeanAttributes((int)AttributesGroup.GROUP_MENTAL_SKILLS);
        this.m_AttributesSema = true;
      }
    }

		/// <summary>
		/// Spreads a change of the goalkeeper mean over its four trackbars. Each one moves by
		/// delta, the requested mean minus the mean the player currently reports. A trackbar is
		/// changed only if the result falls in 1..98. Example: the reported mean is 60 and the user
		/// enters 63, so delta is 3. Reflexes at 97 would become 100 and is left as it is, so the
		/// mean afterwards can differ from the value entered.
		/// </summary>
		private void numericGoalkeeperSkills_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.m_AttributesSema == true)
			{
        // The guard stays false until every trackbar is set, so nested ValueChanged events that
        // check it do not recompute or spread again.
        this.m_AttributesSema = false;

				int new_mean = (int)(this.numericGoalkeeperSkills.Value);
				int actual_mean = m_CurrentPlayer.ComputeMeanAttributes((int)AttributesGroup.GROUP_GOALKEEPER_SKILLS);
				int delta = new_mean - actual_mean;

        int nuevoValor;

        nuevoValor = this.trackPositioning.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackPositioning.Value = nuevoValor;
        }

        nuevoValor = this.trackDiving.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackDiving.Value = nuevoValor;
        }

        nuevoValor = this.trackHandling.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackHandling.Value = nuevoValor;
        }

        nuevoValor = this.trackReflexes.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackReflexes.Value = nuevoValor;
        }

        this.m_AttributesSema = true;
      }
		}
		/// <summary>
		/// Follows the same delta spread as the goalkeeper handler, over heading, aggression,
		/// tackling and marking, each limited to 1..98.
		/// </summary>
		private void numericDefensiveSkills_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.m_AttributesSema == true)
			{
        this.m_AttributesSema = false;

				int new_mean = (int)(this.numericDefensiveSkills.Value);
				int actual_mean = m_CurrentPlayer.ComputeMeanAttributes((int)AttributesGroup.GROUP_DEFENSIVE_SKILLS);
				int delta = new_mean - actual_mean;

        int nuevoValor;

        nuevoValor = this.trackHeading.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackHeading.Value = nuevoValor;
        }

        nuevoValor = this.trackAggression.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackAggression.Value = nuevoValor;
        }

        nuevoValor = this.trackTackling.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackTackling.Value = nuevoValor;
        }

        nuevoValor = this.trackMarking.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackMarking.Value = nuevoValor;
        }

        this.m_AttributesSema = true;
      }
		}
		/// <summary>
		/// Follows the same delta spread, over short passing, long passing, crossing and ball
		/// control.
		/// </summary>
		private void numericMidfielderSkills_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.m_AttributesSema == true)
			{
        this.m_AttributesSema = false;

				int new_mean = (int)(this.numericMidfielderSkills.Value);
				int actual_mean = m_CurrentPlayer.ComputeMeanAttributes((int)AttributesGroup.GROUP_MIDFIELDER_SKILLS);;
				int delta = new_mean - actual_mean;

        int nuevoValor;

        nuevoValor = this.trackShortPassing.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackShortPassing.Value = nuevoValor;
        }

        nuevoValor = this.trackLongPassing.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackLongPassing.Value = nuevoValor;
        }

        nuevoValor = this.trackCrossing.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackCrossing.Value = nuevoValor;
        }

        nuevoValor = this.trackBallControl.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackBallControl.Value = nuevoValor;
        }

        this.m_AttributesSema = true;
      }
		}
		/// <summary>
		/// Follows the same delta spread, over five attacking trackbars.
		/// </summary>
		private void numericAttackingSkills_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.m_AttributesSema == true)
			{
        this.m_AttributesSema = false;

				int new_mean = (int)(this.numericAttackingSkills.Value);
				int actual_mean = m_CurrentPlayer.ComputeMeanAttributes((int)AttributesGroup.GROUP_ATTACKING_SKILLS);
				int delta = new_mean - actual_mean;

        int nuevoValor;

        nuevoValor = this.trackFinishing.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackFinishing.Value = nuevoValor;
        }

        nuevoValor = this.trackShotPower.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackShotPower.Value = nuevoValor;
        }

        nuevoValor = this.trackLongShot.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackLongShot.Value = nuevoValor;
        }

        nuevoValor = this.trackFreeKick.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackFreeKick.Value = nuevoValor;
        }

        nuevoValor = this.trackDribbling.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackDribbling.Value = nuevoValor;
        }

        this.m_AttributesSema = true;
      }
		}
		/// <summary>
		/// Follows the same delta spread, over five physical trackbars.
		/// </summary>
		private void numericPhysicalSkills_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.m_AttributesSema == true)
			{
        this.m_AttributesSema = false;

				int new_mean = (int)(this.numericPhysicalSkills.Value);
				int actual_mean = m_CurrentPlayer.ComputeMeanAttributes((int)AttributesGroup.GROUP_PHYSICAL_SKILLS);
				int delta = new_mean - actual_mean;

        int nuevoValor;

        nuevoValor = this.trackAcceleration.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackAcceleration.Value = nuevoValor;
        }

        nuevoValor = this.trackSprintSpeed.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackSprintSpeed.Value = nuevoValor;
        }

        nuevoValor = this.trackStamina.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackStamina.Value = nuevoValor;
        }

        nuevoValor = this.trackStrength.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackStrength.Value = nuevoValor;
        }

        nuevoValor = this.trackReactions.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackReactions.Value = nuevoValor;
        }

        this.m_AttributesSema = true;
      }
		}
		/// <summary>
		/// Follows the same delta spread, over the three mental trackbars. Leadership uses the
		/// trackbar's own Minimum as its lower bound and the others use 1. Each trackbar set here
		/// runs its own handler, which writes the player field, but the cleared guard keeps that
		/// handler from resetting numericMentalSkills.
		/// </summary>
		private void numericMentalSkills_ValueChanged(object sender, System.EventArgs e)
		{
			if (this.m_AttributesSema == true)
			{
        this.m_AttributesSema = false;

				int new_mean = (int)(this.numericMentalSkills.Value);
				int actual_mean = m_CurrentPlayer.ComputeMeanAttributes((int)AttributesGroup.GROUP_MENTAL_SKILLS);
				int delta = new_mean - actual_mean;

        int nuevoValor;

        nuevoValor = this.trackLeadership.Value + delta;
        if ((nuevoValor >= this.trackLeadership.Minimum) && (nuevoValor < 99))
        {
          this.trackLeadership.Value = nuevoValor;
        }

        nuevoValor = this.trackPotential.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackPotential.Value = nuevoValor;
        }

        nuevoValor = this.trackPlayerComposure.Value + delta;
        if ((nuevoValor >= 1) && (nuevoValor < 99))
        {
          this.trackPlayerComposure.Value = nuevoValor;
        }
			
        this.m_AttributesSema = true;
      }
		}

    /// <summary>
    /// Each CheckedChanged handler from here on copies its check box state straight into the
    /// matching boolean field on the player.
    /// </summary>
    private void checkFlexible_CheckedChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_flexibility = this.checkFlexible.Checked;
    }

    private void checkInjuryProne_CheckedChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_injuryprone = this.checkInjuryProne.Checked;
    }

    private void checkAdaptability_CheckedChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_adaptability = this.checkAdaptability.Checked;
    }

    private void checkAmbitionn_CheckedChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_ambition = this.checkAmbition.Checked;
    }

    private void checkFansFavourite_CheckedChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_fansfavourite = this.checkFansFavourite.Checked;
    }

    private void checkHighClubIdentification_CheckedChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_highclubidentification = this.checkHighClubIdentification.Checked;
    }

    private void checkLowClubIdentification_CheckedChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_lowclubidentification = this.checkLowClubIdentification.Checked;
    }

    private void checkMediaDarling_CheckedChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_mediadarling = this.checkMediaDarling.Checked;
    }

    private void checkScandalProne_CheckedChanged(object sender, System.EventArgs e) {
      m_CurrentPlayer.m_scandalprone = this.checkScandalProne.Checked;
    }

    private void checkHighTraining_CheckedChanged(object sender, EventArgs e) {
      m_CurrentPlayer.m_hightrainingworkrate = this.checkHighTraining.Checked;
    }

    private void checkLowTraining_CheckedChanged(object sender, EventArgs e) {
      m_CurrentPlayer.m_lowtrainingworkrate = this.checkLowTraining.Checked;
    }

    private void checkInflexible_CheckedChanged(object sender, EventArgs e) {
      m_CurrentPlayer.m_inflexible = this.checkInflexible.Checked;
    }
  
    /// <summary>
    /// Only a non-null bitmap from the 128x128 browse is shown and stored as the player's specific
    /// photo. A null result leaves both the picture and the player unchanged.
    /// </summary>
    private void buttonSpecificFoto_Click(object sender, System.EventArgs e)
		{
			Bitmap specific_photo = CM07.BrowseAndCheckBitmap(128, 128, 0, 1);
			if (specific_photo!=null)
			{
        this.picturePlayer.Image = specific_photo;
        this.m_CurrentPlayer.SetPhoto(specific_photo);
			}	
		}

    /// <summary>
    /// The context menu is shared by several picture boxes, and SourceControl tells which one
    /// opened it. Boxes are matched by Name. For the shoes box, the bitmap kept in
    /// m_CurrentPictureShoes is exported in place of the box's Image. The cast to Bitmap throws if
    /// the image is some other Image type.
    /// </summary>
    private void menuExportImageAsBmp_Click(object sender, EventArgs e)
    {
      PictureBox pBox = (PictureBox)this.contextImageMenu.SourceControl;

      Image image;

      if (pBox.Name == pictureShoes.Name)
        image = this.m_CurrentPictureShoes;
      else
        image = pBox.Image;

      CM07.AskAndSaveBitmap((Bitmap)image);
    }

    /// <summary>
    /// ColorSelector takes a 0-based palette index, while the player stores accessory colours
    /// 1-based, hence the -1 and +1. Example: stored colour 3 preselects index 2, and picking index
    /// 4 stores 5. Nothing changes unless the result is OK.
    /// </summary>
    private void pictureColorAcc1_Click(object sender, EventArgs e)
    {
      ColorSelector colorSelector = new ColorSelector(c_AccPalette, m_CurrentPlayer.m_accessorycolor1 - 1);

      DialogResult paleteResult = colorSelector.ShowDialog();

      if (paleteResult == DialogResult.OK) 
      {
        m_CurrentPlayer.m_accessorycolor1 = colorSelector.SelectedIndex + 1;
        this.pictureColorAcc1.BackColor = colorSelector.SelectedColor;
      }

      // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
      colorSelector.Dispose();
    }

    /// <summary>
    /// Works as for accessory 1, on accessory colour 2.
    /// </summary>
    private void pictureColorAcc2_Click(object sender, EventArgs e)
    {
      ColorSelector colorSelector = new ColorSelector(c_AccPalette, m_CurrentPlayer.m_accessorycolor2 - 1);

      DialogResult paleteResult = colorSelector.ShowDialog();

      if (paleteResult == DialogResult.OK) 
      {
        m_CurrentPlayer.m_accessorycolor2 = colorSelector.SelectedIndex + 1;
        this.pictureColorAcc2.BackColor = colorSelector.SelectedColor;
      }

      colorSelector.Dispose();
    }

    /// <summary>
    /// Works as for accessory 1, on accessory colour 3.
    /// </summary>
    private void pictureColorAcc3_Click(object sender, EventArgs e)
    {
      ColorSelector colorSelector = new ColorSelector(c_AccPalette, m_CurrentPlayer.m_accessorycolor3 - 1);

      DialogResult paleteResult = colorSelector.ShowDialog();

      if (paleteResult == DialogResult.OK) 
      {
        m_CurrentPlayer.m_accessorycolor3 = colorSelector.SelectedIndex + 1;
        this.pictureColorAcc3.BackColor = colorSelector.SelectedColor;
      }

      colorSelector.Dispose();
    }

    /// <summary>
    /// Works as for accessory 1, on accessory colour 4.
    /// </summary>
    private void pictureColorAcc4_Click(object sender, EventArgs e)
    {
      ColorSelector colorSelector = new ColorSelector(c_AccPalette, m_CurrentPlayer.m_accessorycolor4 - 1);

      DialogResult paleteResult = colorSelector.ShowDialog();

      if (paleteResult == DialogResult.OK) 
      {
        m_CurrentPlayer.m_accessorycolor4 = colorSelector.SelectedIndex + 1;
        this.pictureColorAcc4.BackColor = colorSelector.SelectedColor;
      }

      colorSelector.Dispose();
    }

    /// <summary>
    /// Works as for accessory 1, on accessory colour 5.
    /// </summary>
    private void pictureColorAcc5_Click(object sender, EventArgs e)
    {
      ColorSelector colorSelector = new ColorSelector(c_AccPalette, m_CurrentPlayer.m_accessorycolor5 - 1);

      DialogResult paleteResult = colorSelector.ShowDialog();

      if (paleteResult == DialogResult.OK) 
      {
        m_CurrentPlayer.m_accessorycolor5 = colorSelector.SelectedIndex + 1;
        this.pictureColorAcc5.BackColor = colorSelector.SelectedColor;
      }

      colorSelector.Dispose();
    }

		/// <summary>
		/// The 64x64 bitmap is stored in Shoes under the player's shoe colour, not under the
		/// player. It is also kept in m_CurrentPictureShoes, which the BMP export reads. The label
		/// shows its size, for example "64 x 64".
		/// </summary>
		private void buttonLoadShoes_Click(object sender, System.EventArgs e)
		{
			Bitmap new_shoes = CM07.BrowseAndCheckBitmap(64, 64, 2, 0);
			if (new_shoes!=null)
			{
        Shoes.SetShoes(m_CurrentPlayer.m_shoecolor, new_shoes);
        m_CurrentPictureShoes = new_shoes;
        FshUtil.LoadPictureImage(this.pictureShoes, m_CurrentPictureShoes);
        this.labelShoes2g.Text = "" + m_CurrentPictureShoes.Width + " x " + m_CurrentPictureShoes.Height;
			}
		}

    
    /// <summary>
    /// Textures are refreshed only when SetHeadModel succeeds and the player had no specific head
    /// model beforehand. Replacing one specific model with another leaves the texture boxes as they
    /// were.
    /// </summary>
    private void buttonLoadHeadModel_Click(object sender, System.EventArgs e)
		{
			string specific_headmodel = CM07.BrowseAndCheckModel();
      if (specific_headmodel == null)
        return;

      bool hadNoSpecificHeadModel = ! m_CurrentPlayer.HasSpecificHeadModel();

      bool success = m_CurrentPlayer.SetHeadModel(specific_headmodel);

      // The radio follows the player's actual state, not the success flag. When the value changes,
      // radioSpecificAppearance_CheckedChanged runs and updates the remove button and the 3D
      // preview.
      this.radioSpecificAppearance.Checked = m_CurrentPlayer.HasSpecificHeadModel();

      if (success)
      {
        if (hadNoSpecificHeadModel)
          this.GetAndShowTextures();
      }

		}

    private void GetAndShowTextures () {
      this.GetAndShowFaceTexture();
      this.GetAndShowHairTexture();
    }

    /// <summary>
    /// In generic mode the load and remove buttons are disabled, and the texture appears only if
    /// checkShowGenericTextures is ticked. In specific mode the texture always appears, and Remove
    /// is enabled only when there is one. If neither radio is checked, nothing changes.
    /// </summary>
    private void GetAndShowFaceTexture () {

      if (this.radioGenericAppearance.Checked)
      {
        this.buttonRemoveFaceTexture.Enabled = false;
        this.buttonLoadFaceTexture.Enabled = false;
        if (checkShowGenericTextures.Checked)
          this.pictureFaceTexture.Image = m_CurrentPlayer.GetFaceTexture();
        else
          this.pictureFaceTexture.Image = null;
      }

      if (this.radioSpecificAppearance.Checked)
      {
        this.pictureFaceTexture.Image = m_CurrentPlayer.GetFaceTexture();
        this.buttonRemoveFaceTexture.Enabled = (this.pictureFaceTexture.Image != null);
        this.buttonLoadFaceTexture.Enabled = true;
      }
    }

    /// <summary>
    /// Applies the same generic/specific rules as GetAndShowFaceTexture, to the hair texture.
    /// </summary>
    private void GetAndShowHairTexture () {

      if (this.radioGenericAppearance.Checked)
      {
        this.buttonRemoveHairTexture.Enabled = false;
        this.buttonLoadHairTexture.Enabled = false;
        if (checkShowGenericTextures.Checked)
          this.pictureHairTexture.Image = m_CurrentPlayer.GetHairTexture();
        else
          this.pictureHairTexture.Image = null;        
      }

      if (this.radioSpecificAppearance.Checked)
      {
        this.pictureHairTexture.Image = m_CurrentPlayer.GetHairTexture();
        this.buttonRemoveHairTexture.Enabled = (this.pictureHairTexture.Image != null);
        this.buttonLoadHairTexture.Enabled = true;
      }
    }
    
    /// <summary>
    /// Confirms with user message 10, where No or Cancel aborts and any other result goes on. Only
    /// a player with a specific head model is changed: the model is deleted, the return value of
    /// GetHeadModel is not used, the generic radio is set from the player's state, and the textures
    /// are redrawn.
    /// </summary>
    private void buttonRemoveHeadModel_Click(object sender, System.EventArgs e)
		{
      DialogResult message = CM07.m_UserMessages.ShowMessage(10);
      if (message == DialogResult.No || message == DialogResult.Cancel) {
        return;
      }

      if (this.m_CurrentPlayer.HasSpecificHeadModel())
      {
        m_CurrentPlayer.DeleteHeadModel();
        this.m_CurrentPlayer.GetHeadModel();
        this.radioGenericAppearance.Checked = ! this.m_CurrentPlayer.HasSpecificHeadModel();
        this.GetAndShowTextures();
      }

		}

    /// <summary>
    /// The remove button and the 3D head preview are available only while specific appearance is
    /// selected.
    /// </summary>
    private void radioSpecificAppearance_CheckedChanged(object sender, System.EventArgs e)
    {
      this.buttonRemoveHeadModel.Enabled = this.radioSpecificAppearance.Checked;
      this.picture3DHeadModel.Visible =   this.radioSpecificAppearance.Checked;
    }

    /// <summary>
    /// The generic appearance group is enabled exactly when the generic radio is checked.
    /// </summary>
    private void radioGenericAppearance_CheckedChanged(object sender, System.EventArgs e)
    {
      if (this.radioGenericAppearance.Checked)
      {
        this.groupGenericAppearnce.Enabled = true;
      }
      else
      {
        this.groupGenericAppearnce.Enabled = false;
      }
    }

    /// <summary>
    /// Textures can be loaded only onto a specific head model, and user message 5038 is shown
    /// otherwise. The face texture must pass the 256x128 check.
    /// </summary>
    private void buttonLoadFaceTexture_Click(object sender, System.EventArgs e)
		{
      if (! m_CurrentPlayer.HasSpecificHeadModel())
      {
        CM07.m_UserMessages.ShowMessage(5038);
        return;
      }

      Bitmap faceTexture = CM07.BrowseAndCheckBitmap(256, 128, 0, 0);
			if (faceTexture != null)
			{
        m_CurrentPlayer.SetFaceTexture(faceTexture);
        this.GetAndShowFaceTexture();
      }

		}

    /// <summary>
    /// Needs a specific head model, shown by message 5039 otherwise, and a confirmation through
    /// message 10. The texture is deleted only while the specific radio is checked, and the box is
    /// refreshed only if DeleteFaceTexture reports success.
    /// </summary>
    private void buttonRemoveFaceTexture_Click(object sender, System.EventArgs e)
		{
      if (! m_CurrentPlayer.HasSpecificHeadModel())
      {
        CM07.m_UserMessages.ShowMessage(5039);
        return;
      }
      
      DialogResult message = CM07.m_UserMessages.ShowMessage(10);
      if (message == DialogResult.No || message == DialogResult.Cancel) {
        return;
      }

      bool success = false;

      if (this.radioSpecificAppearance.Checked)
        success = m_CurrentPlayer.DeleteFaceTexture();

      if (success)
        this.GetAndShowFaceTexture();
		}

    /// <summary>
    /// Applies the same precondition as the face texture load, with a 128x128 hair bitmap.
    /// </summary>
    private void buttonLoadHairTexture_Click(object sender, System.EventArgs e)
    {
      if (! m_CurrentPlayer.HasSpecificHeadModel())
      {
        CM07.m_UserMessages.ShowMessage(5038);
        return;
      }

      Bitmap hairTexture = CM07.BrowseAndCheckBitmap(128, 128, 0, 0);
      if (hairTexture != null)
      {
        m_CurrentPlayer.SetHairTexture(hairTexture);
        this.GetAndShowHairTexture();
      }
      
    }

    /// <summary>
    /// Applies the same checks and confirmation as removing the face texture, for the hair texture.
    /// </summary>
    private void buttonRemoveHairTexture_Click(object sender, System.EventArgs e)
    {
      if (! m_CurrentPlayer.HasSpecificHeadModel())
      {
        CM07.m_UserMessages.ShowMessage(5039);
        return;
      }
      
      DialogResult message = CM07.m_UserMessages.ShowMessage(10);
      if (message == DialogResult.No || message == DialogResult.Cancel) {
        return;
      }
    
      bool success = false;

      if (this.radioSpecificAppearance.Checked)
        success = m_CurrentPlayer.DeleteHairTexture();

      if (success)
        this.GetAndShowHairTexture();
    }

    /// <summary>
    /// Does nothing while m_GenericAppearanceSema is false, so programmatic updates such as
    /// buttonRandomizeAppearance_Click don't trigger a photo and texture reload for each control.
    /// The decimal value is truncated to int.
    /// </summary>
    private void numericFaceType_ValueChanged(object sender, System.EventArgs e)
    {
      if (this.m_GenericAppearanceSema == true)
      {
        m_CurrentPlayer.m_facetypeid = (int)this.numericFaceType.Value;
        
        // A specific photo is never replaced by the regenerated generic one. The generic-photo
        // button is enabled only when the player has no generic photo.
        if (! this.m_CurrentPlayer.m_HasSpecificPhoto)
        {
          picturePlayer.Image = m_CurrentPlayer.GetPhoto();
          this.buttonGenericPhoto.Enabled = (!m_CurrentPlayer.m_HasGenericPhoto)&&(!m_CurrentPlayer.m_HasGenericPhoto);
        }

        // Textures are reloaded only when generic textures are being shown, because otherwise the
        // boxes would stay empty anyway.
        if (checkShowGenericTextures.Checked)
        {
          m_CurrentPlayer.ReloadTextures();
          this.GetAndShowTextures();
        }
      }
    }

    /// <summary>
    /// Follows the same guarded flow as numericFaceType_ValueChanged, for hair type.
    /// </summary>
    private void numericHairType_ValueChanged(object sender, EventArgs e)
    {
      if (this.m_GenericAppearanceSema == true)
      {
        m_CurrentPlayer.m_hairtypeid = (int)this.numericHairType.Value;

        if (! this.m_CurrentPlayer.m_HasSpecificPhoto)
        {
          picturePlayer.Image = m_CurrentPlayer.GetPhoto();
          this.buttonGenericPhoto.Enabled = (!m_CurrentPlayer.m_HasGenericPhoto)&&(!m_CurrentPlayer.m_HasGenericPhoto);
        }

        if (checkShowGenericTextures.Checked)
        {
          m_CurrentPlayer.ReloadTextures();
          this.GetAndShowTextures();
        }
      }
    }

    /// <summary>
    /// The domain index is 0-based and the stored id is 1-based: index 0 is stored as 1. The rest
    /// matches the face type handler.
    /// </summary>
    private void domainFacialHair_SelectedItemChanged(object sender, System.EventArgs e)
    {
      if (this.m_GenericAppearanceSema == true)
      {
        m_CurrentPlayer.m_facialhairstyleid = this.domainFacialHair.SelectedIndex + 1;
        
        if (! this.m_CurrentPlayer.m_HasSpecificPhoto)
        {
          picturePlayer.Image = m_CurrentPlayer.GetPhoto();
          this.buttonGenericPhoto.Enabled = (!m_CurrentPlayer.m_HasGenericPhoto)&&(!m_CurrentPlayer.m_HasGenericPhoto);
        }

        if (checkShowGenericTextures.Checked)
        {
          m_CurrentPlayer.ReloadTextures();
          this.GetAndShowTextures();
        }
      }
    }

    /// <summary>
    /// Follows the same 1-based mapping and refresh as the facial hair handler, for hair colour.
    /// </summary>
    private void domainHairColor_SelectedItemChanged(object sender, System.EventArgs e)
    {
      if (this.m_GenericAppearanceSema == true)
      {
        m_CurrentPlayer.m_haircolorid = this.domainHairColor.SelectedIndex + 1;
        
        if (! this.m_CurrentPlayer.m_HasSpecificPhoto)
        {
          picturePlayer.Image = m_CurrentPlayer.GetPhoto();
          this.buttonGenericPhoto.Enabled = (!m_CurrentPlayer.m_HasGenericPhoto)&&(!m_CurrentPlayer.m_HasGenericPhoto);
        }

        if (checkShowGenericTextures.Checked)
        {
          m_CurrentPlayer.ReloadTextures();
          this.GetAndShowTextures();
        }
      }
    }

    private void numericLowMedHairType_ValueChanged(object sender, System.EventArgs e)
    {
      m_CurrentPlayer.m_lowmedhairtypeid = (int)this.numericLowMedHairType.Value;
    }
    
    /// <summary>
    /// Item 0 means no team: the reference is cleared and the id set to 0. Any other item is cast
    /// to Team, which throws if it is not one. If the item is null, the reference becomes null and
    /// m_wouldsignfor keeps its previous value.
    /// </summary>
    private void comboSignFor_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (this.comboSignFor.SelectedIndex == 0)
      {
        m_CurrentPlayer.m_WouldSignTeam = null;
        m_CurrentPlayer.m_wouldsignfor = 0;        
      }
      else
      {
        m_CurrentPlayer.m_WouldSignTeam = (Team)this.comboSignFor.SelectedItem;
        if (m_CurrentPlayer.m_WouldSignTeam != null)
          m_CurrentPlayer.m_wouldsignfor = m_CurrentPlayer.m_WouldSignTeam.m_teamid;
      }
    }
    
    /// <summary>
    /// Follows the same mapping as comboSignFor, for the team the player would not sign for.
    /// </summary>
    private void comboNotSignFor_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (this.comboNotSignFor.SelectedIndex == 0)
      {
        m_CurrentPlayer.m_WouldNotSignTeam = null;
        m_CurrentPlayer.m_wouldnotsignfor = 0;        
      }
      else
      {
        m_CurrentPlayer.m_WouldNotSignTeam = (Team)this.comboNotSignFor.SelectedItem;
        if (m_CurrentPlayer.m_WouldNotSignTeam != null)
          m_CurrentPlayer.m_wouldnotsignfor = m_CurrentPlayer.m_WouldNotSignTeam.m_teamid;
      }
    }
    
    private void numericRetirementAge_ValueChanged(object sender, System.EventArgs e)
    {
      m_CurrentPlayer.m_retirementage = (int)this.numericRetirementAge.Value;
    }

    private void numericLearningSpeed_ValueChanged(object sender, System.EventArgs e)
    {
      m_CurrentPlayer.m_learningspeed = (int)this.numericLearningSpeed.Value;
    }
    
    /// <summary>
    /// Stored 1-based: index 0 becomes reputation 1.
    /// </summary>
    private void domainInternationalReputation_SelectedItemChanged(object sender, System.EventArgs e)
    {
      m_CurrentPlayer.m_internationalreputation = this.domainInternationalReputation.SelectedIndex + 1;
    }

    /// <summary>
    /// Stored 1-based, like the other domain codes.
    /// </summary>
    private void domainDevelopmentType_SelectedItemChanged(object sender, EventArgs e)
    {
      m_CurrentPlayer.m_developmenttypecode = this.domainDevelopmentType.SelectedIndex + 1;
    }

    private void domainDevelopmentStyle_SelectedItemChanged(object sender, EventArgs e)
    {
      m_CurrentPlayer.m_developmentstylecode = this.domainDevelopmentStyle.SelectedIndex + 1;
    }

    /// <summary>
    /// Appearance and attribute pages are loaded when their tab is selected. Any other tab triggers
    /// no load.
    /// </summary>
    private void tabEditPlayer_SelectedIndexChanged(object sender, EventArgs e)
    {
      TabPage selectedTab = tabEditPlayer.SelectedTab;

      if (selectedTab == pagePlayerAppearance) {
        this.LoadPlayerAppearance();
      } else if (selectedTab == pagePlayerAttributes) {
        this.LoadPlayerAttributes();
      }
    }

    /// <summary>
    /// Unlike the other domain controls, the playing style is stored as the raw 0-based index.
    /// </summary>
    private void domainPlayingStyle_SelectedItemChanged(object sender, EventArgs e)
    {
      m_CurrentPlayer.m_playingstyle = this.domainPlayingStyle.SelectedIndex;
    }


    /// <summary>
    /// Exports only when the player has a specific head model, using its file name from the data
    /// archive.
    /// </summary>
    private void exportAsoToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (m_CurrentPlayer.HasSpecificHeadModel())
        CM07.AskAndExportFromZdata(m_CurrentPlayer.SpecificHeadModelFileName());
    }


    /// <summary>
    /// Shoes, face and hair boxes map to a data file name, which is exported from the data archive.
    /// The player photo goes through the GUI export using its base file name. If a file name getter
    /// returns null, the code reaches the photo branch, which does not match those boxes, so
    /// nothing is exported.
    /// </summary>
    private void menuExportImageAsFsh_Click(object sender, System.EventArgs e)
    {
      PictureBox pBox = (PictureBox)this.contextImageMenu.SourceControl;

      if (pBox.Image == null)
        return;

      string dataFileName = null;
      if (pBox.Name == pictureShoes.Name)
      {
        dataFileName = Shoes.ShoesFileName(m_CurrentPlayer.m_shoecolor);
      }
      else if (pBox.Name == pictureFaceTexture.Name)
      {
        dataFileName = m_CurrentPlayer.FaceTextureFileName();
      }
      else if (pBox.Name == pictureHairTexture.Name)
      {
        dataFileName = m_CurrentPlayer.HairTextureFileName();
      }

      if (dataFileName != null)
      {
        CM07.AskAndExportFromZdata(dataFileName);
      }
      else if (pBox.Name == picturePlayer.Name)
      {
        string fileName = m_CurrentPlayer.GetPhotoBaseFileName();
        CM07.AskAndExportFromGui(fileName);
      }

    }

    /// <summary>
    /// The FSH file is browsed before the menu source is read, so a cancelled browse returns early.
    /// Each box is then refilled from the player's getter rather than from the imported image, so
    /// it shows what the player now holds. Shoes are stored under the shoe colour and redrawn by
    /// GetAndShowShoes.
    /// </summary>
    private void menuImportFsh_Click(object sender, EventArgs e)
    {
      Fsh fshImage = CM07.BrowseFsh();
      
      if (fshImage == null)
        return;

      PictureBox pBox = (PictureBox)this.contextImageMenu.SourceControl;

      if (pBox.Name == picturePlayer.Name)
      {
        m_CurrentPlayer.SetPhoto(fshImage);
        pBox.Image = m_CurrentPlayer.GetPhoto();
      }
      else if (pBox.Name == pictureFaceTexture.Name)
      {
        m_CurrentPlayer.SetFaceTexture(fshImage);
        pBox.Image = m_CurrentPlayer.GetFaceTexture();
      }
      else if (pBox.Name == pictureHairTexture.Name)
      {
        m_CurrentPlayer.SetHairTexture(fshImage);
        pBox.Image = m_CurrentPlayer.GetHairTexture();
      }
      else if (pBox.Name == pictureShoes.Name)
      {
        Shoes.SetShoes(m_CurrentPlayer.m_shoecolor, fshImage);
        GetAndShowShoes();
      }

    }

    /// <summary>
    /// Confirms with user message 13, where No or Cancel aborts. The player then randomizes at the
    /// given level, and every attribute control is reloaded from the player.
    /// </summary>
    private void RandomizeAttributes(int level)
    {
      DialogResult message = CM07.m_UserMessages.ShowMessage(13);
      if (message == DialogResult.No || message == DialogResult.Cancel) {
        return;
      }
      m_CurrentPlayer.RandomizeAttributes(level);
      this.LoadPlayerAttributes();
    }

    /// <summary>
    /// Each random button below passes its RandomizeLevel to RandomizeAttributes.
    /// </summary>
    private void buttonRandomPoor_Click(object sender, EventArgs e)
    {
      RandomizeAttributes((int)RandomizeLevel.LEVEL_POOR);
    }

    private void buttonRandomBelowAvg_Click(object sender, EventArgs e)
    {
      RandomizeAttributes((int)RandomizeLevel.LEVEL_BELOW_AVG);
    }

    private void buttonRandomAverage_Click(object sender, EventArgs e)
    {
      RandomizeAttributes((int)RandomizeLevel.LEVEL_AVERAGE);
    }

    private void buttonRandomAboveAvg_Click(object sender, EventArgs e)
    {
      RandomizeAttributes((int)RandomizeLevel.LEVEL_ABOVE_AVG);
    }

    private void buttonRandomGood_Click(object sender, EventArgs e)
    {
      RandomizeAttributes((int)RandomizeLevel.LEVEL_GOOD);
    }

    private void buttonRandomVeryGood_Click(object sender, EventArgs e)
    {
      RandomizeAttributes((int)RandomizeLevel.LEVEL_VERY_GOOD);
    }

    private void buttonRandomSuperstar_Click(object sender, EventArgs e)
    {
      RandomizeAttributes((int)RandomizeLevel.LEVEL_SUPERSTAR);
    }

    /// <summary>
    /// Redraws both textures so they follow the checkbox through the generic rules in
    /// GetAndShowFaceTexture and GetAndShowHairTexture.
    /// </summary>
    private void checkShowGenericTextures_CheckedChanged(object sender, EventArgs e)
    {
      GetAndShowTextures();
    }

    /// <summary>
    /// After randomizing, the guard is cleared while the face, hair, facial hair and hair colour
    /// controls are set, so their handlers don't each reload the photo and textures. That refresh
    /// is done once below, and the domain indices are the stored ids minus 1.
    /// </summary>
    private void buttonRandomizeAppearance_Click(object sender, EventArgs e)
    {      
      this.m_CurrentPlayer.RandomizeAppearance();

      this.m_GenericAppearanceSema = false;
      this.numericFaceType.Value = this.m_CurrentPlayer.m_facetypeid;
      this.numericHairType.Value = this.m_CurrentPlayer.m_hairtypeid;
      this.domainFacialHair.SelectedIndex = this.m_CurrentPlayer.m_facialhairstyleid - 1;
      this.domainHairColor.SelectedIndex = this.m_CurrentPlayer.m_haircolorid - 1;

      if (! this.m_CurrentPlayer.m_HasSpecificPhoto)
      {
        this.picturePlayer.Image = m_CurrentPlayer.GetPhoto();
        this.buttonGenericPhoto.Enabled = (!m_CurrentPlayer.m_HasGenericPhoto)&&(!m_CurrentPlayer.m_HasGenericPhoto);
      }

      if (checkShowGenericTextures.Checked)
      {
        m_CurrentPlayer.ReloadTextures();
        this.GetAndShowTextures();
      }
      // The guard is restored before the identity controls are set, so those assignments run their
      // own handlers normally.
      this.m_GenericAppearanceSema = true;

      this.numericHeight.Value = (decimal)this.m_CurrentPlayer.m_height;
      this.domainBody.SelectedIndex = this.m_CurrentPlayer.m_bodysizecode;
      this.numericWeight.Value = (decimal)this.m_CurrentPlayer.m_weight;

      this.domainPreferredFoot.SelectedIndex = this.m_CurrentPlayer.m_preferredfoot;
      this.domainLegs.SelectedIndex = this.m_CurrentPlayer.m_legs;
      this.domainSocks.SelectedIndex = this.m_CurrentPlayer.m_socks;
      this.domainWeakFootAbility.SelectedIndex = this.m_CurrentPlayer.m_weakfootability;
      this.domainSleeves.SelectedIndex = this.m_CurrentPlayer.m_sleevelength;
      this.dateBirthDate.Value = this.m_CurrentPlayer.m_birthdate;

      // Only accessories 1 and 2 are written back to the controls here. Palette lookup uses the
      // 1-based colour minus 1, so colour id 0 would index -1 and throw.
      this.domainAccessory1.SelectedIndex = this.m_CurrentPlayer.m_accessoryid1;
      this.pictureColorAcc1.BackColor = this.c_AccPalette[this.m_CurrentPlayer.m_accessorycolor1 - 1];
      this.domainAccessory2.SelectedIndex = this.m_CurrentPlayer.m_accessoryid2;
      this.pictureColorAcc2.BackColor = this.c_AccPalette[this.m_CurrentPlayer.m_accessorycolor2 - 1];

    }

    /// <summary>
    /// Pushes the randomized identity fields back into their controls. No guard is changed, so each
    /// control's own ValueChanged or SelectedItemChanged handler runs as it is set.
    /// </summary>
    private void buttonRandomizeIdentity_Click(object sender, EventArgs e)
    {
      this.m_CurrentPlayer.RandomizeIdentity();

      this.numericHeight.Value = (decimal)this.m_CurrentPlayer.m_height;
      this.domainBody.SelectedIndex = this.m_CurrentPlayer.m_bodysizecode;
      this.numericWeight.Value = (decimal)this.m_CurrentPlayer.m_weight;

      this.domainPreferredFoot.SelectedIndex = this.m_CurrentPlayer.m_preferredfoot;
      this.domainLegs.SelectedIndex = this.m_CurrentPlayer.m_legs;
      this.domainSocks.SelectedIndex = this.m_CurrentPlayer.m_socks;
      this.domainWeakFootAbility.SelectedIndex = this.m_CurrentPlayer.m_weakfootability;
      this.domainSleeves.SelectedIndex = this.m_CurrentPlayer.m_sleevelength;
      this.dateBirthDate.Value = this.m_CurrentPlayer.m_birthdate;

      this.domainAccessory1.SelectedIndex = this.m_CurrentPlayer.m_accessoryid1;
      this.pictureColorAcc1.BackColor = this.c_AccPalette[this.m_CurrentPlayer.m_accessorycolor1 - 1];
      this.domainAccessory2.SelectedIndex = this.m_CurrentPlayer.m_accessoryid2;
      this.pictureColorAcc2.BackColor = this.c_AccPalette[this.m_CurrentPlayer.m_accessorycolor2 - 1];
    }

    
  }
  
}
