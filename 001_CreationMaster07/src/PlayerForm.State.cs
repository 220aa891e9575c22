using System.Drawing;

namespace CreationMaster07
{
	/// <summary>The player pane's state.</summary>
	public partial class PlayerForm
	{
		private Player m_CurrentPlayer;
		private Bitmap m_CurrentPictureShoes;
		// Guards: false while the code itself sets the controls.
		private bool m_AttributesSema = true;
		private bool m_GenericAppearanceSema = true;
		/// <summary>The first entry of the sign-for lists: no team.</summary>
		private string m_DontCare = "-";
	}
}
