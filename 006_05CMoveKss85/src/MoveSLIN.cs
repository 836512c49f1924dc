/*
 * Builds an editable form for a spline linear motion command, then turns the entries into a folded
 * block of robot code and the variable declarations it needs. OnDisplayInlineForm must run first,
 * because it fills the fields that the other methods share: the control list and key lookup, both
 * parameter lists, the starting-value snapshot, the incoming parameters, the editor text and the
 * position string. OnCmdChanged passes the form to another provider, using the saved parameters
 * and editor text. OnInlineFormOk reads the controls back by key and compares them with the
 * incoming parameters and the snapshot to decide which declarations to rewrite. It then stores the
 * chosen values as module parameters.
 */
using SyvaRa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CMoveKss85
{
    public class MoveSLIN : IlfPlugin
    {
        /// <summary>
        /// Filled in display order by OnDisplayInlineForm and returned to the host; a new list is
        /// built on every display.
        /// </summary>
        public List<InlineFormFieldBase> ilfControls; //Includes every InlineForm control
        /// <summary>
        /// Maps each control's Key to the control so OnInlineFormOk can read values by key; the Add
        /// calls that fill it throw if two controls share a key.
        /// </summary>
        private Dictionary<string, InlineFormFieldBase> ilfDic;//Dictionary for easier reference

        /// <summary>
        /// Parameters from the last display; OnInlineFormOk compares control values against them to
        /// detect edits, and OnCmdChanged forwards them unchanged.
        /// </summary>
        InlineFormParameters actParameters; //Gets the InlineForm parameters
        InlineFormParameterList PointParamList;
        InlineFormParameterList MotionParamList;


        /// <summary>
        /// Position text read at display time; it becomes the initial value of the point variable
        /// when the point is declared again.
        /// </summary>
        string pos;
        /// <summary>
        /// Editor text from the last display, kept only so OnCmdChanged can forward it.
        /// </summary>
        string foldText;
        /// <summary>
        /// Snapshot of the point and motion list values as first shown; IsValueChanged compares
        /// against it to detect edits made inside those lists.
        /// </summary>
        InlineFormParameters tempParameters;

        //Must be included, name of the plugin that helps to find in the specified folder
        public override string IlfProvider { get { return "kukaroboter.basistech.inlineforms.movement.spline"; } }
        /// <summary>
        /// Also used as the default selection of the command list field.
        /// </summary>
        public override string IlfCommand { get { return "SLIN"; } }
        public override string IlfCommandGroup { get { return "Motion"; } }
        public override string IlfVersion { get { return "8.5/8.6/8.7"; } }

        /// <summary>
        /// Function to display the InlineForm
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="editorText"></param>
        /// <returns></returns>
        public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText)
        {
            // A fresh snapshot for each display, so OK compares only against this form's starting
            // values.
            tempParameters = new InlineFormParameters();
            
            actParameters = parameters;
            foldText = editorText;
            //Inicialize the list of InlineForm controls to build the InlineForm
            ilfControls = new List<InlineFormFieldBase>();
            //if isglobalpoint is true the point is global and has a "g" in the declaration
            bool BGlobalPoint = IlfUtils.String2Bool(InlineFormGenerator.GetParamFromIlfOrModule("Kuka.isglobalpoint", parameters, "False"));
            //Add InlineForm controls to the form:

            //The first one is the command, for example PTP, LIN...    
            ilfControls.Add(InlineFormGenerator.AddListField("IlfCommand", _05CMoveKss85.Globals.cmd, IlfCommand, OnCmdChanged));


            //Second control is the point name
            string PointName = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.PointName", parameters, "P1", true);
            // Defaults to P1; the same name later forms the variable names, so P1 gives XP1 and
            // FP1.
            ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.PointName", PointName));
            
            //Third is the point parameter list      
            PointParamList = InlineFormGenerator.GetPointParamList(PointName, BGlobalPoint);
            ilfControls.Add(InlineFormGenerator.AddParmListButton("PointParamList",PointParamList));
            // Only an existing instruction has a stored global flag to restore; a new one keeps
            // whatever GetPointParamList set.
            if (!InlineFormGenerator.New)  //Set last values used
            {
                PointParamList.GetControls["Kuka.isglobalpoint"].Value = parameters["Kuka.isglobalpoint"];
            }
            // Taken after the restore above, so a restored flag counts as a starting value rather
            // than an edit.
            tempParameters.AddRange(PointParamList.GetParamValues); //Now var parameters are the point parameter list


            //Blending, fourth control
            string Blending = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.BlendingEnabled", parameters, "False");
            // Keys are the labels shown and values are stored strings: a blank label means False
            // and CONT means True.
            Dictionary<string, string> blendingDic = new Dictionary<string, string>() { { " ", "False" }, { "CONT", "True" } };
            ilfControls.Add(InlineFormGenerator.AddListField("Kuka.BlendingEnabled", blendingDic, Blending, OnBlendingChanged));

            //Fifth control, velocity
            string VelocityPath = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.VelocityPath", parameters, "2");
            // Velocity is limited to 0.001 to 3.0, defaults to 2, and has no change handler.
            InlineFormRealField velocControl = InlineFormGenerator.AddRealField("Kuka.VelocityPath", 0.001, 3.0, IlfUtils.String2Double(VelocityPath), null);
            velocControl.Label = "Vel=";
            velocControl.Unit = "[m/s]";
            ilfControls.Add(velocControl);


            //Six control, name of the CPDAT list
            string MoveDataName = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.MoveDataName", parameters, "CPDAT1", true);
            ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.MoveDataName", MoveDataName));
            // The list is looked up under the data name prefixed with L, so CPDAT1 becomes
            // LCPDAT1, the same name declared as LDAT in OnInlineFormOk.
            MotionParamList = InlineFormGenerator.GetMotionParamListPath("L" + MoveDataName);
            //Setting visibility settings:
            ((System.Windows.Forms.Control)MotionParamList.GetControls["Kuka.MovementData.acc"]).Visible = false;
            ((System.Windows.Forms.Control)MotionParamList.GetControls["Kuka.MovementData.axis_acc"]).Visible = true;
            ((System.Windows.Forms.Control)MotionParamList.GetControls["Kuka.MovementData.axis_vel"]).Visible = true;
            MotionParamList.Groups.Remove(IlfUtils.GetLangString("Circle configuration"));
            // The button is added after the visibility and group changes above, so it shows the
            // adjusted list.
            ilfControls.Add(InlineFormGenerator.AddParmListButton("MotionParamList", MotionParamList));
            // The snapshot now holds both point and motion values, so a single IsValueChanged call
            // per list can use it.
            tempParameters.AddRange(MotionParamList.GetParamValues);//Now var parameters are the motion parameter list

            //Setting visibility of blending distance field:
            ((System.Windows.Forms.Control)MotionParamList.GetControls["Kuka.MovementData.apo_dist"]).Visible = (Blending =="True");


            //Eighth control, collision detection:
            string CurrentCDSetIndex = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.CurrentCDSetIndex", parameters, "0");
            // CDList supplies the choices; the stored value selects the default entry.
            InlineFormListField ColDetect = InlineFormGenerator.AddListField("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList, CurrentCDSetIndex);
            ColDetect.Label = "ColDetect="; //The type of the field must have this label
            ilfControls.Add(ColDetect);

            // A new instruction starts from the current position; an existing one reads back its
            // own point variable.
            if (InlineFormGenerator.New)
            {
                pos = IlfUtils.ShowVar("$POS_ACT");
            }
            else
            {
                // A global point P1 reads gXP1, a local one XP1.
                pos = IlfUtils.ShowVar((BGlobalPoint ? "g" : "") + "X" + PointName);
            }

        //Save the controls KeyName and its InlineFormFieldBase in the dictionary 
        ilfDic = new Dictionary<string, InlineFormFieldBase>();
            // The lookup is rebuilt on every display so it refers to the current controls only.
            foreach (InlineFormFieldBase ctrl in ilfControls)
            {
                ilfDic.Add(ctrl.Key, ctrl);
            }              

            // The host shows these controls in list order.
            return ilfControls;        
        }
        
        /// <summary>
        /// Switch visibility of blending distance field
        /// </summary>        
        private void OnBlendingChanged(object sender, string previousValue, string newValue)
        {
            ((System.Windows.Forms.Control)MotionParamList.GetControls["Kuka.MovementData.apo_dist"]).Visible = ((newValue == "CONT") );
        }

        /// <summary>
        /// Fold modification
        /// </summary>
        private void OnCmdChanged(object sender, string previousValue, string newValue)
        {
            // Commands not starting with S are handed to a separate provider; S commands stay with
            // this one.
            if (!newValue.StartsWith("S")) //PTP, LIN and CIRC
            {
                // Both branches pass the parameters and editor text saved at display time, not the
                // values currently in the form.
                IlfUtils.ChangeCommand("kukaroboter.basistech.inlineforms.movement.old", newValue, actParameters, foldText);
            }
            else
            {
                IlfUtils.ChangeCommand(this.IlfProvider, newValue, actParameters, foldText);
            }
        }

        /// <summary>
        /// Function that generates the KRL code
        /// </summary>
        /// <returns></returns>
        public override InlineFormResult OnInlineFormOk()
        {
            InlineFormResult result = new InlineFormResult();
            // Always marked valid; nothing in this method rejects the input.
            result.Result = InlineFormResultType.Valid_InlineForm;

            //New parameters
            bool newPoint = InlineFormGenerator.New || PointParamList.GetControls["Kuka.isglobalpoint"].Value != actParameters["Kuka.isglobalpoint"] || ilfDic["Kuka.PointName"].Value != actParameters["Kuka.PointName"];  
            // Point data is redeclared for a new instruction, a changed global flag, a renamed
            // point, or any edit inside the point list; the first three alone decide newPoint,
            // which controls the position declaration.
            bool newPointData = InlineFormGenerator.New || PointParamList.GetControls["Kuka.isglobalpoint"].Value != actParameters["Kuka.isglobalpoint"] || ilfDic["Kuka.PointName"].Value != actParameters["Kuka.PointName"] || PointParamList.IsValueChanged(tempParameters);  
            // Motion data is redeclared for a new instruction, a changed data name or velocity, or
            // any edit inside the motion list.
            bool newMotionData = InlineFormGenerator.New || ilfDic["Kuka.MoveDataName"].Value != actParameters["Kuka.MoveDataName"] || MotionParamList.IsValueChanged(tempParameters) || ilfDic["Kuka.VelocityPath"].Value != actParameters["Kuka.VelocityPath"];

            // Compatibility Mode, when the standard Kuka 8.5 program was created by inlineform 8.0 before
            bool copMode = IlfUtils.String2Bool(PointParamList.GetControls["Kuka.isglobalpoint"].Value) && Convert.ToBoolean(IlfUtils.GetProperty("FdatGlobal"));            

            //Create the CMOVE
            StringBuilder sb = new StringBuilder();
            // For a global point P1 with blending, velocity 2 and data CPDAT1, the header starts
            // ";FOLD SLIN <P1> CONT Vel=2 m/s CPDAT1 ", followed by the tool and base values run
            // together. The ColDetect part is dropped when the selected value is a single space,
            // and the doubled braces emit a literal %{PE}.
            sb.Append($";FOLD {ilfDic["IlfCommand"].Value} {(IlfUtils.String2Bool(PointParamList.GetControls["Kuka.isglobalpoint"].Value) ? "<" + ilfDic["Kuka.PointName"].Value + ">" : ilfDic["Kuka.PointName"].Value)} {(ilfDic["Kuka.BlendingEnabled"].Value == "CONT" ? "CONT " : "")}Vel={ilfDic["Kuka.VelocityPath"].Value} m/s {ilfDic["Kuka.MoveDataName"].Value} {PointParamList.GetControls["Kuka.FrameData.tool_no"].Value}{PointParamList.GetControls["Kuka.FrameData.base_no"].Value}{(ilfDic["Kuka.CurrentCDSetIndex"].Value == " " ? "" : " ColDetect[" + InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value] + "]")} ;%{{PE}}\r\n");

            // Keys match those read in OnDisplayInlineForm and compared through actParameters
            // above.
            InlineFormParameters parms = new InlineFormParameters();
            parms.Add("IlfProvider", this.IlfProvider);
            parms.Add("Kuka.isglobalpoint", PointParamList.GetControls["Kuka.isglobalpoint"].Value) ;
            parms.Add("Kuka.PointName", ilfDic["Kuka.PointName"].Value);
            // Stores True or False according to whether the list shows CONT; this converted value
            // also decides the C_Spl suffix below.
            parms.Add("Kuka.BlendingEnabled", (ilfDic["Kuka.BlendingEnabled"].Value == "CONT").ToString()); //Here CONT true is when CONT on the editor, different from before, here parameters depending on the command
            parms.Add("Kuka.MoveDataName", ilfDic["Kuka.MoveDataName"].Value);
            parms.Add("Kuka.VelocityPath", ilfDic["Kuka.VelocityPath"].Value);
            parms.Add("Kuka.VelocityFieldEnabled", "True"); //Here velocity is always true unlike before, PTP didin't have velocity
            parms.Add("Kuka.ColDetectFieldEnabled", ("True")); 
            // Stores the CDList entry for the selected value rather than the raw control value.
            parms.Add("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]); 
            parms.Add("Kuka.MovementParameterFieldEnabled", "True");
            parms.Add("IlfCommand", ilfDic["IlfCommand"].Value);
            sb.Append(parms.ToKrl());   //Parse the parameters into KRL and add it to the StringBuilder
            sb.Append("\r\n");

            // P1 gives gXP1 for a global point and XP1 otherwise.
            string varNameWith_gX = (IlfUtils.String2Bool(PointParamList.GetControls["Kuka.isglobalpoint"].Value) ?  "gX" : "X") + ilfDic["Kuka.PointName"].Value;//Cheching the g
            // The g prefix depends on compatibility mode, not on the global flag, so a global
            // point outside that mode still uses FP1.
            string varNameWith_gF = (copMode ? "gF" : "F") + ilfDic["Kuka.PointName"].Value;
            // Every setting reads from the F and L variables declared below; data CPDAT1 gives
            // LCPDAT1.
            sb.AppendLine($"SLIN {varNameWith_gX} WITH $VEL = SVEL_CP({ilfDic["Kuka.VelocityPath"].Value}, , L{ilfDic["Kuka.MoveDataName"].Value}), $TOOL = STOOL2({varNameWith_gF}), $BASE = SBASE({varNameWith_gF}.BASE_NO), $IPO_MODE = SIPO_MODE({varNameWith_gF}.IPO_FRAME), $LOAD = SLOAD({varNameWith_gF}.TOOL_NO), $ACC = SACC_CP(L{ilfDic["Kuka.MoveDataName"].Value}), $ORI_TYPE = SORI_TYP(L{ilfDic["Kuka.MoveDataName"].Value}), $APO = SAPO(L{ilfDic["Kuka.MoveDataName"].Value}), $JERK = SJERK(L{ilfDic["Kuka.MoveDataName"].Value}), $COLLMON_TOL_PRO[1] = USE_CM_PRO_VALUES(1) {(IlfUtils.String2Bool(parms["Kuka.BlendingEnabled"]) ? "C_Spl" : "")}");
     
            sb.Append(";ENDFOLD");
            // The code is complete at this point; the declaration calls below don't change the
            // result.
            result.GeneratedKrlCode = sb.ToString();

            /*****************************
            * Save parameters in SRC file
            *****************************/

            //Variable declaration
            //Global
            if (IlfUtils.String2Bool(PointParamList.GetControls["Kuka.isglobalpoint"].Value))
            {
                //POSX variable with new value of x, y, z, A, B, C
                if (newPoint)
                {
                    // Global positions go to GLOBAL_POINTS.DAT with the GLOBAL keyword; an
                    // unchanged point keeps its stored position because pos is written only when
                    // newPoint holds.
                    IlfUtils.RedeclVar(@"GLOBAL_POINTS.DAT\gX" + parms["Kuka.PointName"], $"DECL GLOBAL E6POS gX{parms["Kuka.PointName"]}={pos}");
                }
            }
            else //Indoor
            {
                // Local point; the rule is the same as for the global branch, but the name carries
                // no g prefix.
                if (newPoint)
                {
                    //POSX variable with new value of x, y, z, A, B, C
                    IlfUtils.RedeclVar("X" + parms["Kuka.PointName"], $"DECL E6POS X{parms["Kuka.PointName"]}={pos}");
                }
            }

            //F data
            if (copMode) //Compatibility mode
            {
                // Compatibility mode declares the frame data as global gF in GLOBAL_POINTS.DAT,
                // matching the gF name used in the motion line.
                if (newPointData)
                {
                    // Tool and base labels are mapped to stored values through ToolList and
                    // BaseList; an IPO frame of True becomes #TCP, otherwise #BASE.
                    IlfUtils.RedeclVar(@"GLOBAL_POINTS.DAT\gF" + parms["Kuka.PointName"], $"DECL GLOBAL FDAT gF{parms["Kuka.PointName"]}={{TOOL_NO {InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value]},BASE_NO {InlineFormGenerator.BaseList[(string)PointParamList.GetControls["Kuka.FrameData.base_no"].Value]},IPO_FRAME {((IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value)) ? "#TCP" : "#BASE")},POINT2[] \" \"}}");
                }
            }
            else //Normal mode
            {
                if (newPointData)
                {
                    // Same contents as the compatibility branch, declared as a local F variable.
                    IlfUtils.RedeclVar("F" + parms["Kuka.PointName"], $"DECL FDAT F{parms["Kuka.PointName"]}={{TOOL_NO {InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value]},BASE_NO {InlineFormGenerator.BaseList[(string)PointParamList.GetControls["Kuka.FrameData.base_no"].Value]},IPO_FRAME {((IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value)) ? "#TCP" : "#BASE")},POINT2[] \" \"}}");
                }
            }


            // S data
            string oriTypeValue = "";
            // Labels are compared in the current language: Standard gives #VAR, Wrist PTP gives
            // #JOINT, and anything else gives #CONSTANT.
            if (MotionParamList.GetControls["Kuka.MovementData.ori_typ"].Value == IlfUtils.GetLangString("Standard"))
            {
                oriTypeValue = "#VAR";
            }
            else if (MotionParamList.GetControls["Kuka.MovementData.ori_typ"].Value == IlfUtils.GetLangString("Wrist PTP"))
            {
                oriTypeValue = "#JOINT";
            }
            else
            {
                oriTypeValue = "#CONSTANT";
            }

            //if name of common data list was changed or at least one element of the PARAM was changed
            if (newMotionData)
            {
                //DATA LIST or EDIT param of the DATA LIST of the current node
                IlfUtils.RedeclVar("L" + parms["Kuka.MoveDataName"], $"DECL LDAT L{parms["Kuka.MoveDataName"]}={{VEL {IlfUtils.Num2DoubleKrlString(parms["Kuka.VelocityPath"])},ACC {IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.acc"].Value)},APO_DIST {IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Value)},APO_FAC 50.0000,AXIS_VEL {IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.axis_vel"].Value)},AXIS_ACC {IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.axis_acc"].Value)},ORI_TYP {oriTypeValue},CIRC_TYP {((MotionParamList.GetControls["Kuka.MovementData.circ_typ"].Value == IlfUtils.GetLangString("base-related")) ? "#BASE" : "#PATH")},JERK_FAC 50.0000,GEAR_JERK 100.000,EXAX_IGN 0}}");
            }

            //module parameter
            IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityFieldEnabled", "True");
            // Collision detection counts as disabled only when the stored CDList entry is 0.
            IlfUtils.ModuleParameters.AddOrChange("Kuka.ColDetectFieldEnabled", parms["Kuka.CurrentCDSetIndex"] == "0" ? "False" : "True");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementParameterFieldEnabled", "True");
            IlfUtils.ModuleParameters.AddOrChange("Kuka.PointName", parms["Kuka.PointName"]);
            // Stores the mapped base and tool values, the same ones written into the F
            // declaration, not the labels.
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.base_no", InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.tool_no", InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.ipo_frame", (IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP" : "#BASE"));
            // Stores the flag exactly as the control holds it.
            IlfUtils.ModuleParameters.AddOrChange("Kuka.isglobalpoint", PointParamList.GetControls["Kuka.isglobalpoint"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityPath", parms["Kuka.VelocityPath"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.BlendingEnabled", parms["Kuka.BlendingEnabled"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MoveDataName", parms["Kuka.MoveDataName"]);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.acc", MotionParamList.GetControls["Kuka.MovementData.acc"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.apo_dist", MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.axis_acc", MotionParamList.GetControls["Kuka.MovementData.axis_acc"].Value);
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.axis_vel", MotionParamList.GetControls["Kuka.MovementData.axis_vel"].Value);
            // Uses the same base-related test as the LDAT declaration, so both hold #BASE or
            // #PATH.
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.circ_typ", (MotionParamList.GetControls["Kuka.MovementData.circ_typ"].Value == IlfUtils.GetLangString("base-related") ? "#BASE" : "#PATH"));
            // Stores the mapped orientation value chosen above.
            IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.ori_typ", oriTypeValue);

            //Update last parameters file LAST_TP_PARAMS.SRC
            IlfUtils.RedeclVar("LAST_TP_PARAMS", "DECL MODULEPARAM_T LAST_TP_PARAMS=" + IlfUtils.ModuleParameters.ToLastParamValue());

            // The declarations and module parameters were already written through IlfUtils; the
            // result carries only the generated code.
            return result;
        }
    }
}
