/*
 * Builds an inline form for a linear motion command and turns its values into program code.
 * OnDisplayInlineForm creates the fields from the stored parameters, or from the module's
 * last-used values for a new command. OnInlineFormOk turns the edited values into a folded KRL
 * block and redeclares the point, frame and motion data it uses. The two calls share state through
 * the instance fields: the display call fills them and the Ok call reads them, so Ok must follow a
 * display call. The change handlers run between the two calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SyvaRa;
using _05CMoveKss85;

namespace CMoveKss85
{
    public class MoveLIN : IlfPlugin
    {
        #region UI

        public List<SyvaRa.InlineFormFieldBase> ilfControls;

        /// <summary>
        /// Maps each top-level control's Key to the control so OnInlineFormOk can read values by
        /// key. It is filled only after every control is added, and Add throws if two controls
        /// share a key.
        /// </summary>
        Dictionary<string, InlineFormFieldBase> ilfDic;

        /// <summary>
        /// The parameters the form was opened with. OnInlineFormOk compares the edited values
        /// against them to decide which declarations to rewrite, and OnCmdChanged passes them on
        /// when switching commands.
        /// </summary>
        InlineFormParameters actParameters;

        InlineFormParameterList PointParamList;
        InlineFormParameterList MotionParamList;

        /// <summary>
        /// The position text written into the point declaration. It is read once at display time.
        /// </summary>
        string pos;
        /// <summary>
        /// The editor text handed in at display time, passed on unchanged when the command is
        /// switched.
        /// </summary>
        string foldText;

        /// <summary>
        /// A snapshot of both parameter lists' values taken at display time. IsValueChanged later
        /// compares the current values against it to find edits made inside the lists.
        /// </summary>
        InlineFormParameters tempParameters;

        #endregion

        #region 初始化界面

        public override string IlfProvider
        {
            get { return "kukaroboter.basistech.inlineforms.movement.old"; }
        }

        public override string IlfCommand
        {
            get { return "LIN"; }
        }

        public override string IlfCommandGroup
        {
            get { return "Motion"; }
        }

        public override string IlfVersion
        {
            get { return "8.5/8.6/8.7"; }
        }

        public override List<InlineFormFieldBase> OnDisplayInlineForm(SyvaRa.InlineFormParameters parameters, string editorText)
        {

            // Reset on every display so an earlier form's snapshot cannot leak into this
            // comparison.
            tempParameters = new InlineFormParameters();
            actParameters = parameters;

            foldText = editorText;

            ilfControls = new List<InlineFormFieldBase>();

            bool isGlobalPoint = IlfUtils.String2Bool(InlineFormGenerator.GetParamFromIlfOrModule("Kuka.isglobalpoint", parameters, "False", false));

            //移动指令
            ilfControls.Add(InlineFormGenerator.AddListField("IlfCommand", Globals.cmd, IlfCommand, OnCmdChanged));


            //点名
            string name = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.PointName", parameters, "P1", true);
            ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.PointName", name));

            //全局点
            //是否全局点
            PointParamList = InlineFormGenerator.GetPointParamList(name,isGlobalPoint);
            ilfControls.Add(InlineFormGenerator.AddParmListButton("PointParamList", PointParamList));

            if (!InlineFormGenerator.New)
            {
                PointParamList.GetControls["Kuka.isglobalpoint"].Value = parameters["Kuka.isglobalpoint"];
            }

            tempParameters.AddRange(PointParamList.GetParamValues);



            //CP / Blending
            string cp = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.BlendingEnabled", parameters, "False");
            Dictionary<string, string> cpList =
                        new Dictionary<string, string>() { { " ", "False" }, { "CONT", "True" } };
            InlineFormListField cont = InlineFormGenerator.AddListField("Kuka.BlendingEnabled", cpList, cp, OnBlendingChanged);
            ilfControls.Add(cont);

            //速度
            string v = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.VelocityPath", parameters, "2");
            InlineFormRealField velo = InlineFormGenerator.AddRealField("Kuka.VelocityPath", 0.001, 3, IlfUtils.String2Double(v));
            velo.Label = "Vel=";
            velo.Unit = "[m/s]";
            ilfControls.Add(velo);

            //运动数据
            string md = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.MoveDataName", parameters, "CPDAT1", true);
            ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.MoveDataName", md));

            // The motion data list is named with an "L" prefix. The same prefix appears in
            // LDAT_ACT and in the LDAT declaration written on Ok, so all three refer to one
            // variable.
            MotionParamList = InlineFormGenerator.GetMotionParamListPath("L" + md);
            // The circle configuration group is dropped from this list because a linear move has
            // no circle settings.
            MotionParamList.Groups.Remove(IlfUtils.GetLangString("Circle configuration"));
            ilfControls.Add(InlineFormGenerator.AddParmListButton("MotionParamList", MotionParamList));


            tempParameters.AddRange(MotionParamList.GetParamValues);

            // The approximation distance is only shown when blending was stored as enabled.
            MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Visible = cp == "True";

            //碰撞检测
            string cds = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.CurrentCDSetIndex", parameters, "0");
            InlineFormListField cd = InlineFormGenerator.AddListField("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList, cds);
            cd.Label = "ColDetect=";
            ilfControls.Add(cd);


            //显示当前点位
            if (InlineFormGenerator.New)
                pos = IlfUtils.ShowVar("$POS_ACT");
            else
                pos = IlfUtils.ShowVar((isGlobalPoint ? "g" : "") + "X" + name);


            //保存控件
            ilfDic = new Dictionary<string, InlineFormFieldBase>();
            foreach (var item in ilfControls)
            {
                ilfDic.Add(item.Key, item);
            }

            return ilfControls;
        }

        #endregion

        #region 修改控件

        /// <summary>
        /// Keeps the approximation distance field visible only while CONT is selected.
        /// </summary>
        void OnBlendingChanged(object sender, string previousValue, string newValue)
        {
            MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Visible = newValue == "CONT";
        }

        /// <summary>
        /// Any command starting with "S" is handed to the spline provider, and all others stay with
        /// this provider. The original parameters and editor text go along so the new form can
        /// start from them.
        /// </summary>
        void OnCmdChanged(object sender, string previousValue, string newValue)
        {
            if (newValue.StartsWith("S"))
                IlfUtils.ChangeCommand("kukaroboter.basistech.inlineforms.movement.spline", newValue, actParameters, foldText);
            else
                IlfUtils.ChangeCommand(IlfProvider, newValue, actParameters, foldText);
        }


        #endregion

        #region OnOk

        public override InlineFormResult OnInlineFormOk()
        {
            var res = new SyvaRa.InlineFormResult();
            res.Result = SyvaRa.InlineFormResultType.Ok;

            // The position declaration is rewritten only for a new command, a renamed point, or a
            // changed global flag. Editing tool or base alone leaves the taught position
            // untouched.
            bool pointChanged = InlineFormGenerator.New || 
                PointParamList.GetControls["Kuka.isglobalpoint"].Value != actParameters["Kuka.isglobalpoint"] ||
                ilfDic["Kuka.PointName"].Value != actParameters["Kuka.PointName"];

            // Also true when any value in the point list changed, such as tool, base or the
            // interpolation frame. This decides whether the frame data declaration is rewritten.
            bool newPoint = InlineFormGenerator.New || 
                PointParamList.GetControls["Kuka.isglobalpoint"].Value != actParameters["Kuka.isglobalpoint"] ||
                ilfDic["Kuka.PointName"].Value != actParameters["Kuka.PointName"] ||
                PointParamList.IsValueChanged(tempParameters);

            // The motion data is rewritten when the command is new, its name or velocity changed,
            // or any motion list value was edited.
            bool newMotion = InlineFormGenerator.New ||
                 ilfDic["Kuka.MoveDataName"].Value != actParameters["Kuka.MoveDataName"] ||
                 MotionParamList.IsValueChanged(tempParameters) || 
                 ilfDic["Kuka.VelocityPath"].Value != actParameters["Kuka.VelocityPath"];

            bool isGlobalPoint = IlfUtils.String2Bool(PointParamList.GetControls["Kuka.isglobalpoint"].Value);
            // A global frame needs both a global point and the FdatGlobal property. For a global
            // point with FdatGlobal false, FDAT_ACT becomes FP1 while the motion targets gXP1.
            bool isGlobalFrame = isGlobalPoint && Convert.ToBoolean(IlfUtils.GetProperty("FdatGlobal"));

            StringBuilder krlCode = new StringBuilder();
            // The fold header shows the command and its settings. Arguments {8} and {7} are placed
            // deliberately out of order, so an extTCP marker comes before the ColDetect text. For
            // example, the command LIN on local point P1 with CONT, velocity 2 and motion data
            // CPDAT1 gives ";FOLD LIN P1 CONT Vel=2 m/s CPDAT1 " followed by the tool and base
            // display values.
            krlCode.Append(string.Format(";FOLD {0} {1} {2}Vel={3} m/s {4} {5} {6}{8}{7};%{{PE}}\r\n", 
                ilfDic["IlfCommand"].Value,
                isGlobalPoint ? "<" + ilfDic["Kuka.PointName"].Value + ">" : ilfDic["Kuka.PointName"].Value,
                ilfDic["Kuka.BlendingEnabled"].Value == "CONT" ? "CONT " : "",
                ilfDic["Kuka.VelocityPath"].Value,
                ilfDic["Kuka.MoveDataName"].Value,
                PointParamList.GetControls["Kuka.FrameData.tool_no"].Value,
                PointParamList.GetControls["Kuka.FrameData.base_no"].Value,
                ilfDic["Kuka.CurrentCDSetIndex"].Value == " " ? "" : " ColDetect[" + InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value] + "]",
                IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? " extTCP " : ""
                ));

            // These parameters are serialized into the fold line by ToKrl and come back as the
            // parameters argument on the next display. Their keys must therefore match the ones
            // read in OnDisplayInlineForm.
            InlineFormParameters ilfParameters = new InlineFormParameters();
            ilfParameters.Add("IlfProvider", IlfProvider);
            ilfParameters.Add("Kuka.isglobalpoint", PointParamList.GetControls["Kuka.isglobalpoint"].Value);
            ilfParameters.Add(ilfDic["Kuka.PointName"].Key, ilfDic["Kuka.PointName"].Value);
            // Stores "True"/"False" rather than the display key, matching the value read back into
            // cp at display time.
            ilfParameters.Add(ilfDic["Kuka.BlendingEnabled"].Key, (ilfDic["Kuka.BlendingEnabled"].Value == "CONT").ToString());
            ilfParameters.Add(ilfDic["Kuka.MoveDataName"].Key, ilfDic["Kuka.MoveDataName"].Value);
            ilfParameters.Add(ilfDic["Kuka.VelocityPath"].Key, ilfDic["Kuka.VelocityPath"].Value);
            // The collision-detection display value is translated through CDList before it is
            // stored.
            ilfParameters.Add(ilfDic["Kuka.CurrentCDSetIndex"].Key, InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]);
            ilfParameters.Add("Kuka.MovementParameterFieldEnabled", "True");
            ilfParameters.Add(ilfDic["IlfCommand"].Key, ilfDic["IlfCommand"].Value);
            krlCode.Append(ilfParameters.ToKrl());

            krlCode.Append("\r\n");
            krlCode.AppendLine("$BWDSTART = FALSE");
            // The motion statements select the LDAT and FDAT variables declared below, using the
            // same "L", "F", "X" and "g" prefixes, so the names in the code and in the
            // declarations agree.
            krlCode.AppendLine(string.Format("LDAT_ACT = L{0}", ilfParameters["Kuka.MoveDataName"]));
            krlCode.AppendLine(string.Format("FDAT_ACT = {0}F{1}", isGlobalFrame ? "g" : "", ilfParameters["Kuka.PointName"]));
            krlCode.AppendLine(string.Format("BAS(#CP_PARAMS, {0})", ilfParameters["Kuka.VelocityPath"]));
            krlCode.AppendLine(string.Format("SET_CD_PARAMS ({0})", ilfParameters["Kuka.CurrentCDSetIndex"]));
            krlCode.AppendLine(string.Format("LIN {0}X{1}{2}", isGlobalPoint ? "g" : "", ilfParameters["Kuka.PointName"],
                IlfUtils.String2Bool(ilfParameters["Kuka.BlendingEnabled"]) ? " C_Dis C_Dis" : ""));
            krlCode.Append(";ENDFOLD");

            res.GeneratedKrlCode = krlCode.ToString();


            //全局点此处定义
            if (isGlobalPoint)
            {
                // Global point declarations are addressed in GLOBAL_POINTS.DAT with a "g" prefix,
                // and local ones by name only. Both use the position text captured at display
                // time.
                if (pointChanged)
                    IlfUtils.RedeclVar("GLOBAL_POINTS.DAT\\g" + "X" + ilfParameters["Kuka.PointName"],
                        string.Format("DECL GLOBAL E6POS gX{0}={1}",
                        ilfParameters["Kuka.PointName"], pos));
            }
            //局部点 
            else
            {
                if (pointChanged)
                    IlfUtils.RedeclVar("X" + ilfParameters["Kuka.PointName"],
                        string.Format("DECL E6POS X{0}={1}",
                        ilfParameters["Kuka.PointName"], pos));
            }

            //坐标系在此处定义
            if (isGlobalFrame)
            {
                // The frame data stores the tool and base through ToolList and BaseList, which map
                // the displayed choice to the stored value. The interpolation flag becomes #TCP
                // when set and #BASE otherwise.
                if (newPoint)
                    IlfUtils.RedeclVar("GLOBAL_POINTS.DAT\\g" + "F" + ilfParameters["Kuka.PointName"],
                        string.Format("DECL GLOBAL FDAT gF{0}={{TOOL_NO {1},BASE_NO {2},IPO_FRAME {3},POINT2[] \" \"}}",
                        ilfParameters["Kuka.PointName"],
                        InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value],
                        InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value],
                        IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP" : "#BASE"));
            }
            else
            {
                if (newPoint)
                    IlfUtils.RedeclVar("F" + ilfParameters["Kuka.PointName"],
                        string.Format("DECL FDAT F{0}={{TOOL_NO {1},BASE_NO {2},IPO_FRAME {3},POINT2[] \" \"}}",
                        ilfParameters["Kuka.PointName"],
                        InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value],
                        InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value],
                        IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP" : "#BASE"));
            }


            // The orientation choice is matched against localized display strings. "Standard" maps
            // to #VAR, "Wrist PTP" maps to #JOINT, and any other value falls through to #CONSTANT.
            string ori = ""; //"ori_typ":"Standard"; "Wrist PTP";"Circular"
            if (MotionParamList.GetControls["Kuka.MovementData.ori_typ"].Value == IlfUtils.GetLangString("Standard"))
            {
                ori = "#VAR";
            }
            else
            {
                if (MotionParamList.GetControls["Kuka.MovementData.ori_typ"].Value == IlfUtils.GetLangString("Wrist PTP"))
                {
                    ori = "#JOINT";
                }
                else
                {
                    ori = "#CONSTANT";
                }
            }

            if (newMotion)
            {
                // The velocity comes from the form field rather than from the motion list, and the
                // numbers are formatted by Num2DoubleKrlString. APO_FAC, AXIS_VEL, AXIS_ACC,
                // JERK_FAC, GEAR_JERK and EXAX_IGN are always written with the fixed values shown.
                IlfUtils.RedeclVar("L" + ilfParameters["Kuka.MoveDataName"],
                    string.Format(
                    "DECL LDAT L{0}={{VEL {1},ACC {2},APO_DIST {3},APO_FAC 50.0000,AXIS_VEL 100.000,AXIS_ACC 100.000,ORI_TYP {4},CIRC_TYP {5},JERK_FAC 50.0000,GEAR_JERK 100.000,EXAX_IGN 0}}",
                    ilfParameters["Kuka.MoveDataName"],
                    IlfUtils.Num2DoubleKrlString(ilfParameters["Kuka.VelocityPath"]),
                    IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.acc"].Value),
                    IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Value),
                    ori,
                    MotionParamList.GetControls["Kuka.MovementData.circ_typ"].Value == IlfUtils.GetLangString("base-related") ? "#BASE" : "#PATH"));
            }

            //运行数据储存
            IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityFieldEnabled", "True");
            // A stored collision index of "0" marks the collision-detection field as disabled.
            IlfUtils.ModuleParameters.AddOrChange("Kuka.ColDetectFieldEnabled", ilfParameters["Kuka.CurrentCDSetIndex"] == "0" ? "False" : "True");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementParameterFieldEnabled", "True");

            // These module values become the defaults that GetParamFromIlfOrModule supplies to the
            // next new form.
            IlfUtils.ModuleParameters.AddOrChange("Kuka.PointName", ilfParameters["Kuka.PointName"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.base_no", InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.tool_no", InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.ipo_frame", IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP" : "#BASE");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.isglobalpoint", PointParamList.GetControls["Kuka.isglobalpoint"].Value);

            IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityPath", ilfParameters["Kuka.VelocityPath"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.BlendingEnabled", ilfParameters["Kuka.BlendingEnabled"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]);

            IlfUtils.ModuleParameters.AddOrChange("Kuka.MoveDataName", ilfParameters["Kuka.MoveDataName"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.acc", MotionParamList.GetControls["Kuka.MovementData.acc"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.apo_dist", MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.axis_acc", MotionParamList.GetControls["Kuka.MovementData.axis_acc"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.axis_vel", MotionParamList.GetControls["Kuka.MovementData.axis_vel"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.circ_typ", MotionParamList.GetControls["Kuka.MovementData.circ_typ"].Value == IlfUtils.GetLangString("base-related") ? "#BASE" : "#PATH");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.ori_typ", ori);

            // Runs after every AddOrChange above, so the redeclared LAST_TP_PARAMS holds the
            // complete set of values from this command.
            IlfUtils.RedeclVar("LAST_TP_PARAMS", "DECL MODULEPARAM_T LAST_TP_PARAMS=" + IlfUtils.ModuleParameters.ToLastParamValue());

            return res;
        }
        #endregion
    }
}
