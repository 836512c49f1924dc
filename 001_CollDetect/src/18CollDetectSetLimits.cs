/*
 * Inline form plugin for the SetLimits collision-detection command, which sets one percentage
 * limit for each of six axes. The display step adds the command selector and six integer fields,
 * each bounded 1 to 200 and filled through GetParamFromIlfOrModule with "50" as its default
 * argument. On confirm the six field values go to three places: the fold header text, the
 * parameter block that IsResponsibleIlf and the next display read back, and the SET_TQ_VALUES
 * call. Switching commands works as in the SetDefault form, handing the kept parameters and editor
 * text to the chosen command's plugin.
 */
using System;
using SyvaRa;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace _18CMoveParam
{
	public class CollDetectSetLimits : IlfPlugin 
	{   
	    public List<InlineFormFieldBase> ilfControls;
		private Dictionary<string, InlineFormFieldBase> ilfDic;
	    private InlineFormParameters     actParameters;
		private string foldText;

		public override string IlfProvider { get { return "kukaroboter.basistech.inlineforms.colldetect.setlimits"; } }
	    public override string IlfCommand  { get { return "SetLimits"; } } 
	    public override string IlfCommandGroup { get { return "Torquemon"; } }
	    public override string IlfVersion { get { return "8.6"; } }
	    
		public override bool IsResponsibleIlf(InlineFormParameters parameters, string editorText)
        {
            if (parameters != null && parameters.ContainsKey("IlfProvider") && parameters.ContainsKey("CollDetect.Command") &&
                	                parameters["IlfProvider"] == IlfProvider && parameters["CollDetect.Command"] == IlfCommand) 
            {
                return true;
            }
            return false;
        }
		
	    public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText)
		{
            actParameters = parameters;
		    foldText = editorText;

			ilfControls = new List<InlineFormFieldBase>();
	    
		    InlineFormListField cbx = InlineFormGenerator.AddListField("CollDetect.Command", Globals.cmd, IlfCommand, OnCmdChanged);
		    cbx.Label = "COLLDETECT";
		    ilfControls.Add(cbx);
		    
		    for(var i = 1; i<= 6; i++)
		    {
				// The value arrives as a string and must parse as a whole number for
				// Convert.ToInt32 on the next line.
				string paramAxisn = InlineFormGenerator.GetParamFromIlfOrModule("CollDetect.Axis" + i.ToString(), parameters, "50");
            	InlineFormIntField ctrl = InlineFormGenerator.AddIntField("CollDetect.Axis" + i.ToString(), 1, 200, Convert.ToInt32(paramAxisn));
		    	ctrl.Label = "Axis" + i.ToString() + ":";
		        ctrl.Unit = "[%]";
		    	ilfControls.Add(ctrl);
		    }
		    
		    
			// OnInlineFormOk reads the axis values through this map by key, so it depends on
			// OnDisplayInlineForm having run first and on the keys CollDetect.Axis1 to
			// CollDetect.Axis6 being present; a duplicate key would make Add throw.
			ilfDic = new Dictionary<string, InlineFormFieldBase>();
            foreach (InlineFormFieldBase ilfField in ilfControls)
            {
			    ilfDic.Add(ilfField.Key, ilfField);
            }

	        return ilfControls;
	    }

        private void OnCmdChanged(object sender, string previousValue, string newValue)
        {
            actParameters["CollDetect.Command"] = newValue;
            IlfUtils.ChangeCommand("kukaroboter.basistech.inlineforms.colldetect." + newValue.ToLower(), newValue, actParameters, foldText);
        }

	    public override InlineFormResult OnInlineFormOk()
	    {
            InlineFormResult result = new InlineFormResult();
		    result.Result = InlineFormResultType.None;

            StringBuilder krlCode = new StringBuilder();
			// With every axis at 50 the header reads ";FOLD COLLDETECT SetLimits Axis1: 50 %
			// Axis2: 50 % ... Axis6: 50 % ;%{PE}".
			krlCode.Append(";FOLD COLLDETECT SetLimits " +
				"Axis1: "  + ilfDic["CollDetect.Axis1"].Value + " % " + 
				"Axis2: "  + ilfDic["CollDetect.Axis2"].Value + " % " + 
				"Axis3: "  + ilfDic["CollDetect.Axis3"].Value + " % " + 
				"Axis4: "  + ilfDic["CollDetect.Axis4"].Value + " % " + 
				"Axis5: "  + ilfDic["CollDetect.Axis5"].Value + " % " + 
				"Axis6: "  + ilfDic["CollDetect.Axis6"].Value + " % ;%{PE}\r\n"
			);	            

            // Generate InlineFormParameters section
            var ilfParameters = new InlineFormParameters();
            ilfParameters.Add("IlfProvider",          IlfProvider);
            ilfParameters.Add("CollDetect.Command",   IlfCommand);
            // Each axis value is stored under the same key it was read from, so the next
            // OnDisplayInlineForm restores the entered limits.
            for(var i = 1; i<= 6; i++)
            {
                ilfParameters.Add("CollDetect.Axis" + i.ToString(),        ilfDic["CollDetect.Axis" + i.ToString()].Value);
            }
            
            krlCode.Append(ilfParameters.ToKrl());
            krlCode.Append("\r\n");
            
	        // Arguments follow axis order 1 to 6, e.g. SET_TQ_VALUES(50, 50, 50, 50, 50, 50) when
	        // all fields hold 50.
	        krlCode.AppendLine("SET_TQ_VALUES("
	        	+ ilfDic["CollDetect.Axis1"].Value + ", "
 	        	+ ilfDic["CollDetect.Axis2"].Value + ", "
	        	+ ilfDic["CollDetect.Axis3"].Value + ", "
	        	+ ilfDic["CollDetect.Axis4"].Value + ", "
	        	+ ilfDic["CollDetect.Axis5"].Value + ", "
	        	+ ilfDic["CollDetect.Axis6"].Value + ")"
	        );
            krlCode.Append(";ENDFOLD");

			result.GeneratedKrlCode = krlCode.ToString();
			return result;
		}


	}
}
