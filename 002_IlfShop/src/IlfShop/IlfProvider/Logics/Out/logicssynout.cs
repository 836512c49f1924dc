/*
 * Builds the inline form for an output that is switched relative to the motion, generating a
 * TRIGGER statement instead of a direct assignment. OnDisplayInlineForm creates seven fields from
 * stored parameters or defaults and fills ilfDic, so it must run before OnIoChanged and
 * OnInlineFormOk, which read fields from ilfDic by key. OnInlineFormOk writes four parts in order:
 * a fold header, a parameter block tagged with this provider's identifier for IsResponsibleIlf to
 * match later, the trigger line and the fold end.
 */
using SyvaRa;
using System;
using System.Collections.Generic;
using System.Text;

namespace _29CLogic
{
    public class logicssynout : IlfPlugin
    {
        public override string IlfProvider
        {
            get { return "kukaroboter.basistech.inlineforms.logics.out.synout"; }
        }
        public override string IlfCommand
        {
            get { return "SYNOUT"; }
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
        /// class's provider string.
        /// </summary>
        public override bool IsResponsibleIlf(InlineFormParameters parameters, string editorText)
        {
            if ((parameters != null) && (parameters.ContainsKey("IlfProvider")) && (parameters["IlfProvider"] == IlfProvider)) return true;
            return false;
        }

        public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText)
        {
            ilfControls = new List<InlineFormFieldBase>();

            // Io1 
            string Io = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.Io", parameters, "1");
            // The field limits the number to 1..8192. Convert.ToInt32 throws if the stored value
            // is not an integer string.
            InlineFormIntField ifIntIoSlider = InlineFormGenerator.AddIntField("Kuka.Logics.Io", 1, 8192, Convert.ToInt32(Io), OnIoChanged);
            ifIntIoSlider.Label = "SYN OUT";
            ilfControls.Add(ifIntIoSlider);

            // Correspondence
            string correspondence = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.IoName", parameters, "");
            InlineFormTextField ifTextIoName = InlineFormGenerator.AddTextField("Kuka.Logics.IoName", correspondence, null);
            ilfControls.Add(ifTextIoName);

            // State1
            string State = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.State", parameters, "True");
            var valuesb = new Dictionary<string, string>() { { "TRUE", "True" }, { "FALSE", "False" } };
            InlineFormListField ifMB = InlineFormGenerator.AddListField("Kuka.Logics.State", valuesb, State, null);
            ifMB.Label = "State";
            ilfControls.Add(ifMB);

            // Cont
            string Cont = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.Cont", parameters, "True");
            var valuesc = new Dictionary<string, string>() { { " ", "False" }, { "CONT", "True" } };
            InlineFormListField ifCC = InlineFormGenerator.AddListField("Kuka.Logics.Cont", valuesc, Cont, null);
            ifCC.Visible = false;  // irrelevant for user, but still for emuration of the corresponding krl-SYNOUT-Code
            ilfControls.Add(ifCC);

            // TriggerType 
            string TriggerType = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.TriggerType", parameters, "START");
            // In the trigger line, START becomes DISTANCE = 0 and END becomes DISTANCE = 1.
            var valuesTT = new Dictionary<string, string>() { { "START", "START" }, { "END", "END" } };
            InlineFormListField ifTT = InlineFormGenerator.AddListField("Kuka.Logics.TriggerType", valuesTT, TriggerType, null);
            ifTT.Label = "at";
            ilfControls.Add(ifTT);

            // Path
            string Path = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.Path", parameters, "0");
            // The stored text is parsed with IlfUtils.String2Double. The value is written only
            // into the parameter block, not into the header or the trigger line.
            InlineFormRealField ifRealP = InlineFormGenerator.AddRealField("Kuka.Logics.Path", -10000, 10000, IlfUtils.String2Double(Path));
            ifRealP.Label = "Path";
            ifRealP.Unit = "[mm]";
            ifRealP.Visible = false; // Path is not implemented yet and should not displayed at the moment

            ilfControls.Add(ifRealP);

            // Delay
            string Delay = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Logics.Delay", parameters, "0");
            // The delay, in milliseconds within -1000..1000, goes unchanged into both the header
            // and the DELAY clause. A non-integer stored value makes Convert.ToInt32 throw.
            InlineFormIntField ifIntD = InlineFormGenerator.AddIntField("Kuka.Logics.Delay", -1000, 1000, Convert.ToInt32(Delay), null);
            ifIntD.Label = "Delay";
            ifIntD.Unit = "[ms]";
            ilfControls.Add(ifIntD);

            // Add throws on a repeated key, so all seven fields need distinct keys.
            ilfDic = new Dictionary<string, InlineFormFieldBase>();
            foreach (var item in ilfControls)
            {
                ilfDic.Add(item.Key, item);
            }

            return ilfControls;
        }
         private void OnIoChanged(object sender, int iOld, int iNew)
        {
            // Overwrites the name field with text built from the new number and the same "OUT_"
            // prefix the plain output form uses, so any typed name is discarded.
            ilfDic["Kuka.Logics.IoName"].Value = IlfUtils.GetLongtext(iNew, "OUT_");
        }

