using System.Collections.Generic;
using System.Linq;
using System.Text;

using SyvaRa;

namespace _29CLogic
{
    public class logicswait : IlfPlugin
    {
        public List<InlineFormFieldBase> ilfControls;

        //Dictionary to retrieve the value of a field with the Key
        private Dictionary<string, InlineFormFieldBase> ilfDic;
        private InlineFormParameters actParameters;
        private string foldText;

        public override string IlfProvider
        {
            get { return "kukaroboter.basistech.inlineforms.logics.wait"; }
        }

        public override string IlfCommand
        {
            get { return "WAIT"; }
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
            
            // Check if the folded text is for this Inline Form
            // return if inline form handle the provider
            // you need only to test if the "IlfProvider" is set in the parameters. Here You can check extra parameters.
            if (parameters != null && parameters.ContainsKey("IlfProvider") && parameters["IlfProvider"] == IlfProvider)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override List<InlineFormFieldBase> OnDisplayInlineForm(SyvaRa.InlineFormParameters parameters, string editorText)
        {
            ilfControls = new List<InlineFormFieldBase>();
            string strTime = InlineFormGenerator.GetParamFromIlfOrModule("Time", parameters, "1.0");
         
            InlineFormRealField IlfTime = InlineFormGenerator.AddRealField("Time", 0.0, 3000.0, IlfUtils.String2Double(strTime));
            IlfTime.Label = "WAIT Time=";
            IlfTime.Unit = "[sec]";
            ilfControls.Add(IlfTime);
            
            
            // Add controls in dictionary to quick access
            ilfDic = new Dictionary<string, InlineFormFieldBase>();
            foreach (InlineFormFieldBase control in ilfControls)
            {
                ilfDic.Add(control.Key, control);
            }
            // return the controls to be displayed
            return ilfControls;
        }



        public override InlineFormResult OnInlineFormOk()
        {
            InlineFormResult ilfRes = new InlineFormResult();
            ilfRes.Result = InlineFormResultType.OK;

            string strTimesec = IlfUtils.Double2String(IlfUtils.String2Double(ilfDic["Time"].Value), "0.0#####");
            

            StringBuilder sb = new StringBuilder();
            // first add a folded text for editing later with the inline form
            sb.Append(string.Format(";FOLD WAIT Time= {0} sec ;%{{PE}}\r\n", strTimesec));
            
            InlineFormParameters actParameters = new InlineFormParameters();
            actParameters.Add("IlfProvider", IlfProvider);
            actParameters.Add("Time", strTimesec);


            sb.Append(actParameters.ToKrl());
            sb.Append("\r\n");
            
            sb.AppendLine(string.Format("WAIT SEC {0}", strTimesec)); 
                   
    
            sb.Append(";ENDFOLD");

            ilfRes.GeneratedKrlCode = sb.ToString();


            return ilfRes;
        }

    }
}
