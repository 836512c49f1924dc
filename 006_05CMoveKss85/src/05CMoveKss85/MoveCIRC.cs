/*
 * Builds and handles the inline form for a circular motion. OnDisplayInlineForm creates the fields
 * from the incoming parameters, saved module values or defaults. It stores the lists, the key
 * lookup and the captured positions in fields. OnInlineFormOk then reads those fields to write the
 * fold header, the stored parameters and the motion lines, redeclares the point, frame and motion
 * data variables that changed, and saves the choices as module parameters. Choosing another
 * command hands the form over through OnCmdChanged, and OnDisplayInlineForm must run before
 * OnInlineFormOk, which depends on every field it fills.
 */
using SyvaRa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using _05CMoveKss85;

namespace CMoveKss85
{
    /// <summary>
    /// The properties name the provider, command, group and version this form serves; IlfProvider
    /// is also written into the stored parameters and reused when the command changes.
    /// </summary>
    public class MoveCIRC : SyvaRa.IlfPlugin
    {
        /// <summary>
        /// Fields in display order; this is the list returned to the host, and it is also indexed
        /// by key in ilfDic.
        /// </summary>
        public List<InlineFormFieldBase> ilfControls;

        /// <summary>
        /// Lets OnInlineFormOk look up each field by its Key. It is built from ilfControls at the
        /// end of OnDisplayInlineForm, so keys must be unique, because Dictionary.Add throws on a
        /// duplicate.
        /// </summary>
        Dictionary<string, InlineFormFieldBase> ilfDic;

        /// <summary>
        /// Parameters the form was opened with. OnInlineFormOk compares against them to detect
        /// renamed points, renamed motion data or a changed velocity, and OnCmdChanged passes them
        /// on.
        /// </summary>
        InlineFormParameters actParameters;

        /// <summary>
        /// Point frame settings (tool, base, ipo frame) and motion settings, each shown behind its
        /// own button and read again in OnInlineFormOk.
        /// </summary>
        InlineFormParameterList PointParamList;
        InlineFormParameterList MotionParamList;

        /// <summary>
        /// Position written into the target point's X variable, captured when the form opens.
        /// </summary>
        string pos;

        /// <summary>
        /// Same as pos, for the auxiliary point.
        /// </summary>
        string helpPos;

        /// <summary>
        /// Editor text received on display, passed unchanged to ChangeCommand.
        /// </summary>
        string foldText;

        /// <summary>
        /// Snapshot of both parameter lists' values at display time; IsValueChanged compares
        /// against it to decide whether the frame or motion data must be redeclared.
        /// </summary>
        InlineFormParameters tempParameters;

        public override string IlfProvider
        {
            get { return "kukaroboter.basistech.inlineforms.movement.old"; }
        }

        public override string IlfCommand
        {
            get { return "CIRC"; }
        }

        public override string IlfCommandGroup
        {
            get { return "Motion"; }
        }

        public override string IlfVersion
        {
            get { return "8.5/8.6/8.7"; }
        }

        public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText)
        {
            // インスタンス生成
            tempParameters = new InlineFormParameters();

            // 引数を格納
            actParameters = parameters;

            foldText = editorText;

            // A fresh list on each display, so fields from an earlier opening are not kept.
            ilfControls = new List<InlineFormFieldBase>();

            // ---------- Command -----------------------------------

            ilfControls.Add(InlineFormGenerator.AddListField("IlfCommand", Globals.cmd,
            IlfCommand, OnCmdChanged));
            // ___________________________________________________________

            // -------------------- 補助点 ----------------------

            // 補助点
            string actHelpPointName = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.HelpPointName",
                parameters, "P1", true);

            // The auxiliary point is passed "P1" as its default, and the target point below is
            // passed "P2".
            ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.HelpPointName", actHelpPointName));
            // ____________________________
            // ___________________ 補助点 ________________

            // -------------------- 目標点 ----------------------

