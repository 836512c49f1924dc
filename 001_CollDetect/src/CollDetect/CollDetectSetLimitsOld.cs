/*
 * Edits a KRL fold that sets torque-monitoring limits for six axes. IsResponsibleIlf decides
 * whether an editor line or saved parameters belong to this form. OnDisplayInlineForm builds a
 * command selector and six percentage fields, fills them from the existing fold's parameters, and
 * indexes them by key in ilfDic. OnInlineFormOk then reads ilfDic to write the new fold. Picking
 * another command in the selector hands control to that command's form through OnCmdChanged.
 */
using _18CMoveParam;
using System;
using System.Collections.Generic;
using System.Text;
using SyvaRa;

namespace _19CMoveParam
{
    public class CollDetectSetLimitsOld : IlfPlugin
    {
        public List<InlineFormFieldBase> ilfControls;
        /// <summary>
        /// OnDisplayInlineForm fills this and OnInlineFormOk reads it, so the form must be
        /// displayed before Ok generates code; until then it is null.
        /// </summary>
        private Dictionary<String, InlineFormFieldBase> ilfDic;
        /// <summary>
        /// Kept so that OnCmdChanged can pass the same parameters on when the command changes.
        /// </summary>
        InlineFormParameters actParameters;
        String foldText;

        public override String IlfProvider
        {
            get { return "%MKUKATPBASIS,%CTQ_MON,%VTQ_LIMITS"; }
        }
        public override String IlfCommand
        {
            get { return "SetLimits"; }
        }

        public override String IlfCommandGroup
        {
            get { return "Torquemon"; }
        }

        public override String IlfVersion
        {
            get { return "8.5"; }
        }

        public override System.Boolean IsResponsibleIlf(InlineFormParameters parameters, System.String editorText)
        {
            // A line is claimed only when the provider tag and the "%{PE}%R 8.5" marker both occur
            // after position 0, and the fold header written by OnInlineFormOk contains both. A new
            // form with no matching text is matched instead through the IlfProvider and IlfCommand
            // entries in parameters.
            if ((editorText.IndexOf(IlfProvider) > 0 && editorText.IndexOf("%{PE}%R " + IlfVersion) > 0) ||
                (parameters != null && parameters.ContainsKey("IlfProvider") && parameters.ContainsKey("IlfCommand") && (parameters["IlfProvider"] == IlfProvider) && (parameters["IlfCommand"] == IlfCommand)))
                return true;
            return false;
        }

        /// <summary>
        /// Is invoked when inlineform is displayed.
        /// </summary>
        /// <param name="parameters">Persistent parameters from previous execution.</param>
        /// <returns>Returns a list of controls that are displayed on the inlineform.</returns>
        public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, System.String editorText)
        {
            actParameters = parameters;
            foldText = editorText;

            ilfControls = new List<InlineFormFieldBase>();

            // CollDetect Command OFF, SAVEMAX, USEDS, SETLIMITS
            InlineFormListField IlfRobFrames = InlineFormGenerator.AddListField("CollDetect.Command", Globals.cmd, IlfCommand, OnCmdChanged);
            IlfRobFrames.Label = "COLLDETECT";
            ilfControls.Add(IlfRobFrames);

            // CollDetect Current Settings
            Dictionary<String, String> Data = Globals.GetOldParam(editorText);

            // Axis i reads parameter slot i*3+1, so axis 1 uses "4" and axis 6 uses "19". These
            // are the same slots OnInlineFormOk writes after %P. A missing slot falls back to 50,
            // and a non-numeric one makes Convert.ToInt32 throw.
            for (int i = 1; i <= 6; i++)
            {
                string value = "50";
                if (Data.ContainsKey((i * 3 + 1).ToString()))
                    value = Data[(i * 3 + 1).ToString()];
                // Each axis value is limited to the range 1 to 200 percent.
                InlineFormIntField RefValue = InlineFormGenerator.AddIntField("CollDetect.Axis" + i.ToString(), 1, 200, Convert.ToInt32(value), null);
                RefValue.Label = "Axis" + i.ToString() + ":";
                RefValue.Unit = "[%]";
                ilfControls.Add(RefValue);
            }
            
            ilfDic = new Dictionary<string, InlineFormFieldBase>();
            // Dictionary.Add throws if two fields share a key.
            foreach (InlineFormFieldBase f in ilfControls)
            {
                ilfDic.Add(f.Key, f);
            }

            return ilfControls;
        }

