/*
 * Builds a three-field change-stamp form (date/time, name, changes) and writes it back as a fold
 * block whose header shows all three values. IsResponsibleIlf selects this plugin by an exact
 * provider-string match. OnDisplayInlineForm creates the fields and the ilfDic key lookup.
 * OnInlineFormOk reads ilfDic, so it works only after the form has been displayed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SyvaRa;

namespace _torvaTor
{
    public class datetimecomment : IlfPlugin
    {
        public List<InlineFormFieldBase> ilfControls;
        private Dictionary<string, InlineFormFieldBase> ilfDic;
        private InlineFormParameters actParameters;
        private string foldText;
        private Dictionary<string, string> anOutList;

        public override string IlfProvider
        {
            get
            {
                return "kukaroboter.basistech.inlineforms.comments.datetimecomment";
            }
        }

        public override string IlfCommand
        {
            get { return "Stamp"; }
        }

        public override string IlfCommandGroup
        {
            get { return "Comment"; }
        }

        public override string IlfVersion
        {
            get { return "8.6"; }
        }

        public override bool IsResponsibleIlf(InlineFormParameters parameters, string editorText)
        {
            if ((parameters != null) && parameters.ContainsKey("IlfProvider") && (parameters["IlfProvider"] == IlfProvider))
            {
                return true;
            }

            return false;
        }

        public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText)
        {
            ilfControls = new List<InlineFormFieldBase>();

            // DateTime.Now.ToString() uses the current culture's general format, so this default
            // text differs from one machine locale to another. It is passed as the fallback
            // argument alongside the stored Kuka.DateTime parameter.
            string strParam = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.DateTime", parameters, DateTime.Now.ToString());
            InlineFormTextField txtDate = InlineFormGenerator.AddTextField("Kuka.DateTime", strParam, null);
            txtDate.Label = ";";
            ilfControls.Add(txtDate);

            strParam = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Name", parameters, "");
            InlineFormTextField txtName = InlineFormGenerator.AddTextField("Kuka.Name", strParam, null);
            txtName.Label = "Name";
            ilfControls.Add(txtName);

            strParam = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Content", parameters, "");
            InlineFormTextField txtComment = InlineFormGenerator.AddTextField("Kuka.Content", strParam, null);
            txtComment.Label = "Changes";
            ilfControls.Add(txtComment);

            // The keys Kuka.DateTime, Kuka.Name and Kuka.Content are distinct, so Dictionary.Add
            // does not throw here. Adding another field with a repeated key would throw.
            ilfDic = new Dictionary<string, InlineFormFieldBase>();
            foreach (InlineFormFieldBase ilfC in ilfControls)
            {
                ilfDic.Add(ilfC.Key, ilfC);
            }

            return ilfControls;
        }

        public override InlineFormResult OnInlineFormOk()
        {
            InlineFormResult inlineFormResult = new InlineFormResult();

            inlineFormResult.Result = InlineFormResultType.Success;

            StringBuilder foldText = new StringBuilder();
            // With the values D, N and C, the header reads ";FOLD ; D NAME: N CHANGES: C ;%{PE}"
            // followed by CRLF. The values are inserted unescaped, and the doubled braces become
            // literal braces.
            foldText.Append(String.Format(";FOLD ; {0} NAME: {1} CHANGES: {2} ;%{{PE}}\r\n", ilfDic["Kuka.DateTime"].Value, ilfDic["Kuka.Name"].Value, ilfDic["Kuka.Content"].Value));

            // The same three values are stored again, with the provider, under the field keys that
            // OnDisplayInlineForm passes to GetParamFromIlfOrModule. They sit between the header
            // and ";ENDFOLD".
            InlineFormParameters parameters = new InlineFormParameters();
            parameters.Add("IlfProvider", IlfProvider);
            parameters.Add("Kuka.DateTime", ilfDic["Kuka.DateTime"].Value);
            parameters.Add("Kuka.Name", ilfDic["Kuka.Name"].Value);
            parameters.Add("Kuka.Content", ilfDic["Kuka.Content"].Value);
            foldText.Append(parameters.ToKrl());
            foldText.Append("\r\n");
            foldText.Append(";ENDFOLD");

            inlineFormResult.GeneratedKrlCode = foldText.ToString();

            return inlineFormResult;
        }
    }
}
