/*
 * Builds the inline form for an SPTP motion command and, when OK is pressed, turns the edited
 * fields into a fold block of robot program text. It also redeclares the point, frame-data,
 * motion-data and LAST_TP_PARAMS variables. OnDisplayInlineForm must run before the other methods,
 * because it stores the incoming parameters and editor text, builds the controls and indexes them
 * by key in ilfDic, snapshots both parameter lists into tempParameters, and reads pos.
 * OnBlendingChanged and OnCmdChanged react to field edits. OnInlineFormOk reads the fields back
 * and compares them with actParameters and tempParameters to decide which declarations to rewrite.
 */
using System.Linq;
using SyvaRa;
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using _05CMoveKss85;
namespace CMoveKss85{
		
	

	public class MoveSPTP : SyvaRa.IlfPlugin{

		/// <summary>
		/// Rebuilt on every display; the order of Add calls is the order the fields are returned
		/// in.
		/// </summary>
		public List<InlineFormFieldBase> ilfControls;
		/// <summary>
		/// Filled from ilfControls at the end of OnDisplayInlineForm; Dictionary.Add throws
		/// ArgumentException on a duplicate key, so every control key must be unique.
		/// </summary>
		private Dictionary<string, InlineFormFieldBase> ilfDic;
		/// <summary>
		/// Parameters the form was opened with; the baseline for the change flags in OnInlineFormOk
		/// and passed on unchanged by OnCmdChanged.
		/// </summary>
		private InlineFormParameters actParameters;
		private InlineFormParameterList PointParamList;
		private InlineFormParameterList MotionParamList;
		/// <summary>
		/// Read once at display time and written into the point declaration on OK; it is not read
		/// again between display and OK.
		/// </summary>
		private string pos;
		private string foldText;
		/// <summary>
		/// Snapshot of both parameter lists' values as displayed, later given to IsValueChanged to
		/// detect edits inside those lists.
		/// </summary>
		private InlineFormParameters tempParameters;
		public override string IlfProvider { get {return "kukaroboter.basistech.inlineforms.movement.spline";}}
    	public override string IlfCommand { get {return "SPTP";}}
    	public override string IlfCommandGroup { get {return "Motion";}}
    	public override string IlfVersion { get {return "8.5/8.6/8.7";}}

