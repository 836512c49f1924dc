/*
 * Inline form plugin for SetDefault in an older fold format, where the provider is a fixed marker
 * string inside the fold header rather than a parameter block. It recognises such folds from the
 * editor text or from stored parameters, shows only the command selector shared with the newer
 * forms, and on a command switch hands off to the marker string of the chosen command. Its output
 * is a single header line carrying the version and marker, followed by an empty SET_TQ_VALUES
 * call.
 */
using System;
using SyvaRa;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace _19CMoveParam
{
	public class CollDetectSetDefaultOld : IlfPlugin 
	{   
	    public List<InlineFormFieldBase> ilfControls;
		private Dictionary<string, InlineFormFieldBase> ilfDic;
	    private InlineFormParameters     actParameters;
		private string foldText;

		public override string IlfProvider { get { return "%MKUKATPBASIS,%CTQ_MON,%VTQ_DEFAULT"; } }
	    public override string IlfCommand  { get { return "SetDefault"; } } 
	    public override string IlfCommandGroup { get { return "Torquemon"; } }
	    public override string IlfVersion { get { return "8.5"; } }
		
		public override bool IsResponsibleIlf(InlineFormParameters parameters, string editorText)
        {
        	// Both strings must occur after the first character of editorText; the header written
        	// by OnInlineFormOk begins with ";FOLD" and contains "%{PE}%R 8.5", so its own output
        	// passes this test.
        	if (editorText.IndexOf(IlfProvider) > 0 && editorText.IndexOf("%{PE}%R " + IlfVersion) > 0) 
            {
                return true;
            }

            // This fallback reads the key IlfCommand, where the newer forms use
            // CollDetect.Command.
            if (parameters != null && parameters.ContainsKey("IlfProvider") && parameters.ContainsKey("IlfCommand") &&
                	                parameters["IlfProvider"] == IlfProvider && parameters["IlfCommand"] == IlfCommand) 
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
	    
			InlineFormListField cbx = InlineFormGenerator.AddListField("CollDetect.Command", _18CMoveParam.Globals.cmd, IlfCommand, OnCmdChanged);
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
            // Each command maps to its own marker; a value outside the five listed calls nothing,
            // and an empty fold text is passed rather than the kept editor text.
            if(newValue == "SetDefault") IlfUtils.ChangeCommand("%MKUKATPBASIS,%CTQ_MON,%VTQ_DEFAULT", newValue, actParameters, "");
            if(newValue == "SetLimits") IlfUtils.ChangeCommand("%MKUKATPBASIS,%CTQ_MON,%VTQ_LIMITS", newValue, actParameters, "");
            if(newValue == "Off") IlfUtils.ChangeCommand("%MKUKATPBASIS,%CTQ_MON,%VTQ_OFF", newValue, actParameters, "");
            if(newValue == "SaveMax") IlfUtils.ChangeCommand("%MKUKATPBASIS,%CTQ_MON,%VTQ_SAVE", newValue, actParameters, "");
            if(newValue == "UseDataSet") IlfUtils.ChangeCommand("%MKUKATPBASIS,%CTQ_MON,%VTQ_CDSET", newValue, actParameters, "");

        }

	    public override InlineFormResult OnInlineFormOk()
	    {
            InlineFormResult result = new InlineFormResult { Result = InlineFormResultType.None };

            StringBuilder krlCode = new StringBuilder();
            // The trailing ",%P 2:TQ_DEFAULT" is the format Globals.GetOldParam reads; its cut at
            // "\n" leaves "TQ_DEFAULT\r", which Trim reduces to TQ_DEFAULT.
            krlCode.Append(";FOLD COLLDETECT SetDefault ;%{PE}%R 8.5.19," +
            	"%MKUKATPBASIS,%CTQ_MON,%VTQ_DEFAULT,%P 2:TQ_DEFAULT\r\n");
	        krlCode.AppendLine("SET_TQ_VALUES ( )");
            krlCode.Append(";ENDFOLD");

			result.GeneratedKrlCode = krlCode.ToString();
			return result;
		}


	}
}