            // 目標点
            string actPointName = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.PointName",
                parameters, "P2", true);

            ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.PointName", actPointName));
            // 点設定
            PointParamList = InlineFormGenerator.GetPointParamList(actPointName);
            // Parameterは除く
            PointParamList.Groups.Remove(IlfUtils.GetLangString("Parameters"));
            // The Parameters group is removed before the button is added and before the values are
            // read into tempParameters.
            ilfControls.Add(InlineFormGenerator.AddParmListButton("PointParamList", PointParamList));
            // The point list must be final before this snapshot is taken, because changeFrame is
            // measured against it.
            tempParameters.AddRange(PointParamList.GetParamValues);
            // ______________________ 点設定 _________________
            // ____________________________
            // ___________________ 目標点 ________________

            // -------------------- ブレンド・速度 ----------------------

            // ブレンド
            string actBlending = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.BlendingEnabled",
                parameters, "False");

            // The keys are what OnInlineFormOk compares against ("CONT" means blending), and the
            // values match the stored BlendingEnabled strings "True" and "False".
            Dictionary<string, string> dic_blend =
                       new Dictionary<string, string> { { " ", "False" }, { "CONT", "True" } };
            ilfControls.Add(InlineFormGenerator.AddListField("Kuka.BlendingEnabled",
            dic_blend, actBlending, OnBlendingChanged));

            // 速度
            string actVel = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.VelocityPath", parameters, "2");

            // Velocity text, default "2", is converted to a double for the field; its Value is
            // later written back as text into Vel= and BAS.
            InlineFormRealField ifld = InlineFormGenerator.AddRealField("Kuka.VelocityPath", 0.001, 3,
               IlfUtils.String2Double(actVel));
            ifld.Label = "Vel=";
            ifld.Unit = "[m/s]";
            ilfControls.Add(ifld);
            // ____________________________
            // ___________________ ブレンド・速度 ________________

            // -------------------- 動作設定 ----------------------

            // 動作設定
            string actMoveDataName = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.MoveDataName",
                parameters, "CPDAT1", true);

            // Motion data name is passed "CPDAT1" as its default.
            ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.MoveDataName", actMoveDataName));

            // The motion list is looked up by the declared variable name, which adds an L prefix.
            // For example, CPDAT1 becomes LCPDAT1, the same name OnInlineFormOk redeclares.
            MotionParamList = InlineFormGenerator.GetMotionParamListPath("L" + actMoveDataName);
            ((Control)MotionParamList.GetControls["Kuka.MovementData.circ_typ"]).Visible = true;

            // 移動設定内にある円弧設定の部分は不要
            MotionParamList.Groups.Remove(IlfUtils.GetLangString("Circle configuration"));

            // The circle configuration group is removed above, but the circ_typ control is made
            // visible, and OnInlineFormOk still reads it for CIRC_TYP.
            ilfControls.Add(InlineFormGenerator.AddParmListButton("MotionParamList", MotionParamList));
            // Appended after the point values, so tempParameters holds both lists for
            // IsValueChanged.
            tempParameters.AddRange(MotionParamList.GetParamValues);

            // ブレンド設定
            ((Control)MotionParamList.GetControls["Kuka.MovementData.apo_dist"]).Visible =
                actBlending == "True" ? true : false;
            // ________________________ 動作設定 ___________________


            // -------------------- 衝突監視 ----------------------
            string currentCDIndexStr = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.CurrentCDSetIndex",
            parameters, "0");

            //収集したパラメータの取得（今回はコンボボックス作成）

            InlineFormListField lstFld = InlineFormGenerator.AddListField("Kuka.CurrentCDSetIndex",
                InlineFormGenerator.CDList, currentCDIndexStr);
            // Collision index defaults to "0"; CDList supplies the choices and maps the chosen
            // entry when it is stored.
            lstFld.Label = "ColDetect=";
            ilfControls.Add(lstFld);
            // ________________________ 衝突監視 ___________________

            if (InlineFormGenerator.New)
            {
                // For a new instruction, both the target and auxiliary points take the current
                // position from $POS_ACT.
                this.pos = IlfUtils.ShowVar("$POS_ACT");
            }
            else
            {
                // When editing, the existing X-prefixed variable is read back (P2 gives XP2), the
                // same variable OnInlineFormOk redeclares.
                this.pos = IlfUtils.ShowVar("X" + actPointName);
            }

            if (InlineFormGenerator.New)
            {
                this.helpPos = IlfUtils.ShowVar("$POS_ACT");
            }
            else
            {
                this.helpPos = IlfUtils.ShowVar("X" + actHelpPointName);
            }

            ilfDic = new Dictionary<string, InlineFormFieldBase>();
            foreach (InlineFormFieldBase ifb in ilfControls)
            {
                ilfDic.Add(ifb.Key, ifb);
            }

            return ilfControls;
        }

        /// <summary>
        /// Shows the approximation distance only while blending is selected; display time sets the
        /// same visibility once from the stored value.
        /// </summary>
        private void OnBlendingChanged(object sender, string previousValue, string newValue)
        {
            // 動作設定
            ((Control)MotionParamList.GetControls["Kuka.MovementData.apo_dist"]).Visible =
             newValue == "CONT" ? true : false;
        }


        /// <summary>
        /// Hands the form to another command's form, with the original parameters and editor text.
        /// </summary>
        private void OnCmdChanged(object sender, string previousValue, string newValue)
        {
            // SPTP, SLIN and SCIRC start with S and go to the spline provider, while PTP, LIN and
            // CIRC stay with this provider; the early return keeps the second call from also
            // running.
            if (newValue.StartsWith("S"))
            {
                IlfUtils.ChangeCommand("kukaroboter.basistech.inlineforms.movement.spline",
                    newValue, actParameters, foldText);
                return;
            }

            IlfUtils.ChangeCommand(IlfProvider, newValue, actParameters, foldText);
        }

        public override InlineFormResult OnInlineFormOk()
        {
            // 戻り値用インスタンス生成
            InlineFormResult result = new InlineFormResult();

            // The flags below decide which variables are redeclared. A new instruction redeclares
            // all of them. When editing, a point is redeclared only if its name changed, the frame
            // only if the target name or a point setting changed, and the motion data only if its
            // name, a motion setting or the velocity changed.
            result.Result = InlineFormResultType.Generated;

            // 目標点のpos変化
            bool changePos2 = InlineFormGenerator.New || ilfDic["Kuka.PointName"].Value
                != actParameters["Kuka.PointName"];
            // 補助点のpos変化
            bool changePos1 = InlineFormGenerator.New || ilfDic["Kuka.HelpPointName"].Value
                != actParameters["Kuka.HelpPointName"];

            // 目標点のフレーム変化
            bool changeFrame = InlineFormGenerator.New || (ilfDic["Kuka.PointName"].Value != actParameters["Kuka.PointName"])
                || PointParamList.IsValueChanged(tempParameters);
            // 動作設定・速度変化
            bool changeMotion = InlineFormGenerator.New || (ilfDic["Kuka.MoveDataName"].Value != actParameters["Kuka.MoveDataName"])
                 || MotionParamList.IsValueChanged(tempParameters) || ilfDic["Kuka.VelocityPath"].Value != actParameters["Kuka.VelocityPath"];

            StringBuilder sb = new StringBuilder();

            // Argument 9 (extTCP) is placed before argument 8 (ColDetect). For example, CIRC, P1,
            // P2, blending on, velocity 2, CPDAT1, no ipo frame and a blank collision entry give
            // ";FOLD CIRC P1 P2 CONT Vel=2 m/s CPDAT1 " followed by the tool and base values,
            // ending in ";%{PE}", since the doubled braces print single ones.
            sb.Append(String.Format(";FOLD {0} {1} {2} {3}Vel={4} m/s {5} {6} {7}{9}{8};%{{PE}}\r\n",
                    ilfDic["IlfCommand"].Value,
                    ilfDic["Kuka.HelpPointName"].Value,
                    ilfDic["Kuka.PointName"].Value,
                    ilfDic["Kuka.BlendingEnabled"].Value == "CONT" ? "CONT " : "",
                    ilfDic["Kuka.VelocityPath"].Value,
                    ilfDic["Kuka.MoveDataName"].Value,
                    PointParamList.GetControls["Kuka.FrameData.tool_no"].Value,
                    PointParamList.GetControls["Kuka.FrameData.base_no"].Value,
                    ilfDic["Kuka.CurrentCDSetIndex"].Value == " " ? "" : " ColDetect[" +
                    InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value] + "]",
                    IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? " extTCP " : ""));

            // These parameters are written into the fold by ToKrl and also supply the names used
            // in the emitted lines below.
            InlineFormParameters ilfParam = new InlineFormParameters();

            ilfParam.Add("IlfProvider", IlfProvider);
            ilfParam.Add("Kuka.isglobalpoint", "False");
            ilfParam.Add("Kuka.PointName", ilfDic["Kuka.PointName"].Value);
            ilfParam.Add("Kuka.HelpPointName", ilfDic["Kuka.HelpPointName"].Value);
            // Stored as "True" or "False" and converted back to a bool when the CIRC line is
            // written.
            ilfParam.Add("Kuka.BlendingEnabled",
                (ilfDic["Kuka.BlendingEnabled"].Value == "CONT").ToString());
            ilfParam.Add("Kuka.MoveDataName", ilfDic["Kuka.MoveDataName"].Value);
            ilfParam.Add("Kuka.VelocityPath", ilfDic["Kuka.VelocityPath"].Value);
            // The collision entry is stored as mapped through CDList, not as it is shown.
            ilfParam.Add("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]);
            ilfParam.Add("Kuka.MovementParameterFieldEnabled", "True");
            ilfParam.Add("IlfCommand", ilfDic["IlfCommand"].Value);

            sb.Append(ilfParam.ToKrl());

            sb.Append("\r\n");

            // The body sets the active motion and frame data from the L- and F-prefixed variables,
            // then the path velocity and the collision set, and only then the CIRC line.
            sb.AppendLine("$BWDSTART = FALSE");
            sb.AppendLine(String.Format("LDAT_ACT = L{0}", ilfParam["Kuka.MoveDataName"]));
            sb.AppendLine(String.Format("FDAT_ACT = F{0}", ilfParam["Kuka.PointName"]));
            sb.AppendLine(String.Format("BAS(#CP_PARAMS, {0})", ilfParam["Kuka.VelocityPath"]));
            sb.AppendLine(String.Format("SET_CD_PARAMS ({0})", ilfParam["Kuka.CurrentCDSetIndex"]));
            // With P1, P2 and blending on, this gives "CIRC XP1, XP2 C_Dis C_Dis"; without
            // blending, the line ends after XP2.
            sb.AppendLine(String.Format("CIRC X{0}, X{1}{2}",
                ilfParam["Kuka.HelpPointName"],
                ilfParam["Kuka.PointName"], IlfUtils.String2Bool(ilfParam["Kuka.BlendingEnabled"]) ?
                " C_Dis C_Dis" : ""));
            sb.Append(";ENDFOLD");

            //生成したインラインフォームコードをエディタに表示するように登録
            result.GeneratedKrlCode = sb.ToString();

            // Redeclares the auxiliary point's X variable with the position captured on display,
            // for example XP1 for P1.
            if (changePos1)
            {
                IlfUtils.RedeclVar("X" + ilfParam["Kuka.HelpPointName"],
                    String.Format("DECL E6POS X{0}={1}", ilfParam["Kuka.HelpPointName"], helpPos));
            }

            if (changePos2)
            {
                IlfUtils.RedeclVar("X" + ilfParam["Kuka.PointName"],
                    String.Format("DECL E6POS X{0}={1}", ilfParam["Kuka.PointName"], pos));
            }

            // The frame variable uses the target name with an F prefix. Tool and base are mapped
            // through ToolList and BaseList, and IPO_FRAME is #TCP when the ipo frame box is set,
            // otherwise #BASE.
            if (changeFrame)
            {
                IlfUtils.RedeclVar("F" + ilfParam["Kuka.PointName"],
                    String.Format("DECL FDAT F{0}={{TOOL_NO {1},BASE_NO {2},IPO_FRAME {3},POINT2[] \" \"}}",
                    ilfParam["Kuka.PointName"],
                    InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value],
                    InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value],
                    IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ?
                    "#TCP" : "#BASE"));
            }

            // The orientation text is matched against localised labels: Standard gives #VAR, Wrist
            // PTP gives #JOINT, and any other choice gives #CONSTANT.
            string ori_typ = "";
            if (MotionParamList.GetControls["Kuka.MovementData.ori_typ"].Value == IlfUtils.GetLangString("Standard"))
            {
                ori_typ = "#VAR";
            }
            else if (MotionParamList.GetControls["Kuka.MovementData.ori_typ"].Value == IlfUtils.GetLangString("Wrist PTP"))
            {
                ori_typ = "#JOINT";
            }
            else
            {
                ori_typ = "#CONSTANT";
            }



            // VEL, ACC and APO_DIST are converted by Num2DoubleKrlString, the other LDAT members
            // are fixed numbers, and CIRC_TYP is #BASE for the base-related label, otherwise
            // #PATH.
            if (changeMotion)
            {
                IlfUtils.RedeclVar("L" + ilfParam["Kuka.MoveDataName"],
                    String.Format("DECL LDAT L{0}={{VEL {1},ACC {2},APO_DIST {3},APO_FAC 50.0000,AXIS_VEL 100.000,AXIS_ACC 100.000,ORI_TYP {4},CIRC_TYP {5},JERK_FAC 50.0000,GEAR_JERK 100.000,EXAX_IGN 0}}",
                    ilfParam["Kuka.MoveDataName"],
                    IlfUtils.Num2DoubleKrlString(ilfParam["Kuka.VelocityPath"]),
                    IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.acc"].Value),
                    IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Value),
                    ori_typ,
                    (MotionParamList.GetControls["Kuka.MovementData.circ_typ"].Value == IlfUtils.GetLangString("base-related")) ? "#BASE" : "#PATH"));
            }

            // 後の編集機能で使用するパラメータとして登録
            IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityFieldEnabled", "True");
            // Collision index "0" marks the collision field disabled; any other index enables it.
            IlfUtils.ModuleParameters.AddOrChange("Kuka.ColDetectFieldEnabled", ilfParam["Kuka.CurrentCDSetIndex"] == "0" ? "False" : "True");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementParameterFieldEnabled", "True");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.PointName", ilfParam["Kuka.PointName"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.HelpPointName", ilfParam["Kuka.HelpPointName"]);
            // Base, tool and ipo frame are saved in the same mapped form used in the FDAT
            // declaration.
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.base_no", InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.tool_no", InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.ipo_frame",
                IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ?
                "#TCP" : "#BASE");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityPath", ilfParam["Kuka.VelocityPath"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.BlendingEnabled", ilfParam["Kuka.BlendingEnabled"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MoveDataName", ilfParam["Kuka.MoveDataName"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.acc", MotionParamList.GetControls["Kuka.MovementData.acc"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.apo_dist", MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.axis_acc", MotionParamList.GetControls["Kuka.MovementData.axis_acc"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.axis_vel", MotionParamList.GetControls["Kuka.MovementData.axis_vel"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.circ_typ",
                (MotionParamList.GetControls["Kuka.MovementData.circ_typ"].Value == IlfUtils.GetLangString("base-related")) ? "#BASE" : "#PATH");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.ori_typ", ori_typ);

            // Runs after every AddOrChange above, so the redeclared LAST_TP_PARAMS includes this
            // call's values.
            IlfUtils.RedeclVar("LAST_TP_PARAMS", "DECL MODULEPARAM_T LAST_TP_PARAMS=" +
                IlfUtils.ModuleParameters.ToLastParamValue());

            return result;
        }
    }
}
