/*
 * Builds the inline form for setting one output directly. It decides from stored parameters
 * whether a form is its own, creates four fields from those parameters or from defaults, and on
 * confirmation writes the field values out as a folded code block. OnDisplayInlineForm must run
 * first, because it fills ilfDic, and OnIoChanged and OnInlineFormOk both read fields from ilfDic
 * by key.
 */
using SyvaRa;
using System;
using System.Collections.Generic;
using System.Text;

namespace _29CLogic
{
    public class logicsout : IlfPlugin
    {
        public override string IlfProvider
        {
            get { return "kukaroboter.basistech.inlineforms.logics.out.out"; }
        }
        public override string IlfCommand
        {
            get { return "OUT"; }
        }
        public override string IlfCommandGroup
        {
            get { return "Logic"; }
        }
        public override string IlfVersion
        {
            get { return "8.6/8.7"; }
        }
        
        public List<InlineFormFieldBase> ilfControls;
        private Dictionary<string, InlineFormFieldBase> ilfDic;

        /// <summary>
        /// Returns true only for a non-null parameter set whose "IlfProvider" entry equals this
        /// class's provider string, which is the same entry OnInlineFormOk writes into the
        /// parameter block.
        /// </summary>
        public override bool IsResponsibleIlf(InlineFormParameters parameters, string editorText)
        {
            if ((parameters != null) && (parameters.ContainsKey("IlfProvider")) && (parameters["IlfProvider"] == IlfProvider)) return true;
            return false;
        }

        public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText)
        {
            ilfControls = new List<InlineFormFieldBase>();

            // The start value is the stored value or the default "1". Convert.ToInt32 throws if
            // the stored output number is not an integer string.
            string io = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.Io", parameters, "1");
            InlineFormIntField ifIntIoSlider = InlineFormGenerator.AddIntField("Kuka.Logics.Io", 1, 8192, Convert.ToInt32(io), OnIoChanged);
            ifIntIoSlider.Label = "OUT";
            ilfControls.Add(ifIntIoSlider);

            string correspondence = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.IoName", parameters, "");
            InlineFormTextField ifTextIoName = InlineFormGenerator.AddTextField("Kuka.Logics.IoName", correspondence, null);
            ilfControls.Add(ifTextIoName);

            // OnInlineFormOk tests this field's Value against the keys "TRUE"/"FALSE", while the
            // default and the stored parameter use the "True"/"False" strings.
            string State = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.State", parameters, "True");
            var valuesb = new Dictionary<string, string>() { { "TRUE", "True" }, { "FALSE", "False" } };
            InlineFormListField ifMB = InlineFormGenerator.AddListField("Kuka.Logics.State", valuesb, State, null);
            ifMB.Label = "State";
            ilfControls.Add(ifMB);

            string Cont = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.Cont", parameters, "False");
            // The "CONT" key adds a CONTINUE line before the assignment. The blank key leaves that
            // line out and only puts spaces into the fold header.
            var valuesc = new Dictionary<string, string>() { { " ", "False" }, { "CONT", "True" } };
            InlineFormListField ifCC = InlineFormGenerator.AddListField("Kuka.Logics.Cont", valuesc, Cont, null);
            ilfControls.Add(ifCC);

            // Built only after every field exists, so lookups by key find them all. Add throws on
            // a repeated key.
            ilfDic = new Dictionary<string, InlineFormFieldBase>();
            foreach (var item in ilfControls)
            {
                ilfDic.Add(item.Key, item);
            }

            return ilfControls;
        }

        /// <summary>
        /// Overwrites the name field with text built from the new number and the "OUT_" prefix, so
        /// any hand-typed name is lost when the number changes.
        /// </summary>
        private void OnIoChanged(object sender, int iOld, int iNew)
        {
            ilfDic["Kuka.Logics.IoName"].Value = IlfUtils.GetLongtext(iNew, "OUT_");
        }

        public override InlineFormResult OnInlineFormOk()
        {
            InlineFormResult inlineFormResult = new InlineFormResult();
            inlineFormResult.Result = InlineFormResultType.Ok;
            StringBuilder sb = new StringBuilder();

            // Example: output 5, name Lamp, state TRUE and CONT give ";FOLD OUT 5 'Lamp'
            // State=True CONT ;%{PE}". The doubled braces are format escapes for single braces.
            sb.Append(string.Format(";FOLD OUT {0} '{1}' State={2} {3} ;%{{PE}}\r\n"
                , ilfDic["Kuka.Logics.Io"].Value
                , ilfDic["Kuka.Logics.IoName"].Value
                , ((ilfDic["Kuka.Logics.State"].Value == "TRUE")).ToString()
                , ilfDic["Kuka.Logics.Cont"].Value)); 

         // State and Cont are stored as "True"/"False" from the key comparisons, matching the
         // strings used as defaults when the form is displayed again.
         InlineFormParameters ilfparameters = new InlineFormParameters();
            ilfparameters.Add("IlfProvider", IlfProvider);
            ilfparameters.Add("Kuka.Logics.Io", ilfDic["Kuka.Logics.Io"].Value);
            ilfparameters.Add("Kuka.Logics.IoName", ilfDic["Kuka.Logics.IoName"].Value);
            ilfparameters.Add("Kuka.Logics.State", ((ilfDic["Kuka.Logics.State"].Value == "TRUE")).ToString());
            ilfparameters.Add("Kuka.Logics.Cont", ((ilfDic["Kuka.Logics.Cont"].Value == "CONT")).ToString()); 
            sb.Append(ilfparameters.ToKrl());
            sb.Append("\r\n");

            if (ilfDic["Kuka.Logics.Cont"].Value == "CONT")
{ sb.AppendLine("CONTINUE"); }
 
            // With the example values, "CONTINUE" comes first, followed by "$OUT[5] = True".
            sb.AppendLine(string.Format("$OUT[{0}] = {1}", ilfDic["Kuka.Logics.Io"].Value
               , (ilfDic["Kuka.Logics.State"].Value == "TRUE").ToString()));
            sb.Append(";ENDFOLD");
            inlineFormResult.GeneratedKrlCode = sb.ToString();
            return inlineFormResult; 
        }
    }
}
