/*
 * Builds an editor form for one analog output statement and turns the confirmed form into program
 * text. IsResponsibleIlf claims a form only when its stored provider entry matches this class.
 * OnDisplayInlineForm creates the fields, seeds them from stored parameters or defaults, and fills
 * the lookup tables that OnOffToggle and OnInlineFormOk read later, so it must run before either
 * of them. OnInlineFormOk writes a fold header, the saved parameters and the output statement.
 */
using System.Collections.Generic;
using System.Text;
using SyvaRa;

namespace _39CAna
{
	/// <summary>
	/// This class is an Integration example for the Inline Form Interface.
	/// </summary>
	public class analogdynamic : IlfPlugin
	{
		#region Fields 

		/// <summary>
		/// Fields in display order; rebuilt on every OnDisplayInlineForm call.
		/// </summary>
		public List<InlineFormFieldBase> ilfControls;

		/// <summary>
		/// The same fields indexed by key. Both later methods read it, so they throw if
		/// OnDisplayInlineForm has not run first.
		/// </summary>
		private Dictionary<string, InlineFormFieldBase> ilfDic;

		private InlineFormParameters actParameters;
		private string foldText;
		#endregion


		/// <summary>
		/// Maps the channel list entry to its number, e.g. "Channel_5" to "5". OnInlineFormOk uses
		/// it to turn the selected entry back into a channel number.
		/// </summary>
		private Dictionary<string, string> anOutList;
		/// <summary>
		/// Choices for the factor field: VEL_ACT plus TECHVAL[1] to TECHVAL[6].
		/// </summary>
		private Dictionary<string, string> anControlList;

		public override string IlfProvider
		{
			get { return "kukaroboter.basistech.inlineforms.analog.dynamic"; }
		}

		public override string IlfCommand
		{
			get { return "Dynamic"; }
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
			// Both the null check and the key check are needed: a missing entry or a different
			// provider string means another plugin owns the form.
			if (parameters != null && parameters.ContainsKey("IlfProvider") && parameters["IlfProvider"] == IlfProvider)
				return true;

			return false;
		}

		public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText)
		{

			ilfControls = new List<InlineFormFieldBase>();

			//Kuka.Analog.OnOff
			string OnOff = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Analog.OnOff", parameters, "ON");
			Dictionary<string, string> onoffList = new Dictionary<string, string>();
			onoffList.Add("ON", "ON");
			onoffList.Add("OFF", "OFF");
			InlineFormListField ilf0 = InlineFormGenerator.AddListField("Kuka.Analog.OnOff", onoffList, OnOff, OnOffToggle);
			ilf0.Label = "ANOUT";
			ilfControls.Add(ilf0);

			string ANOUT = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Analog.Channel", parameters, "1");
			anOutList = new Dictionary<string, string>();
			// i runs from 1 to 32, giving 32 channels.
			for (int i = 1; i < 33; i++)
			{
				anOutList.Add("Channel_" + i.ToString(), i.ToString());
			}
			
			InlineFormListField ilf1 = InlineFormGenerator.AddListField("Kuka.Analog.Channel", anOutList, ANOUT);
			ilfControls.Add(ilf1);

			string ANVAL = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Analog.Value", parameters, "1");
			// Limited to -1.0 to 1.0; the stored string is parsed back to a double to seed it.
			InlineFormRealField ilf2 = InlineFormGenerator.AddRealField("Kuka.Analog.Value", -1.0, 1.0, IlfUtils.String2Double(ANVAL));
			ilf2.Label = "=";
			ilfControls.Add(ilf2);



			//Control variable
			anControlList = new Dictionary<string, string>();
			anControlList.Add("VEL_ACT", "VEL_ACT");
			// i runs from 1 to 6, so the list holds seven entries with VEL_ACT first.
			for (int i = 1; i < 7; i++)
			{
				anControlList.Add("TECHVAL[" + i.ToString() + "]", "TECHVAL[" + i.ToString() + "]");
			}
			string OnControl = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Analog.Control", parameters, "VEL_ACT");
			InlineFormListField ilf3 = InlineFormGenerator.AddListField("Kuka.Analog.Control", anControlList, OnControl);
			ilf3.Label = "*";
			ilfControls.Add(ilf3);

			string OnOffset = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Analog.Offset", parameters, "0");
			InlineFormRealField ilf4 = InlineFormGenerator.AddRealField("Kuka.Analog.Offset", -1.0, 1.0, IlfUtils.String2Double(OnOffset));
			ilf4.Label = "Offset";
			ilfControls.Add(ilf4);

			string OnDelay = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Analog.Delay", parameters, "0");
			// The delay range is asymmetric, -0.2 to 0.5 seconds.
			InlineFormRealField ilf5 = InlineFormGenerator.AddRealField("Kuka.Analog.Delay", -0.2, 0.5, IlfUtils.String2Double(OnDelay));
			ilf5.Label = "Delay";
			ilf5.Unit = "[sec]";
			ilfControls.Add(ilf5);


			ilfDic = new Dictionary<string, InlineFormFieldBase>();

			// Add throws on a repeated key; the six keys created above are distinct.
			foreach (InlineFormFieldBase ilf in ilfControls)
				ilfDic.Add(ilf.Key, ilf);



			// An OFF statement only needs the switch and channel, so the other four fields start
			// hidden; OnOffToggle keeps this in step with later changes.
			if (OnOff == "OFF")
			{
				ilfDic["Kuka.Analog.Value"].Visible = false;
				ilfDic["Kuka.Analog.Control"].Visible = false;
				ilfDic["Kuka.Analog.Offset"].Visible = false;
				ilfDic["Kuka.Analog.Delay"].Visible = false;
			}



			return ilfControls;
		}

