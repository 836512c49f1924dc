/*
 * Builds an inline form for waiting on a digital input or output signal and turns the entries into
 * a folded block of KRL code. IsResponsibleIlf claims folds whose stored IlfProvider equals this
 * plugin's provider string. OnDisplayInlineForm seeds every field from the passed parameters or a
 * default and indexes the fields by key in ilfDic. OnIoChanged and OnInlineFormOk read ilfDic, so
 * the form must be displayed before either can run.
 */
using System.Collections.Generic;
using System.Text;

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
            // A null parameter set, or one without an IlfProvider entry, is treated as belonging
            // to another plugin.
            if (parameters != null && parameters.ContainsKey("IlfProvider") && parameters["IlfProvider"] == IlfProvider)
                return true;

            return false;
        }

        public override List<InlineFormFieldBase> OnDisplayInlineForm(SyvaRa.InlineFormParameters parameters, string editorText)
        {
            actParameters = parameters;
            foldText = editorText;
            ilfControls = new List<InlineFormFieldBase>();

            string not = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.Not", parameters, "False");
            // The list maps the shown text to a stored value: blank to "False", NOT to "True".
            // This matches the not.ToString() value saved on OK, so a reopened form shows the
            // earlier choice.
            InlineFormListField ifNot = InlineFormGenerator.AddListField("Kuka.Logics.Not", new Dictionary<string, string>() { { " ", "False" }, { "NOT", "True" } }, not);
            ifNot.Label = "WAIT FOR";
            ilfControls.Add(ifNot);

            string type = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.IoType", parameters, "IN");
            ilfControls.Add(InlineFormGenerator.AddListField("Kuka.Logics.IoType", new Dictionary<string, string>() { { "IN", "IN" }, { "OUT", "OUT" } }, type));

            string io = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.Io", parameters, "1");
            // Signal numbers are limited to 1 through 8192, and each change calls OnIoChanged.
            ilfControls.Add(InlineFormGenerator.AddIntField("Kuka.Logics.Io", 1, 8192, IlfUtils.String2Int(io), OnIoChanged));

            string ioName = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.IoName", parameters, "");
            ilfControls.Add(InlineFormGenerator.AddTextField("Kuka.Logics.IoName", ioName, null));

            string cont = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.Cont", parameters, "False");
            ilfControls.Add(InlineFormGenerator.AddListField("Kuka.Logics.Cont", new Dictionary<string, string>() { { " ", "False" }, { "CONT", "True" } }, cont));

            // The lookup is rebuilt on every display so it refers to the fields just created. The
            // keys above are distinct, so Add does not meet a duplicate.
            ilfDic = new Dictionary<string, InlineFormFieldBase>();
            foreach (var item in ilfControls)
            {
                ilfDic.Add(item.Key, item);
            }

            return ilfControls;
        }

        private void OnIoChanged(object sender, int iOld, int iNew)
        {
            // Overwrites any typed name with the long text for the new number, using the current
            // type plus an underscore as prefix, for example "IN_".
            ilfDic["Kuka.Logics.IoName"].Value = IlfUtils.GetLongtext(iNew, ilfDic["Kuka.Logics.IoType"].Value + "_");
        }

        public override InlineFormResult OnInlineFormOk()
        {
            InlineFormResult ilfRes = new InlineFormResult() { Result = InlineFormResultType.OK };
            bool not = ilfDic["Kuka.Logics.Not"].Value == "NOT";
            bool cont = ilfDic["Kuka.Logics.Cont"].Value == "CONT";
            // With NOT selected, type IN and number 5, this gives "NOT IN[5]" for the fold title.
            string signal = string.Format("{0}{1}[{2}]", not ? "NOT " : "", ilfDic["Kuka.Logics.IoType"].Value, ilfDic["Kuka.Logics.Io"].Value);

            StringBuilder sb = new StringBuilder();
            // Doubled braces make string.Format emit a literal {PE}.
            sb.Append(string.Format(";FOLD WAIT FOR {0} '{1}' {2};%{{PE}}\r\n", signal, ilfDic["Kuka.Logics.IoName"].Value, cont ? "CONT " : ""));

            InlineFormParameters ilfparameters = new InlineFormParameters();
            ilfparameters.Add("IlfProvider", IlfProvider);
            ilfparameters.Add("Kuka.Logics.Not", not.ToString());
            ilfparameters.Add("Kuka.Logics.IoType", ilfDic["Kuka.Logics.IoType"].Value);
            ilfparameters.Add("Kuka.Logics.Io", ilfDic["Kuka.Logics.Io"].Value);
            ilfparameters.Add("Kuka.Logics.IoName", ilfDic["Kuka.Logics.IoName"].Value);
            ilfparameters.Add("Kuka.Logics.Cont", cont.ToString());
            // The parameters are written into the fold so IsResponsibleIlf and OnDisplayInlineForm
            // can restore the form later.
            sb.Append(ilfparameters.ToKrl());
            sb.Append("\r\n");

            if (cont)
                sb.AppendLine("CONTINUE");

            // Unlike the title, the command puts $ before the type, giving "WAIT FOR NOT $IN[5]"
            // in the example above.
            sb.AppendLine(string.Format("WAIT FOR {0}${1}[{2}]", not ? "NOT " : "", ilfDic["Kuka.Logics.IoType"].Value, ilfDic["Kuka.Logics.Io"].Value));
            sb.Append(";ENDFOLD");
            ilfRes.GeneratedKrlCode = sb.ToString();
            return ilfRes;
        }

    }
}