		public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText)
        {
        	// Reset on each display so the snapshot reflects only this opening of the form.
        	tempParameters = new InlineFormParameters();
            actParameters = parameters;
            foldText = editorText;
			
            ilfControls = new List<InlineFormFieldBase>();

            // Defaults to "False" when no value is found; decides which point parameter list is
            // built and which variable pos is read from.
            bool globalPosition = IlfUtils.String2Bool(InlineFormGenerator.GetParamFromIlfOrModule("Kuka.isglobalpoint", parameters, "False", false));

            //Command
            ilfControls.Add(InlineFormGenerator.AddListField("IlfCommand", Globals.cmd, IlfCommand, OnCmdChanged));
            
            //Point
            string SPTPPointName = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.PointName", parameters, "P1", true);
			ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.PointName", SPTPPointName));

            // Needs the resolved point name, so it must follow the name lookup above.
            PointParamList = InlineFormGenerator.GetPointParamList(SPTPPointName, globalPosition);
            ilfControls.Add(InlineFormGenerator.AddParmListButton("PointParamList", PointParamList));

            if(!InlineFormGenerator.New)
                PointParamList.GetControls["Kuka.isglobalpoint"].Value = parameters["Kuka.isglobalpoint"];//needed because of block going to declpoint
            tempParameters.AddRange(PointParamList.GetParamValues);

            //Blending
            string blendingEnabled = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.BlendingEnabled", parameters, "False");
            Dictionary<string, string> blendingList = new Dictionary<string, string>() { { " ", "False" }, { "CONT", "True" } };
			ilfControls.Add(InlineFormGenerator.AddListField("Kuka.BlendingEnabled", blendingList, blendingEnabled, OnBlendingChanged));

            //Velocity
            string SPTPVelocity = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.VelocityPtp", parameters, "100");
			// Accepts 1 to 100; Convert.ToInt32 throws FormatException if the stored velocity is
			// not an integer string.
			InlineFormIntField intFieldVel = InlineFormGenerator.AddIntField("Kuka.VelocityPtp", 1, 100, Convert.ToInt32(SPTPVelocity));
            intFieldVel.Label = "Vel=";
            intFieldVel.Unit = "[%]";
            ilfControls.Add(intFieldVel);

            // PDAT Name
            string SPTPPdatName = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.MoveDataPtpName", parameters, "PDAT1", true);
			ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.MoveDataPtpName", SPTPPdatName));
			 
			// Looked up with a "P" prefix, matching the PDAT variable declared on OK; for example
			// PDAT1 gives PPDAT1.
			MotionParamList = InlineFormGenerator.GetMotionParamListPTP("P"+SPTPPdatName);
            ilfControls.Add(InlineFormGenerator.AddParmListButton("MotionParamList", MotionParamList));
            tempParameters.AddRange(MotionParamList.GetParamValues);
            // Sets only the initial visibility; OnBlendingChanged updates it afterwards.
            MotionParamList.GetControls["Kuka.MovementDataPdat.apo_dist"].Visible = (blendingEnabled == "True");

            //ColDetect
            string currentColDetectIndex = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.CurrentCDSetIndex", parameters, "0");
            // CDList maps the shown key to the stored index; on OK a blank key adds no ColDetect
            // text to the fold line.
            InlineFormListField listCD = InlineFormGenerator.AddListField("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList, currentColDetectIndex);
            listCD.Label = "ColDetect=";
            ilfControls.Add(listCD);

            // A new command takes pos from $POS_ACT; an existing one re-reads its own point
            // variable, e.g. P1 gives XP1, or gXP1 when global.
            if (InlineFormGenerator.New)
                pos = IlfUtils.ShowVar("$POS_ACT");
            else
                pos = IlfUtils.ShowVar((globalPosition ? "g" : "") + "X" + SPTPPointName);
            
            ilfDic = new Dictionary<string, InlineFormFieldBase>();
			foreach(InlineFormFieldBase i in ilfControls){
				ilfDic.Add(i.Key, i);
			}
			return ilfControls;
        }

		/// <summary>
		/// Shows apo_dist only while the new value is exactly "CONT".
		/// </summary>
		void OnBlendingChanged(object sender, string previousValue, string newValue){
			MotionParamList.GetControls["Kuka.MovementDataPdat.apo_dist"].Visible = (newValue == "CONT");
		}

		/// <summary>
		/// Commands not starting with "S" go to the other provider, the rest to this one, with the
		/// parameters and editor text kept from display.
		/// </summary>
		void OnCmdChanged(object sender, string previousValue, string newValue){
			if(!newValue.StartsWith("S"))
				IlfUtils.ChangeCommand("kukaroboter.basistech.inlineforms.movement.old",newValue,actParameters,foldText);
			else
            	IlfUtils.ChangeCommand(IlfProvider, newValue, actParameters, foldText);
		}

        /// <summary>
        /// The result type is always OK; everything after it only builds code and redeclares
        /// variables.
        /// </summary>
        public override InlineFormResult OnInlineFormOk()
        {
			InlineFormResult result = new InlineFormResult();
			result.Result = InlineFormResultType.OK;

			// PointChanged covers a new command, a changed global flag or a changed name.
			// DeclPointChanged adds any edit inside the point list, and DeclMotionChanged covers
			// the PDAT name, motion list edits or velocity. The != operators compare the string
			// values.
			bool PointChanged = InlineFormGenerator.New || PointParamList.GetControls["Kuka.isglobalpoint"].Value != actParameters["Kuka.isglobalpoint"] || ilfDic["Kuka.PointName"].Value != actParameters["Kuka.PointName"],
				DeclPointChanged = InlineFormGenerator.New || PointParamList.GetControls["Kuka.isglobalpoint"].Value != actParameters["Kuka.isglobalpoint"] || ilfDic["Kuka.PointName"].Value != actParameters["Kuka.PointName"] || PointParamList.IsValueChanged(tempParameters),
				DeclMotionChanged = InlineFormGenerator.New || ilfDic["Kuka.MoveDataPtpName"].Value != actParameters["Kuka.MoveDataPtpName"] || MotionParamList.IsValueChanged(tempParameters) || ilfDic["Kuka.VelocityPtp"].Value != actParameters["Kuka.VelocityPtp"];
	

            //GeneratedKRLCode
			bool globalPos = IlfUtils.String2Bool(PointParamList.GetControls["Kuka.isglobalpoint"].Value);
			// Frame data is global only when the point is global and the FdatGlobal property is
			// true.
			bool globalFDAT = globalPos && Convert.ToBoolean(IlfUtils.GetProperty("FdatGlobal"));

            StringBuilder resultCode = new StringBuilder();
            // Fold header; {{PE}} yields a literal {PE}. Example: SPTP, point P1 not global,
            // blending on, Vel 100, PDAT1, tool T, base B, blank ColDetect gives "SPTP P1 CONT
            // Vel=100 % PDAT1 T B ;%{PE}". A global point is shown as <P1>.
            resultCode.Append(";FOLD " + string.Format("{0} {1} {2}Vel={3} % {4} {5} {6}{7} ;%{{PE}}\r\n"
                , ilfDic["IlfCommand"].Value
                , globalPos ? "<" + ilfDic["Kuka.PointName"].Value + ">" : ilfDic["Kuka.PointName"].Value
                , ilfDic["Kuka.BlendingEnabled"].Value == "CONT" ? "CONT " : ""
                , ilfDic["Kuka.VelocityPtp"].Value
                , ilfDic["Kuka.MoveDataPtpName"].Value
                , PointParamList.GetControls["Kuka.FrameData.tool_no"].Value
                , PointParamList.GetControls["Kuka.FrameData.base_no"].Value
                , ilfDic["Kuka.CurrentCDSetIndex"].Value == " " ? "" : " ColDetect[" + InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value] + "]"));

			// Keys match those read back by GetParamFromIlfOrModule in OnDisplayInlineForm;
			// CurrentCDSetIndex stores the mapped CDList value, not the shown key.
			InlineFormParameters paramSPTP = new InlineFormParameters();
            paramSPTP.Add("IlfProvider", IlfProvider);
            paramSPTP.Add("Kuka.isglobalpoint", PointParamList.GetControls["Kuka.isglobalpoint"].Value);
            paramSPTP.Add("Kuka.PointName", ilfDic["Kuka.PointName"].Value);
            paramSPTP.Add("Kuka.BlendingEnabled", (ilfDic["Kuka.BlendingEnabled"].Value == "CONT").ToString());
            paramSPTP.Add("Kuka.MoveDataPtpName", ilfDic["Kuka.MoveDataPtpName"].Value);
            paramSPTP.Add("Kuka.VelocityPtp", ilfDic["Kuka.VelocityPtp"].Value);
            paramSPTP.Add("Kuka.VelocityFieldEnabled", "True");
            paramSPTP.Add("Kuka.ColDetectFieldEnabled", "True");
            paramSPTP.Add("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]);
            paramSPTP.Add("Kuka.MovementParameterFieldEnabled", "True");
			paramSPTP.Add("IlfCommand", ilfDic["IlfCommand"].Value);
            resultCode.Append(paramSPTP.ToKrl());
            resultCode.Append("\r\n");

            // The F prefix gets its g only when globalFDAT holds, so a global point can pair with
            // a non-global F variable: P1 with FdatGlobal false gives gXP1 and FP1.
            string pointVar = (globalPos ? "gX" : "X") + ilfDic["Kuka.PointName"].Value;
            string pdatVar = (globalFDAT ? "gF" : "F") + ilfDic["Kuka.PointName"].Value;
            // pdatVar feeds tool, base, interpolation mode and load, and the P-prefixed PDAT name
            // feeds acceleration, approximation and jerk. Velocity is taken straight from the
            // field, and C_Spl is appended only when blending is on.
            resultCode.AppendLine(string.Format("SPTP {0} WITH $VEL_AXIS[1] = SVEL_JOINT({1}), $TOOL = STOOL2({2}), $BASE = SBASE({3}.BASE_NO), $IPO_MODE = SIPO_MODE({4}.IPO_FRAME), $LOAD = SLOAD({5}.TOOL_NO), $ACC_AXIS[1] = SACC_JOINT(P{6}), $APO = SAPO_PTP(P{7}), $GEAR_JERK[1] = SGEAR_JERK(P{8}), $COLLMON_TOL_PRO[1] = USE_CM_PRO_VALUES(1) {9}",
                pointVar,
                ilfDic["Kuka.VelocityPtp"].Value,
                pdatVar,
                pdatVar,
                pdatVar,
                pdatVar,
                ilfDic["Kuka.MoveDataPtpName"].Value,
                ilfDic["Kuka.MoveDataPtpName"].Value,
                ilfDic["Kuka.MoveDataPtpName"].Value,
                IlfUtils.String2Bool(paramSPTP["Kuka.BlendingEnabled"]) ? "C_Spl" : ""
                ));
                resultCode.Append(";ENDFOLD");
                result.GeneratedKrlCode = resultCode.ToString();

                //Var Declaration
				if(globalPos){
					// The point is redeclared only when PointChanged holds, so editing only tool
					// or base keeps the stored position; global points go under the
					// GLOBAL_POINTS.DAT prefix.
					if(PointChanged)
                        IlfUtils.RedeclVar("GLOBAL_POINTS.DAT\\gX"+paramSPTP["Kuka.PointName"],string.Format("DECL GLOBAL E6POS gX{0}={1}", paramSPTP["Kuka.PointName"], pos));
				}
				else{
                    if(PointChanged)
                        IlfUtils.RedeclVar("X"+paramSPTP["Kuka.PointName"],string.Format("DECL E6POS X{0}={1}", paramSPTP["Kuka.PointName"], pos));
				}

                // Tool and base are mapped through ToolList and BaseList, and IPO_FRAME becomes
                // #TCP when the flag is true, otherwise #BASE.
                if(globalFDAT){
                   	if(DeclPointChanged)
                        IlfUtils.RedeclVar("GLOBAL_POINTS.DAT\\gF"+paramSPTP["Kuka.PointName"],string.Format("DECL GLOBAL FDAT gF{0}={{TOOL_NO {1},BASE_NO {2},IPO_FRAME {3},POINT2[] \" \"}}", paramSPTP["Kuka.PointName"],
                        	InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value],
                        	InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value],
                        	(IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP":"#BASE")
                        	));
                }
                else{
                    if(DeclPointChanged)
                    	IlfUtils.RedeclVar("F"+paramSPTP["Kuka.PointName"],string.Format("DECL FDAT F{0}={{TOOL_NO {1},BASE_NO {2},IPO_FRAME {3},POINT2[] \" \"}}", paramSPTP["Kuka.PointName"],
                    		InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value],
                    		InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value],
                    		(IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP":"#BASE")
                    		));
                }

