using System.Collections.Generic;

using SyvaRa;

namespace _29CLogic
{
    public class logicswaitfor : IlfPlugin
    {
        public List<InlineFormFieldBase> ilfControls;

        //Dictionary to retrieve the value of a field with the Key
        private Dictionary<string, InlineFormFieldBase> ilfDic;
        private InlineFormParameters actParameters;
        private string foldText;

        public override string IlfProvider
        {
            get { return "kukaroboter.basistech.inlineforms.logics.waitfor"; }
        }

        public override string IlfCommand
        {
            get { return "WAITFOR"; }
        }

        public override string IlfCommandGroup
        {
            get { return "Logic"; }
        }



         public override string IlfVersion
        {
            get { return "8.6/8.7"; }
        }
 

        public override bool IsResponsibleIlf(SyvaRa.InlineFormParameters parameters, string editorText)
        {
           
            return false;
        }

        public override List<InlineFormFieldBase> OnDisplayInlineForm(SyvaRa.InlineFormParameters parameters, string editorText)
        {
            ilfControls = new List<InlineFormFieldBase>();

            return ilfControls;
        }

        public override InlineFormResult OnInlineFormOk()
        {
            return new InlineFormResult() { Result = InlineFormResultType.OK};
        }

    }
}