        public override InlineFormResult OnInlineFormOk()
        {
            InlineFormResult inlineFormResult = new InlineFormResult();
            inlineFormResult.Result = InlineFormResultType.Ok;
            StringBuilder sb = new StringBuilder();

            // Example: output 3, name Lamp, state TRUE, END and delay 200 give ";FOLD SYN OUT 3
            // 'Lamp' State=True at END Delay=200 ms ;%{PE}".
            sb.Append(string.Format(";FOLD SYN OUT {0} '{1}' State={2} at {3} Delay={4} ms ;%{{PE}}\r\n"
                , ilfDic["Kuka.Logics.Io"].Value
                , ilfDic["Kuka.Logics.IoName"].Value
                , ((ilfDic["Kuka.Logics.State"].Value == "TRUE")).ToString()
                , ilfDic["Kuka.Logics.TriggerType"].Value
                , ilfDic["Kuka.Logics.Delay"].Value));

            InlineFormParameters ilfparameters = new InlineFormParameters();
            ilfparameters.Add("IlfProvider", IlfProvider);
            ilfparameters.Add("Kuka.Logics.Io", ilfDic["Kuka.Logics.Io"].Value);
            ilfparameters.Add("Kuka.Logics.IoName", ilfDic["Kuka.Logics.IoName"].Value);
            // State and Cont are stored as "True"/"False" from the key comparisons, matching the
            // defaults used in OnDisplayInlineForm. TriggerType, Path and Delay keep their raw
            // field values.
            ilfparameters.Add("Kuka.Logics.State", ((ilfDic["Kuka.Logics.State"].Value == "TRUE")).ToString());
            ilfparameters.Add("Kuka.Logics.Cont", ((ilfDic["Kuka.Logics.Cont"].Value == "CONT")).ToString());
            ilfparameters.Add("Kuka.Logics.TriggerType", ilfDic["Kuka.Logics.TriggerType"].Value);
            ilfparameters.Add("Kuka.Logics.Path", ilfDic["Kuka.Logics.Path"].Value);
            ilfparameters.Add("Kuka.Logics.Delay", ilfDic["Kuka.Logics.Delay"].Value);
            sb.Append(ilfparameters.ToKrl());
            sb.Append("\r\n");

            // The arguments are placed out of order: {2} is 0 or 1 from the trigger type and {3}
            // is the delay. The state is the raw field value, so the example becomes "TRIGGER WHEN
            // DISTANCE = 1 DELAY = 200 DO $OUT[3] = TRUE".
            sb.AppendLine(String.Format("TRIGGER WHEN DISTANCE = {2} DELAY = {3} DO $OUT[{0}] = {1}",
                  ilfDic["Kuka.Logics.Io"].Value,
                  ilfDic["Kuka.Logics.State"].Value,
                  ilfDic["Kuka.Logics.TriggerType"].Value == "START" ? "0" : "1",
                  ilfDic["Kuka.Logics.Delay"].Value));
            sb.Append(";ENDFOLD");
             inlineFormResult.GeneratedKrlCode = sb.ToString();
            return inlineFormResult;
        }
    }
}