		private void OnOffToggle(object sender, string previousValue, string newValue)
		{
			if (newValue == "ON")
			{
				ilfDic["Kuka.Analog.Value"].Visible = true;
				ilfDic["Kuka.Analog.Control"].Visible = true;
				ilfDic["Kuka.Analog.Offset"].Visible = true;
				ilfDic["Kuka.Analog.Delay"].Visible = true;
			} 
			else
			{
				ilfDic["Kuka.Analog.Value"].Visible = false;
				ilfDic["Kuka.Analog.Control"].Visible = false;
				ilfDic["Kuka.Analog.Offset"].Visible = false;
				ilfDic["Kuka.Analog.Delay"].Visible = false;
			}
		}

		public override InlineFormResult OnInlineFormOk()
		{
			InlineFormResult result = new InlineFormResult();
			result.Result = InlineFormResultType.Ok;

			StringBuilder stb = new StringBuilder();

			if (ilfDic["Kuka.Analog.OnOff"].Value == "ON")
			{
				// The doubled braces print a literal "{PE}" marker; real values are re-parsed and
				// reformatted with the pattern "0.0#####" so text typed by the user is written in
				// one form.
				stb.Append(string.Format(";FOLD ANOUT {0} {1}={2} * {3} Offset={4} Delay={5} [sec] ;%{{PE}}\r\n", 
					ilfDic["Kuka.Analog.OnOff"].Value,
					ilfDic["Kuka.Analog.Channel"].Value, 
					IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Value"].Value), "0.0#####"),
					ilfDic["Kuka.Analog.Control"].Value,
					IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Offset"].Value), "0.0#####"),
					IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Delay"].Value), "0.0#####")
					));
			}
			else
			{
				stb.Append(string.Format(";FOLD ANOUT {0} {1} ;%{{PE}}\r\n",
					ilfDic["Kuka.Analog.OnOff"].Value,
					ilfDic["Kuka.Analog.Channel"].Value));
			}
			
			// All values are saved even when OFF, so reopening the form restores the hidden fields
			// too.
			InlineFormParameters data = new InlineFormParameters();
			data.Add("IlfProvider", IlfProvider);
			data.Add("Kuka.Analog.OnOff", ilfDic["Kuka.Analog.OnOff"].Value);
			// Stores the channel number, not the list entry, via anOutList.
			data.Add("Kuka.Analog.Channel", anOutList[ilfDic["Kuka.Analog.Channel"].Value]);
			data.Add("Kuka.Analog.Value", IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Value"].Value), "0.0#####"));
			data.Add("Kuka.Analog.Control", ilfDic["Kuka.Analog.Control"].Value);
			data.Add("Kuka.Analog.Offset", IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Offset"].Value), "0.0#####"));
			data.Add("Kuka.Analog.Delay", IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Delay"].Value), "0.0#####"));
			// The saved parameters sit between the header and the statement.
			stb.Append(data.ToKrl());
			stb.Append("\r\n");
			if (ilfDic["Kuka.Analog.OnOff"].Value == "ON")
			{
				string offset = IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Offset"].Value), "0.0#####");
				// Example: channel "Channel_3", value 0.5, factor VEL_ACT, offset 0.25, delay 0
				// gives "$ANOUT[3]=0.5*$VEL_ACT+0.25 DELAY=0.0" if Double2String applies the
				// pattern as .NET does.
				stb.AppendLine(string.Format("ANOUT {0} $ANOUT[{1}]={2}*${3}{4} DELAY={5}",
				ilfDic["Kuka.Analog.OnOff"].Value,
				anOutList[ilfDic["Kuka.Analog.Channel"].Value],
				IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Value"].Value), "0.0#####"),
				ilfDic["Kuka.Analog.Control"].Value,
				offset.StartsWith("-") ? offset : "+" + offset,
				IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Kuka.Analog.Delay"].Value), "0.0#####")));
			}
			else
			{
				// OFF writes only the output reference, without value, factor, offset or delay.
				stb.AppendLine(string.Format("ANOUT {0} $ANOUT[{1}]",
				ilfDic["Kuka.Analog.OnOff"].Value,
				anOutList[ilfDic["Kuka.Analog.Channel"].Value]));
			}

			// Closes the fold opened by the header line.
			stb.Append(";ENDFOLD");

			result.GeneratedKrlCode = stb.ToString();

			return result;

		}


	}
}
