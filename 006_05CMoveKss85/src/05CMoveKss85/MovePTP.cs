/*
 * Builds the editor inline form for a point-to-point motion instruction, then turns the user's
 * choices into robot program text and variable declarations. OnDisplayInlineForm must run first:
 * it builds the fields, fills ilfDic, snapshots the initial parameter values in tempParameters and
 * reads the position to store. OnInlineFormOk reads the fields back and writes a fold holding a
 * header, serialized parameters and motion statements. It redeclares the point, frame and
 * move-data variables only when a relevant value changed. Two callbacks react to edits: one
 * toggles the approximation-distance control, the other hands off to another command form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SyvaRa;
using _05CMoveKss85;

namespace CMoveKss85
{
    /// <summary>
    /// Instances keep state between calls: every private field is assigned in OnDisplayInlineForm
    /// and read in OnInlineFormOk and the callbacks, so those methods depend on a form having been
    /// displayed first.
    /// </summary>
    public class MovePTP : IlfPlugin
    {
        public List<InlineFormFieldBase> ilfControls;
        /// <summary>
        /// Lookup of the top-level fields by Key, rebuilt from ilfControls on each display;
        /// OnInlineFormOk reads all plain field values through it.
        /// </summary>
        private Dictionary<String, InlineFormFieldBase> ilfDic;

        /// <summary>
        /// Parameters of the fold being edited; OnInlineFormOk compares current values against them
        /// to decide what to redeclare, and OnCmdChanged passes them on.
        /// </summary>
        private InlineFormParameters actParameters;
        private InlineFormParameterList PointParamList;
        private InlineFormParameterList MotionParamList;
        /// <summary>
        /// Initializer text for the point declaration: the current robot position for a new
        /// instruction, otherwise the stored value of the existing point variable.
        /// </summary>
        private String pos;
        private String foldText;
        /// <summary>
        /// Point and motion parameter values as they were when the form opened, passed to
        /// IsValueChanged to detect edits inside the parameter lists.
        /// </summary>
        private InlineFormParameters tempParameters;

        /// <summary>
        /// OnCmdChanged and the fold parameters reuse this value, so a saved fold names this
        /// provider.
        /// </summary>
        public override String IlfProvider
        {
            get
            {
                return "kukaroboter.basistech.inlineforms.movement.old";
            }
        }
        public override String IlfCommand
        {
            get
            {
                return "PTP";
            }
        }
        public override String IlfCommandGroup
        {
            get
            {
                return "Motion";
            }
        }
        public override String IlfVersion
        {
            get
            {
                return "8.5/8.6/8.7";
            }
        }
        public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, String editorText)
        {
            tempParameters = new InlineFormParameters();
            actParameters = parameters;
            foldText = editorText;
            ilfControls = new List<InlineFormFieldBase>();
            // Defaults to "False"; decides the point parameter list built below and the variable
            // name read into pos.
            bool globpos = IlfUtils.String2Bool(InlineFormGenerator.GetParamFromIlfOrModule("Kuka.isglobalpoint", parameters, "False", false));

            #region ILF FELDER

            #region move command
            // Changing the command does not edit in place; OnCmdChanged hands the fold over to
            // another form.
            ilfControls.Add(InlineFormGenerator.AddListField("IlfCommand", Globals.cmd, IlfCommand, OnCmdChanged));
            #endregion

            #region Point
            String pointName = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.PointName", parameters, "P1", true);
            ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.PointName", pointName));
            PointParamList = InlineFormGenerator.GetPointParamList(pointName,globpos);
            ilfControls.Add(InlineFormGenerator.AddParmListButton("PointParamList", PointParamList));
            // When editing an existing instruction, the global flag is restored from the stored
            // fold parameters, overriding whatever the freshly built list holds.
            if (!InlineFormGenerator.New)
            {
                PointParamList.GetControls["Kuka.isglobalpoint"].Value = parameters["Kuka.isglobalpoint"];
            }
            // Captured before any user edit so the snapshot holds the opening values.
            tempParameters.AddRange(PointParamList.GetParamValues);
            #endregion

            #region Blending
            // remember the blending state
            String blending = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.BlendingEnabled", parameters, "False");

            // Maps the two list entries to the boolean strings stored in the fold; the blank entry
            // means no blending.
            Dictionary<String, String> d = new Dictionary<String, String>() { { " ", "False" }, { "CONT", "True" } };
            ilfControls.Add(InlineFormGenerator.AddListField("Kuka.BlendingEnabled", d, blending, OnBlendingChanged));
            #endregion

            #region velocity
            String velocityPtp = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.VelocityPtp", parameters, "100");
            // Velocity is limited to 1 to 100; Convert.ToInt32 throws if the stored text is not an
            // integer.
            InlineFormIntField fField = InlineFormGenerator.AddIntField("Kuka.VelocityPtp", 1, 100, Convert.ToInt32(velocityPtp));
            fField.Label = "Vel=";
            fField.Unit = "[%]";
            ilfControls.Add(fField);
            #endregion

            #region move pdat name
            String moveData = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.MoveDataPtpName", parameters, "PDAT1", true);
            ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.MoveDataPtpName", moveData));
            // The move-data variable is the entered name with a "P" prefix, so "PDAT1" refers to
            // PPDAT1; the generated statements use the same prefix.
            MotionParamList = InlineFormGenerator.GetMotionParamListPTP("P"+moveData);
            ilfControls.Add(InlineFormGenerator.AddParmListButton("MotionParamList", MotionParamList));
            tempParameters.AddRange(MotionParamList.GetParamValues);
            ((Control)MotionParamList.GetControls["Kuka.MovementDataPdat.apo_dist"]).Visible = blending == "True";
            #endregion

            #region Col Detect
            String ColDetect = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.CurrentCDSetIndex", parameters, "0");
            InlineFormListField colDetectList = InlineFormGenerator.AddListField("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList, ColDetect);
            colDetectList.Label = "ColDetect=";
            ilfControls.Add(colDetectList);
            #endregion
            #endregion


            // For an existing local point "P1" the variable read is "XP1"; a global one reads
            // "gXP1".
            if (InlineFormGenerator.New)
            {
                pos = IlfUtils.ShowVar("$POS_ACT");
            }
            else
            {
                pos = IlfUtils.ShowVar((globpos ? "g" : "") + "X" + pointName);
            }

            // Dictionary.Add throws on a duplicate Key, so every field in ilfControls needs a
            // distinct key.
            ilfDic = new Dictionary<string, InlineFormFieldBase>();
            foreach (InlineFormFieldBase field in ilfControls)
            {
                ilfDic.Add(field.Key, field);
            }

            return ilfControls;
        }

        /// <summary>
        /// Keeps the approximation-distance control visible only while the blending list holds
        /// "CONT".
        /// </summary>
        void OnBlendingChanged(object sender, String previousValue, String newValue)
        {
            ((Control)MotionParamList.GetControls["Kuka.MovementDataPdat.apo_dist"]).Visible = newValue == "CONT";
        }

        /// <summary>
        /// Commands starting with "S" go to the spline provider; any other choice is rebuilt under
        /// this provider. Both paths pass the original parameters and fold text so the replacement
        /// form starts from them.
        /// </summary>
        void OnCmdChanged(object sender, String previousValue, String newValue)
        {
            if (newValue.StartsWith("S"))
            {
                // switch to SPLINE
                IlfUtils.ChangeCommand("kukaroboter.basistech.inlineforms.movement.spline", newValue, actParameters, foldText);
            }
            else
            {
                IlfUtils.ChangeCommand(IlfProvider, newValue, actParameters, foldText);
            }
        }

        /// <summary>
        /// Returns the fold text and, as side effects, redeclares variables and LAST_TP_PARAMS. The
        /// point is redeclared for a new form or a changed global flag or name; the frame also when
        /// point parameters changed; move data on a changed name, motion parameters or velocity.
        /// </summary>
        public override InlineFormResult OnInlineFormOk()
        {
            var result = new InlineFormResult();

            result.Result = InlineFormResultType.Ok;

            // declare point E6POS...
            bool pointDecl = InlineFormGenerator.New ||
                             PointParamList.GetControls["Kuka.isglobalpoint"].Value != actParameters["Kuka.isglobalpoint"] ||
                             ilfDic["Kuka.PointName"].Value !=  actParameters["Kuka.PointName"];
            // declare frame FDAT...
            bool frameDecl = InlineFormGenerator.New ||
                             PointParamList.GetControls["Kuka.isglobalpoint"].Value != actParameters["Kuka.isglobalpoint"] ||
                             ilfDic["Kuka.PointName"].Value != actParameters["Kuka.PointName"] ||
                             PointParamList.IsValueChanged(tempParameters);
            // declare PDAT...
            bool movedatDecl = InlineFormGenerator.New ||
                             ilfDic["Kuka.MoveDataPtpName"].Value != actParameters["Kuka.MoveDataPtpName"] ||
                             MotionParamList.IsValueChanged(tempParameters) ||
                             ilfDic["Kuka.VelocityPtp"].Value != actParameters["Kuka.VelocityPtp"];

            bool isGlobalPoint = IlfUtils.String2Bool(PointParamList.GetControls["Kuka.isglobalpoint"].Value);


            // A global frame needs both a global point and the FdatGlobal property, so a global
            // point can still use a local frame.
            bool isGlobalFrame = isGlobalPoint && Convert.ToBoolean(IlfUtils.GetProperty("FdatGlobal"));


            #region fold text
            StringBuilder foldBuilder = new StringBuilder();
            // {8} (extTCP) is placed before {7} (collision text), and {{PE}} yields a literal
            // "{PE}". Example: command "PTP", local point "P1", CONT, velocity "100", move data
            // "PDAT1", blank collision entry, ipo frame off gives ";FOLD PTP P1 CONT Vel=100 %
            // PDAT1 T B;%{PE}" with T and B the tool and base values; a global point shows as
            // "<P1>".
            foldBuilder.Append(String.Format(";FOLD {0} {1} {2}Vel={3} % {4} {5} {6}{8}{7};%{{PE}}\r\n",
                                    ilfDic["IlfCommand"].Value,
                                    isGlobalPoint ? "<" + ilfDic["Kuka.PointName"].Value + ">" : ilfDic["Kuka.PointName"].Value,
                                    ilfDic["Kuka.BlendingEnabled"].Value == "CONT" ? "CONT " : "",
                                    ilfDic["Kuka.VelocityPtp"].Value,
                                    ilfDic["Kuka.MoveDataPtpName"].Value,
                                    PointParamList.GetControls["Kuka.FrameData.tool_no"].Value,
                                    PointParamList.GetControls["Kuka.FrameData.base_no"].Value,
                                    ilfDic["Kuka.CurrentCDSetIndex"].Value == " " ? "" : " ColDetect[" + InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value] + "]",
                                    IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? " extTCP " : ""
                                                       ));
            // ToKrl serializes these pairs into the fold so a later edit receives them as
            // parameters; the collision set is stored through the CDList lookup, not as the
            // displayed list value.
            InlineFormParameters foldParameters = new InlineFormParameters();
            foldParameters.Add("IlfProvider", IlfProvider);
            foldParameters.Add("Kuka.isglobalpoint", PointParamList.GetControls["Kuka.isglobalpoint"].Value);
            foldParameters.Add("Kuka.PointName", ilfDic["Kuka.PointName"].Value);
            foldParameters.Add("Kuka.BlendingEnabled", (ilfDic["Kuka.BlendingEnabled"].Value == "CONT").ToString());
            foldParameters.Add("Kuka.MoveDataPtpName", ilfDic["Kuka.MoveDataPtpName"].Value);
            foldParameters.Add("Kuka.VelocityPtp", ilfDic["Kuka.VelocityPtp"].Value);
            foldParameters.Add("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]);
            foldParameters.Add("Kuka.MovementParameterFieldEnabled", "True");
            foldParameters.Add("IlfCommand", ilfDic["IlfCommand"].Value);

            foldBuilder.Append(foldParameters.ToKrl());
            foldBuilder.Append("\r\n");
            #endregion


            #region generated code

            // Example for local point "P1", move data "PDAT1", velocity "100", blending on:
            // PDAT_ACT = PPDAT1, FDAT_ACT = FP1, BAS(#PTP_PARAMS, 100.0), the collision call, then
            // PTP XP1 C_Dis.
            foldBuilder.AppendLine("$BWDSTART = FALSE");
            foldBuilder.AppendLine(String.Format("PDAT_ACT = P{0}", foldParameters["Kuka.MoveDataPtpName"]));
            foldBuilder.AppendLine(String.Format("FDAT_ACT = {0}F{1}", isGlobalFrame ? "g" : "", foldParameters["Kuka.PointName"]));
            foldBuilder.AppendLine(String.Format("BAS(#PTP_PARAMS, {0}.0)", foldParameters["Kuka.VelocityPtp"]));
            foldBuilder.AppendLine(String.Format("SET_CD_PARAMS ({0})", foldParameters["Kuka.CurrentCDSetIndex"]));
            foldBuilder.AppendLine(String.Format("PTP {0}X{1}{2}", isGlobalPoint ? "g" : "", foldParameters["Kuka.PointName"], IlfUtils.String2Bool(foldParameters["Kuka.BlendingEnabled"]) ? " C_Dis" : ""));
            foldBuilder.Append(";ENDFOLD");
            #endregion

            result.GeneratedKrlCode = foldBuilder.ToString();


            // The point declaration uses pos as its value; global points are addressed inside
            // GLOBAL_POINTS.DAT with a "g" prefix.
            if (isGlobalPoint)
            {
                // redeclare Global
                if (pointDecl)
                {
                    IlfUtils.RedeclVar("GLOBAL_POINTS.DAT\\gX" + foldParameters["Kuka.PointName"], String.Format("DECL GLOBAL E6POS gX{0}={1}", foldParameters["Kuka.PointName"], pos));
                }
            }
            else
            {
                // redeclare local
                if (pointDecl)
                {
                    IlfUtils.RedeclVar("X" + foldParameters["Kuka.PointName"], String.Format("DECL E6POS X{0}={1}", foldParameters["Kuka.PointName"], pos));
                }
            }

            if (isGlobalFrame)
            {
                // redeclare Global
                if (frameDecl)
                {
                    // Tool and base go through ToolList and BaseList; IPO_FRAME is #TCP when the
                    // ipo_frame control is true, otherwise #BASE.
                    IlfUtils.RedeclVar("GLOBAL_POINTS.DAT\\gF" + foldParameters["Kuka.PointName"], String.Format("DECL GLOBAL FDAT gF{0}={{TOOL_NO {1},BASE_NO {2},IPO_FRAME {3},POINT2[] \" \"}}", foldParameters["Kuka.PointName"], InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value], InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value], IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP" : "#BASE"));
                }
            }
            else
            {
                // redeclare local
                if (frameDecl)
                {
                    IlfUtils.RedeclVar("F" + foldParameters["Kuka.PointName"], String.Format("DECL FDAT F{0}={{TOOL_NO {1},BASE_NO {2},IPO_FRAME {3},POINT2[] \" \"}}", foldParameters["Kuka.PointName"], InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value], InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value], IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP" : "#BASE"));
                }
            }

            if (movedatDecl)
            {
                // Velocity and acceleration pass through Num2DoubleKrlString; APO_MODE is #CDIS
                // with blending, otherwise #CPTP.
                IlfUtils.RedeclVar("P" + foldParameters["Kuka.MoveDataPtpName"], String.Format("DECL PDAT P{0}={{VEL {1},ACC {2},APO_DIST {3},APO_MODE {4},GEAR_JERK 100.000,EXAX_IGN 0}}", foldParameters["Kuka.MoveDataPtpName"], IlfUtils.Num2DoubleKrlString(foldParameters["Kuka.VelocityPtp"]), IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.acc"].Value), IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementDataPdat.apo_dist"].Value), IlfUtils.String2Bool(foldParameters["Kuka.BlendingEnabled"]) ? "#CDIS" : "#CPTP"));
            }


            #region set LAST_TP_PARAMS

            // Stores this instruction's choices in the module parameters; ColDetectFieldEnabled is
            // "False" only for collision set "0".
            IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityFieldEnabled", "True");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.ColDetectFieldEnabled", foldParameters["Kuka.CurrentCDSetIndex"] == "0" ? "False" : "True");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementParameterFieldEnabled", "True");

            IlfUtils.ModuleParameters.AddOrChange("Kuka.PointName", foldParameters["Kuka.PointName"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.base_no", InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.tool_no", InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.ipo_frame", IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP" : "#BASE");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.isglobalpoint", PointParamList.GetControls["Kuka.isglobalpoint"].Value);

            IlfUtils.ModuleParameters.AddOrChange("Kuka.MoveDataPtpName", foldParameters["Kuka.MoveDataPtpName"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementDataPdat.apo_mode", IlfUtils.String2Bool(foldParameters["Kuka.BlendingEnabled"]) ? "#CDIS" : "#CPTP");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementDataPdat.apo_dist", MotionParamList.GetControls["Kuka.MovementDataPdat.apo_dist"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.acc", MotionParamList.GetControls["Kuka.MovementData.acc"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityPtp", foldParameters["Kuka.VelocityPtp"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.BlendingEnabled", foldParameters["Kuka.BlendingEnabled"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]);

            // Has to follow every AddOrChange above, because ToLastParamValue serializes the
            // module parameters as they stand at this call.
            IlfUtils.RedeclVar("LAST_TP_PARAMS", "DECL MODULEPARAM_T LAST_TP_PARAMS=" + IlfUtils.ModuleParameters.ToLastParamValue());

            #endregion

            return result;
        }
    }
}
