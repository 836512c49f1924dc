/*
 * Builds a one-field comment form and turns the entered text into a fold block.
 * OnDisplayInlineForm must run before OnInlineFormOk, because only it fills ilfDic, which
 * OnInlineFormOk reads by key. IsResponsibleIlf claims a form only by an exact provider-string
 * match.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SyvaRa;

namespace _torvaTor
{
    public class comment : IlfPlugin
    {
        public List<InlineFormFieldBase> ilfControls;
        private Dictionary<string, InlineFormFieldBase> ilfDic;
        private InlineFormParameters actParameters;
        private string foldText;
        private  Dictionary<string, string> anOutList;

        public override string IlfProvider 
        {
            get
            { 
                return "kukaroboter.basistech.inlineforms.comments.comment"; 
            } 
        }

        public override string IlfCommand 
        {
            get { return "Comment"; }
        }

        public override string IlfCommandGroup
        {
            get { return "Comment"; }
        }

        public override string IlfVersion 
        {
            get { return "8.6"; }
        }

        /// <summary>
        /// The checks short-circuit in order, so the indexer runs only on non-null parameters that
        /// contain the IlfProvider key. The method returns true only on an exact, case-sensitive
        /// string match.
        /// </summary>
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
            string strParam = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Content", parameters, "");
            InlineFormTextField txtTestText = InlineFormGenerator.AddTextField("Kuka.Content", strParam, null);
            txtTestText.Label = ";";
            ilfControls.Add(txtTestText);

            // ilfDic indexes the fields by Key for OnInlineFormOk. Dictionary.Add throws on a
            // duplicate key, so every field key must be unique.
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
            // The doubled braces make String.Format emit literal braces. With the text T, this
            // line reads ";FOLD ; T ;%{PE}" followed by CRLF, and T is inserted unescaped.
            foldText.Append(String.Format(";FOLD ; {0} ;%{{PE}}\r\n", ilfDic["Kuka.Content"].Value));

            InlineFormParameters parameters = new InlineFormParameters();
            // The provider is stored with the content, using the same keys that IsResponsibleIlf
            // and OnDisplayInlineForm look up.
            parameters.Add("IlfProvider", IlfProvider);
            parameters.Add("Kuka.Content", ilfDic["Kuka.Content"].Value);
            foldText.Append(parameters.ToKrl());
            foldText.Append("\r\n");
            foldText.Append(";ENDFOLD");

            inlineFormResult.GeneratedKrlCode = foldText.ToString();
            
            return inlineFormResult;
        }
    }
}
