/*
 * Edits a KRL fold that switches torque monitoring to a stored collision-detection data set.
 * IsResponsibleIlf matches an editor line or saved parameters to this form. OnDisplayInlineForm
 * builds the command selector and a data-set list filled from the existing fold, and registers
 * both in ilfDic. OnInlineFormOk reads the selection from ilfDic to write the new fold, and
 * changing the command selector hands over to another command's form through OnCmdChanged.
 */
using _18CMoveParam;
using System;
using System.Collections.Generic;
using System.Text;
using SyvaRa;

namespace _19CMoveParam
{
    public class CollDetectUseDataSetOld : IlfPlugin
    {
        public List<InlineFormFieldBase> ilfControls;
        /// <summary>
        /// OnDisplayInlineForm builds this and OnInlineFormOk needs it, so the form must be
        /// displayed first.
        /// </summary>
        private Dictionary<String, InlineFormFieldBase> ilfDic;
        InlineFormParameters actParameters;
        String foldText;

        public override String IlfProvider
        {
            get { return "%MKUKATPBASIS,%CTQ_MON,%VTQ_CDSET"; }
        }
        public override String IlfCommand
        {
            get { return "UseDataSet"; }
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
            // This is the same test as in the limits form, but it uses this form's provider tag
            // and command.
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

            Dictionary<String, String> Data = Globals.GetOldParam(editorText);

            // DataSet
            string DataSetNr = "1";
            // OnInlineFormOk writes the data set into slot "4" after %P, and if that slot is
            // missing the list starts on "1".
            if (Data.ContainsKey("4"))
                DataSetNr = Data["4"];
            InlineFormListField DataSet = InlineFormGenerator.AddListField("CollDetect.DataSetNr", Globals.DataSet, DataSetNr, null);
            DataSet.Label = "DataSet=";
            ilfControls.Add(DataSet);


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
            // Each case passes on the provider string of the chosen command, and any unlisted
            // value does nothing.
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

            // The selected list value is looked up in Globals.DataSet. The entry found is written
            // into the fold title and into %P slot 4, and the doubled braces produce a literal
            // "%{PE}".
            codeBuilder.Append(string.Format(";FOLD COLLDETECT UseDataSet DataSet[{0}] ;%{{PE}}%R 8.5.17,%MKUKATPBASIS,%CTQ_MON,%VTQ_CDSET,%P 2:TQ_CDSET, 4:{0}\r\n", Globals.DataSet[ilfDic["CollDetect.DataSetNr"].Value]));
            // The same entry is looked up again to build the USE_CD_PARAMS call.
            codeBuilder.AppendLine(String.Format("USE_CD_PARAMS( {0})", Globals.DataSet[ilfDic["CollDetect.DataSetNr"].Value]));
            codeBuilder.Append(";ENDFOLD");
            result.GeneratedKrlCode = codeBuilder.ToString();
            return result;

        }

    }
}
