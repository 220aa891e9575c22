using System.Data;

namespace SoundMaster
{
	/// <summary>The table of a chants patch (chants.xml): one row per chant reference.</summary>
	public class ChantsPatchDataSet : DataSet
	{
		public ChantsPatchDataSet()
		{
			DataSetName = "ChantsPatchDataSet";
			DataTable chants = Tables.Add("Chants");
			chants.Columns.Add("Name", typeof(string));
			chants.Columns.Add("Type", typeof(int));
			chants.Columns.Add("UsedById", typeof(int));
			chants.Columns.Add("Event", typeof(int));
		}
	}

	/// <summary>The table of a commentary patch (speech.xml): one row per speech bank.</summary>
	public class SpeechPatchDataSet : DataSet
	{
		public SpeechPatchDataSet()
		{
			DataSetName = "SpeechPatchDataSet";
			DataTable speech = Tables.Add("Speech");
			speech.Columns.Add("Description", typeof(string));
			speech.Columns.Add("DatFileName", typeof(string));
			speech.Columns.Add("HdrFileName", typeof(string));
		}
	}
}
