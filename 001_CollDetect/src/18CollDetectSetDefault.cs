/*
 * Inline form plugin for the SetDefault collision-detection command, which takes no values.
 * IsResponsibleIlf claims a fold whose stored parameters name this provider and command, and
 * OnDisplayInlineForm keeps the parameters and editor text and builds only the command selector.
 * Picking another command in that selector hands those same parameters and text to the plugin for
 * that command. On confirm, OnInlineFormOk writes a fold holding the parameter block and an
 * argument-free SET_TQ_VALUES call. OnDisplayInlineForm must run before either callback, since it
 * sets the state they read.
 */
using System;
using SyvaRa;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace _18CMoveParam
{
	public class CollDetectSetDefault : IlfPlugin 
	{   
	    public List<InlineFormFieldBase> ilfControls;
		private Dictionary<string, InlineFormFieldBase> ilfDic;
	    private InlineFormParameters     actParameters;
		private string foldText;

		public override string IlfProvider { get { return "kukaroboter.basistech.inlineforms.colldetect.setdefault"; } }
	    public override string IlfCommand  { get { return "SetDefault"; } } 
	    public override string IlfCommandGroup { get { return "Torquemon"; } }
	    public override string IlfVersion { get { return "8.6"; } }
		
		public override bool IsResponsibleIlf(InlineFormParameters parameters, string editorText)
        {
            // Both keys are checked for presence before their values are compared, so a parameter
            // set missing either one returns false.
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
            // The target provider is this prefix plus the lower-cased command, so SetLimits leads
            // to the provider ending in "setlimits", which is CollDetectSetLimits.IlfProvider.
            IlfUtils.ChangeCommand("kukaroboter.basistech.inlineforms.colldetect." + newValue.ToLower(), newValue, actParameters, foldText);
        }

	    public override InlineFormResult OnInlineFormOk()
	    {
            InlineFormResult result = new InlineFormResult { Result = InlineFormResultType.None };

            StringBuilder krlCode = new StringBuilder();
            krlCode.Append(";FOLD COLLDETECT SetDefault ;%{PE}\r\n");
            
            // Generate InlineFormParameters section
            var ilfParameters = new InlineFormParameters();
            // These two entries are exactly what IsResponsibleIlf checks, so a saved fold reopens
            // in this form.
            ilfParameters.Add("IlfProvider",          IlfProvider);
            ilfParameters.Add("CollDetect.Command",   IlfCommand);
            
            krlCode.Append(ilfParameters.ToKrl());
            krlCode.Append("\r\n");

	        krlCode.AppendLine("SET_TQ_VALUES()");
            krlCode.Append(";ENDFOLD");

			result.GeneratedKrlCode = krlCode.ToString();
			return result;
		}


	}
}
