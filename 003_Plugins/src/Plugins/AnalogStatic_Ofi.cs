/*
 * Builds an inline form for setting an analog output and turns the confirmed entries into a folded
 * block of program text. IsResponsibleIlf claims a form when its IlfProvider parameter matches.
 * OnDisplayInlineForm builds a 32-entry channel list and a real-valued field, then fills ilfDic
 * and anOutList. OnInlineFormOk reads both dictionaries back, so OnDisplayInlineForm must run
 * before it.
 */
using System.Collections.Generic;
using System.Text;
using SyvaRa;

namespace _39CAna
{
	/// <summary>
	/// This class is an Integration example for the Inline Form Interface.
	/// </summary>
	public class analogstatic : IlfPlugin
	{
		#region Fields 

		public List<InlineFormFieldBase> ilfControls;

		/// <summary>
		/// Fields keyed by their Key, so OnInlineFormOk can fetch each value by name.
		/// </summary>
		private Dictionary<string, InlineFormFieldBase> ilfDic;

		private InlineFormParameters actParameters;
		private string foldText;
		#endregion


		/// <summary>
		/// Maps labels "Channel_1" to "Channel_32" onto channel numbers; rebuilt on every display.
		/// </summary>
		private Dictionary<string, string> anOutList;

		public override string IlfProvider
		{
			get { return "kukaroboter.basistech.inlineforms.analog.static"; }
		}

		public override string IlfCommand
		{
			get { return "Static"; }
		}

		public override string IlfCommandGroup
		{
			get { return "Analog output"; }
		}


		public override string IlfVersion
		{
			get { return "8.6"; }
		}

		/// <summary>
		/// Called for each inline form. Used to identify which Inline Form Interface is responsible.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="editorText"></param>
		/// <returns></returns>
		public override bool IsResponsibleIlf(InlineFormParameters parameters, string editorText)
		{
			// Null parameters or a missing IlfProvider key give false rather than an exception.
			if (parameters != null && parameters.ContainsKey("IlfProvider") && parameters["IlfProvider"] == IlfProvider)
				return true;

			return false;
		}

		public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText)
		{

			ilfControls = new List<InlineFormFieldBase>();

			// Takes the stored channel from the parameters or the module, defaulting to "1".
			string ANOUT = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Analog.Channel", parameters, "1");
			anOutList = new Dictionary<string, string>();
			// The bound is exclusive, so i runs 1 to 32; i = 5 adds "Channel_5" → "5".
			for (int i = 1; i < 33; i++)
			{
				anOutList.Add("Channel_" + i.ToString(), i.ToString());
			}

			InlineFormListField ilf1 = InlineFormGenerator.AddListField("Kuka.Analog.Channel", anOutList, ANOUT);
			ilf1.Label = "ANOUT";
			ilfControls.Add(ilf1);

			string ANVAL = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Analog.Value", parameters, "1");
			// The value is limited to the range -1.0 to 1.0.
			InlineFormRealField ilf2 = InlineFormGenerator.AddRealField("Kuka.Analog.Value", -1.0, 1.0, IlfUtils.String2Double(ANVAL));
			ilf2.Label = "=";
			ilfControls.Add(ilf2);

			ilfDic = new Dictionary<string, InlineFormFieldBase>();

			// Dictionary.Add throws on a duplicate key; the two field keys here differ.
			foreach (InlineFormFieldBase ilf in ilfControls)
				ilfDic.Add(ilf.Key, ilf);

			return ilfControls;
		}

		public override InlineFormResult OnInlineFormOk()
		{
			InlineFormResult result = new InlineFormResult();
			result.Result = InlineFormResultType.Ok;

			StringBuilder stb = new StringBuilder();

			
			// The doubled braces in {{PE}} make string.Format emit a literal {PE}. The value is
			// reformatted as "0.0#####", giving at least one and at most six decimals.
			stb.Append(string.Format(";FOLD ANOUT {0}={1} ;%{{PE}}\r\n", ilfDic["Kuka.Analog.Channel"].Value, IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Value"].Value), "0.0#####")));

			InlineFormParameters data = new InlineFormParameters();
			// Writing IlfProvider into the saved data lets IsResponsibleIlf match this fold's
			// parameters.
			data.Add("IlfProvider", IlfProvider);
			data.Add("Kuka.Analog.Channel", anOutList[ilfDic["Kuka.Analog.Channel"].Value]);
			data.Add("Kuka.Analog.Value", IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Value"].Value), "0.0#####"));
			stb.Append(data.ToKrl());
			stb.Append("\r\n");
			stb.AppendLine(string.Format("$ANOUT[{0}] = {1}",anOutList[ilfDic["Kuka.Analog.Channel"].Value], IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Value"].Value), "0.0#####")));
			
			// The closing marker is appended without a trailing line break.
			stb.Append(";ENDFOLD");

			result.GeneratedKrlCode = stb.ToString();

			return result;

		}


	}
}