        private void OnCmdChanged(object sender, String previousValue, String newValue)
        {
            // Each case passes on the provider string of the chosen command, and any other value
            // does nothing.
            switch (newValue)
            {
                case "Off":
                    IlfUtils.ChangeCommand("%MKUKATPBASIS,%CTQ_MON,%VTQ_OFF", newValue, actParameters, "");
                    break;
                case "SaveMax":
                    IlfUtils.ChangeCommand("%MKUKATPBASIS,%CTQ_MON,%VTQ_SAVE", newValue, actParameters, "");
                    break;
                case "UseDataSet":
                    IlfUtils.ChangeCommand("%MKUKATPBASIS,%CTQ_MON,%VTQ_CDSET", newValue, actParameters, "");
                    break;
                case "SetLimits":
                    IlfUtils.ChangeCommand("%MKUKATPBASIS,%CTQ_MON,%VTQ_LIMITS", newValue, actParameters, "");
                    break;
                case "SetDefault":
                    IlfUtils.ChangeCommand("%MKUKATPBASIS,%CTQ_MON,%VTQ_DEFAULT", newValue, actParameters, "");
                    break;

            }
        }
        /// <summary>
        /// Is Executed When Inline Modul should generate code 
        /// </summary>
        /// <returns></returns>
        public override InlineFormResult OnInlineFormOk()
        {
            InlineFormResult result = new InlineFormResult();

            // Result Code Part
            result.Result = InlineFormResultType.Ok;

            // Generate code of KRL snippet
            System.Text.StringBuilder codeBuilder = new System.Text.StringBuilder();

            // The doubled braces produce a literal "%{PE}". The header repeats each axis value in
            // the visible fold title and again in %P slots 4, 7, ..., 19, which GetOldParam reads
            // back on the next edit. This line ends with an explicit \r\n, while AppendLine below
            // uses the platform newline.
            codeBuilder.Append(string.Format(";FOLD COLLDETECT SetLimits Axis1: {0} % Axis2: {1} % Axis3: {2} % Axis4: {3} % Axis5: {4} % Axis6: {5} %;%{{PE}}%R 8.5.17,%MKUKATPBASIS,%CTQ_MON,%VTQ_LIMITS,%P 2:TQ_LIMITS, 4:{0}, 7:{1}, 10:{2}, 13:{3}, 16:{4}, 19:{5}\r\n", ilfDic["CollDetect.Axis1"].Value, ilfDic["CollDetect.Axis2"].Value, ilfDic["CollDetect.Axis3"].Value, ilfDic["CollDetect.Axis4"].Value, ilfDic["CollDetect.Axis5"].Value, ilfDic["CollDetect.Axis6"].Value));
            // With all six axes at 50 this writes SET_TQ_VALUES (50,50,50,50,50,50).
            codeBuilder.AppendLine(String.Format("SET_TQ_VALUES ({0},{1},{2},{3},{4},{5})", ilfDic["CollDetect.Axis1"].Value, ilfDic["CollDetect.Axis2"].Value, ilfDic["CollDetect.Axis3"].Value, ilfDic["CollDetect.Axis4"].Value, ilfDic["CollDetect.Axis5"].Value, ilfDic["CollDetect.Axis6"].Value));
            codeBuilder.Append(";ENDFOLD");
            result.GeneratedKrlCode = codeBuilder.ToString();
            return result;

        }

    }
}