                // PTP data
				if(DeclMotionChanged)
	            	IlfUtils.RedeclVar("P"+paramSPTP["Kuka.MoveDataPtpName"],string.Format("DECL PDAT P{0}={{VEL {1},ACC {2},APO_DIST {3},APO_MODE {4},GEAR_JERK 100.000,EXAX_IGN 0}}", paramSPTP["Kuka.MoveDataPtpName"],
	            		IlfUtils.Num2DoubleKrlString( paramSPTP["Kuka.VelocityPtp"]),
	            		IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.acc"].Value),
	            		IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementDataPdat.apo_dist"].Value),
	            		IlfUtils.String2Bool(paramSPTP["Kuka.BlendingEnabled"]) ? "#CDIS":"#CPTP"
	            		));


                //LAST_TP_PARAMS for COPY MOVEMENT
                IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityFieldEnabled", "True");
                // ColDetectFieldEnabled is "False" exactly when the mapped index is "0".
                IlfUtils.ModuleParameters.AddOrChange("Kuka.ColDetectFieldEnabled",paramSPTP["Kuka.CurrentCDSetIndex"] == "0" ? "False" : "True");
                IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementParameterFieldEnabled", "True");
                IlfUtils.ModuleParameters.AddOrChange("Kuka.PointName", paramSPTP["Kuka.PointName"]);
                // These module parameters are updated on every OK, regardless of the change flags.
                IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.base_no", InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value]);
                IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.tool_no", InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value]);
                IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.ipo_frame", IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP":"#BASE");
                IlfUtils.ModuleParameters.AddOrChange("Kuka.isglobalpoint", PointParamList.GetControls["Kuka.isglobalpoint"].Value);
                IlfUtils.ModuleParameters.AddOrChange("Kuka.MoveDataPtpName", paramSPTP["Kuka.MoveDataPtpName"]);
                IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementDataPdat.apo_mode", IlfUtils.String2Bool(paramSPTP["Kuka.BlendingEnabled"]) ? "#CDIS":"#CPTP");
                IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementDataPdat.apo_dist", MotionParamList.GetControls["Kuka.MovementDataPdat.apo_dist"].Value);
                IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.acc", MotionParamList.GetControls["Kuka.MovementData.acc"].Value);
                IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityPtp", paramSPTP["Kuka.VelocityPtp"]);
                IlfUtils.ModuleParameters.AddOrChange("Kuka.BlendingEnabled", paramSPTP["Kuka.BlendingEnabled"]);
                IlfUtils.ModuleParameters.AddOrChange("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]);
                // Runs after every AddOrChange call so the serialized LAST_TP_PARAMS holds the
                // updated set; it is redeclared on every OK.
                IlfUtils.RedeclVar("LAST_TP_PARAMS","DECL MODULEPARAM_T LAST_TP_PARAMS=" + IlfUtils.ModuleParameters.ToLastParamValue());

            return result;
        }    }
}
