/*
 * Builds an inline form for a spline circular motion and turns the user's entries into a fold of
 * motion code with matching data declarations. OnDisplayInlineForm creates the fields from the
 * incoming parameters or module values. The change handlers toggle field visibility or hand the
 * form over to another command provider. OnInlineFormOk reads the fields back through ilfDic and
 * writes the fold text. It redeclares the point, frame and motion data variables that changed and
 * records the chosen values as module parameters. OnInlineFormOk depends on state set up by
 * OnInlineFormOk's counterpart, so display must run first: ilfDic, the two parameter lists,
 * tempParameters and the captured positions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SyvaRa;

namespace CMoveKss85 {
	public class MoveSCIRC : IlfPlugin {

		public override string IlfProvider { get { return "kukaroboter.basistech.inlineforms.movement.spline"; } }
		
		public override string IlfCommand { get { return "SCIRC"; } }
		
		public override string IlfCommandGroup { get { return "Motion"; } }
		
		public override string IlfVersion { get { return "8.5/8.6/8.7"; } }
		
		/// <summary>
		/// Ordered field list returned to the editor; ShowAngleField searches it by key, so it must
		/// already hold both angle fields when that runs.
		/// </summary>
		public List<InlineFormFieldBase> ilfControls;
		 /// <summary>
		 /// Same fields as ilfControls keyed by Key, filled at the end of display; Dictionary.Add
		 /// throws on a repeated key, so every field key must be unique.
		 /// </summary>
		 Dictionary<string, InlineFormFieldBase> ilfDic;
		/// <summary>
		/// Parameters the form was opened with; OnInlineFormOk compares field values against them
		/// to decide which variables to redeclare, and OnCmdChanged passes them on unchanged.
		/// </summary>
		InlineFormParameters actParameters;
		InlineFormParameterList PointParamList,  MotionParamList;
		/// <summary>
		/// Position texts read at display time and later written into the E6POS declarations;
		/// foldText keeps the editor text for a command switch.
		/// </summary>
		string pos, helpPos, foldText;
		/// <summary>
		/// Snapshot of both parameter lists' values taken right after each list is built, which
		/// IsValueChanged later compares against.
		/// </summary>
		InlineFormParameters tempParameters;
		
		public override List<InlineFormFieldBase> OnDisplayInlineForm(InlineFormParameters parameters, string editorText)
		{
			// Every display starts from fresh state, so nothing from an earlier form carries over.
			tempParameters = new InlineFormParameters();
			actParameters = parameters;
			foldText = editorText;
			ilfControls = new List<InlineFormFieldBase>();
			// Choosing another command in this list fires OnCmdChanged, which replaces this form.
			ilfControls.Add(InlineFormGenerator.AddListField("IlfCommand", _05CMoveKss85.Globals.cmd, this.IlfCommand, OnCmdChanged));
			
			// Defaults are "P1" for the auxiliary point and "P2" for the target when neither the
			// parameters nor the module supply a name.
			string paramHelpPointName = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.HelpPointName", parameters, "P1", true);
			ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.HelpPointName", paramHelpPointName, null));
			
			string paramPointName = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.PointName", parameters, "P2", true);
			ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.PointName", paramPointName, null));
			
			// Frame settings belong to the target point; the group named by the localized
			// "Parameters" text is removed before the list becomes a button.
			PointParamList = InlineFormGenerator.GetPointParamList(paramPointName, false);
			PointParamList.Groups.Remove(IlfUtils.GetLangString("Parameters"));
			ilfControls.Add(InlineFormGenerator.AddParmListButton("PointParamList", PointParamList));
			tempParameters.AddRange(PointParamList.GetParamValues);
			
			string paramBlending = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.BlendingEnabled", parameters, "False");
			// Display text maps to stored value: blank to "False", "CONT" to "True";
			// OnInlineFormOk treats a field value of "CONT" as blending on.
			Dictionary<string, string> boolItems = new Dictionary<string, string>(){{" ", "False"}, {"CONT", "True"}};
			ilfControls.Add(InlineFormGenerator.AddListField(
				"Kuka.BlendingEnabled", boolItems, paramBlending, OnBlendingChanged));			
			
			string paramVelPath = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.VelocityPath", parameters, "2");
			// Path velocity is limited to 0.001 to 3 m/s and defaults to 2.
			InlineFormRealField velPathField = InlineFormGenerator.AddRealField(
				"Kuka.VelocityPath", 0.001, 3, IlfUtils.String2Double(paramVelPath), null);
			velPathField.Label = "Vel=";
			velPathField.Unit = "[m/s]";
			ilfControls.Add(velPathField);
			
			string paramMoveData = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.MoveDataName", parameters, "CPDAT1", true);
			ilfControls.Add(InlineFormGenerator.AddNameField("Kuka.MoveDataName", paramMoveData, null));
			
			// The list is loaded from the motion data name prefixed with "L", for example CPDAT1
			// gives LCPDAT1, the same variable OnInlineFormOk redeclares.
			MotionParamList = InlineFormGenerator.GetMotionParamListPath("L" + paramMoveData);
			MotionParamList.GetControls["Kuka.MovementData.circ_typ"].Visible = true;
			// Acceleration is hidden here, but its value is still written into the LDAT
			// declaration on OK.
			MotionParamList.GetControls["Kuka.MovementData.acc"].Visible = false;
			MotionParamList.GetControls["Kuka.MovementData.axis_acc"].Visible = true;
			MotionParamList.GetControls["Kuka.MovementData.axis_vel"].Visible = true;
			ilfControls.Add(InlineFormGenerator.AddParmListButton("MotionParamList", MotionParamList));
			tempParameters.AddRange(MotionParamList.GetParamValues);	
			
			// Approximation distance is only shown when the stored blending value is "True";
			// OnBlendingChanged keeps this in step afterwards.
			MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Visible = paramBlending == "True";
			
			// Collision detection index defaults to "0"; CDList translates between field value and
			// stored value.
			string paramCurrentCDSetIndex = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.CurrentCDSetIndex", parameters, "0");
			InlineFormListField cdSelectionField = InlineFormGenerator.AddListField(
				"Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList, paramCurrentCDSetIndex, null);
			cdSelectionField.Label = "ColDetect=";
			ilfControls.Add(cdSelectionField);
			
			// Hilfspunkt uebernehmen
			if (InlineFormGenerator.New)
			{
				// A new command takes the current actual position, while an existing one reads its
				// own variable, for example "XP2" for point P2.
				pos = IlfUtils.ShowVar("$POS_ACT");
			}
			else
			{
				// Because this reads the variable under the old name, renaming the point on OK
				// declares the new variable with the old point's position.
				pos = IlfUtils.ShowVar("X"+paramPointName);
			}

			if (InlineFormGenerator.New)
			{
				helpPos = IlfUtils.ShowVar("$POS_ACT");
			}
			else
			{
				helpPos = IlfUtils.ShowVar("X"+paramHelpPointName);
			}
			
			// ANGLE
			string paramAngle = " ";
			// The angle is only read when the parameters already hold it, so a command saved
			// without an angle reopens with the angle off.
			if (parameters.ContainsKey("Kuka.Angle"))
			{
				paramAngle = InlineFormGenerator.GetParamFromIlfOrModule("Kuka.Angle", parameters, " ");
			}

			Dictionary<string, string> boolItems2 = new Dictionary<string, string>(){{"ANGLE", "ANGLE"}, {" ", " "}};
			// A single space stands for no angle, so only that value leaves the switch off.
			string selVal = (paramAngle == " " ? " ": "ANGLE");
			ilfControls.Add(InlineFormGenerator.AddListField("Kuka.AngleActive", boolItems2, selVal, OnAngleActiveChanged));
			
			InlineFormIntField angleField = InlineFormGenerator.AddIntField("Kuka.Angle", -9999, 9999,
			                                                                paramAngle == " " ? 0 : System.Convert.ToInt32(paramAngle), null);
			angleField.Label = "=";
			angleField.Unit = "°";
			ilfControls.Add(angleField);
			// Sets the initial visibility of the angle field, which needs both angle fields
			// already in ilfControls.
			ShowAngleField();
			
			ilfDic = new Dictionary<string, InlineFormFieldBase>();
			
			foreach (var item in ilfControls) {
				ilfDic.Add(item.Key, item);
			}
			return ilfControls;
		}

		/// <summary>
		/// Re-evaluates the angle field's visibility whenever the angle switch changes.
		/// </summary>
		void OnAngleActiveChanged(object arg1, string arg2, string arg3)
		{
			ShowAngleField();
		}
		
		void ShowAngleField()
		{
			// The angle value field is visible only while the switch field holds "ANGLE".
			if (ilfControls.Find(e => e.Key == "Kuka.AngleActive").Value == "ANGLE")
				ilfControls.Find(e => e.Key == "Kuka.Angle").Visible = true;
			else
				ilfControls.Find(e => e.Key == "Kuka.Angle").Visible = false;
		}
		
		void OnBlendingChanged(object sender, string previousValue, string newValue)
		{			
			// Blending is treated as on only when the new display value is "CONT".
			MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Visible = (newValue == "CONT");
		}
		
		void OnCmdChanged(object sender, string previousValue, string newValue)
		{
			// Commands starting with "S", such as SLIN, stay with this spline provider; any other
			// command, such as LIN, is handed to a separate provider with the same parameters and
			// fold text.
			if (newValue.StartsWith("S"))
				IlfUtils.ChangeCommand(this.IlfProvider, newValue, actParameters, foldText);
			else
				IlfUtils.ChangeCommand("kukaroboter.basistech.inlineforms.movement.old", newValue, actParameters, foldText);
		}
		
		public override InlineFormResult OnInlineFormOk()
		{
			InlineFormResult result = new InlineFormResult();
			result.Result = InlineFormResultType.UpdateEditorText;
			
			// On a new command every flag is true, so all variables are declared; otherwise only
			// changed names or values cause a redeclaration.
			bool pointNameChanged = (InlineFormGenerator.New || ilfDic["Kuka.PointName"].Value != actParameters["Kuka.PointName"]);
			bool helpPointNameChanged = (InlineFormGenerator.New || ilfDic["Kuka.HelpPointName"].Value != actParameters["Kuka.HelpPointName"]);
			bool pointChanged = (InlineFormGenerator.New || ilfDic["Kuka.PointName"].Value != actParameters["Kuka.PointName"] ||
			                     PointParamList.IsValueChanged(tempParameters));
			// Velocity counts as a motion data change because it is written into the VEL member of
			// the LDAT declaration.
			bool moveDataChanged = (InlineFormGenerator.New || ilfDic["Kuka.MoveDataName"].Value != actParameters["Kuka.MoveDataName"] ||
			                        MotionParamList.IsValueChanged(tempParameters) ||
			                        ilfDic["Kuka.VelocityPath"].Value != actParameters["Kuka.VelocityPath"]);

			bool useAngle = ilfDic["Kuka.AngleActive"].Value == "ANGLE";
			
			StringBuilder bld = new StringBuilder();
			// Readable header line. For example SCIRC, P1, P2, blending on, velocity 2, CPDAT1, no
			// angle and collision index " " gives "SCIRC P1 P2 CONT Vel=2 m/s CPDAT1" followed by
			// the tool and base values and " ;%{PE}", where doubled braces print single ones.
			bld.Append(";FOLD " + string.Format("{0} {1} {2} {3}Vel={4} m/s {5}{6} {7} {8}{9} ;%{{PE}}\r\n",
			                                    ilfDic["IlfCommand"].Value,
			                                    ilfDic["Kuka.HelpPointName"].Value,
			                                    ilfDic["Kuka.PointName"].Value,
			                                    ilfDic["Kuka.BlendingEnabled"].Value == "CONT" ? "CONT " : "",
			                                    ilfDic["Kuka.VelocityPath"].Value,
			                                    ilfDic["Kuka.MoveDataName"].Value,
			                                    useAngle ? " ANGLE=" + ilfDic["Kuka.Angle"].Value + "°" : "",
			                                    PointParamList.GetControls["Kuka.FrameData.tool_no"].Value,
			                                    PointParamList.GetControls["Kuka.FrameData.base_no"].Value,
			                                    ilfDic["Kuka.CurrentCDSetIndex"].Value == " " ? "" : " ColDetect[" + InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value] + "]"
			                                   ));
			// Stored values differ from field values in two places: blending is kept as "True" or
			// "False", and the collision index goes through CDList.
			InlineFormParameters newValues = new InlineFormParameters()
			{
				{"IlfProvider", this.IlfProvider},
				{"Kuka.isglobalpoint", "False"},
				{"Kuka.PointName", ilfDic["Kuka.PointName"].Value},
				{"Kuka.HelpPointName", ilfDic["Kuka.HelpPointName"].Value},
				{"Kuka.BlendingEnabled", (ilfDic["Kuka.BlendingEnabled"].Value ==  "CONT").ToString()},
				{"Kuka.MoveDataName", ilfDic["Kuka.MoveDataName"].Value},
				{"Kuka.VelocityPath", ilfDic["Kuka.VelocityPath"].Value},
				{"Kuka.VelocityFieldEnabled", "True"},
				{"Kuka.ColDetectFieldEnabled", "True"},
				{"Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]},
				{"Kuka.MovementParameterFieldEnabled", "True"},
				{"IlfCommand", ilfDic["IlfCommand"].Value},
			};
			
			// Adding the angle only when active keeps the ContainsKey check in OnDisplayInlineForm
			// able to restore the switch state.
			if (useAngle)
				newValues.Add("Kuka.Angle", ilfDic["Kuka.Angle"].Value);
			
			// The serialized parameter block follows the header inside the fold so the form can be
			// reopened from it.
			bld.Append(newValues.ToKrl());
			
			bld.Append("\r\n");
			
			// Motion statement. For example auxiliary point P1, target P2, angle 90, velocity 2
			// and data CPDAT1 give "SCIRC XP1, XP2, CA 90 WITH $VEL = SVEL_CP(2, , LCPDAT1), ..."
			// with F and L prefixed variables; "C_Spl" is appended only when blending is on.
			bld.AppendLine(string.Format("SCIRC X{0}, X{1}{2} WITH $VEL = SVEL_CP({3}, , L{4}), $TOOL = STOOL2(F{5}), $BASE = SBASE(F{6}.BASE_NO), $IPO_MODE = SIPO_MODE(F{7}.IPO_FRAME), $LOAD = SLOAD(F{8}.TOOL_NO), $ACC = SACC_CP(L{9}), $ORI_TYPE = SORI_TYP(L{10}), $CIRC_TYPE = SCIRC_TYP(L{11}), $APO = SAPO(L{12}), $CIRC_MODE = SCIRC_M(L{13}), $JERK = SJERK(L{14}), $COLLMON_TOL_PRO[1] = USE_CM_PRO_VALUES(1) {15}",
			                             newValues["Kuka.HelpPointName"],
			                             newValues["Kuka.PointName"],
			                             useAngle ? ", CA " + ilfDic["Kuka.Angle"].Value : "",
			                             ilfDic["Kuka.VelocityPath"].Value,
			                             ilfDic["Kuka.MoveDataName"].Value,
			                             ilfDic["Kuka.PointName"].Value,
			                             ilfDic["Kuka.PointName"].Value,
			                             ilfDic["Kuka.PointName"].Value,
			                             ilfDic["Kuka.PointName"].Value,
			                             ilfDic["Kuka.MoveDataName"].Value,
			                             ilfDic["Kuka.MoveDataName"].Value,
			                             ilfDic["Kuka.MoveDataName"].Value,
			                             ilfDic["Kuka.MoveDataName"].Value,
			                             ilfDic["Kuka.MoveDataName"].Value,
			                             ilfDic["Kuka.MoveDataName"].Value,
				IlfUtils.String2Bool(newValues["Kuka.BlendingEnabled"]) ? "C_Spl" : ""
			                            ));

			bld.Append(";ENDFOLD");
			
			result.GeneratedKrlCode = bld.ToString();
			
			// Both position declarations use the texts captured at display, so a new command
			// stores the actual position for both points.
			if (helpPointNameChanged)
				IlfUtils.RedeclVar("X"+newValues["Kuka.HelpPointName"], string.Format(
					"DECL E6POS X{0}={1}", newValues["Kuka.HelpPointName"], helpPos));
			
			if (pointNameChanged)
				IlfUtils.RedeclVar("X"+newValues["Kuka.PointName"], string.Format(
					"DECL E6POS X{0}={1}", newValues["Kuka.PointName"], pos));
			
			// Frame data stores the tool and base numbers mapped through ToolList and BaseList; a
			// true ipo_frame value selects #TCP, otherwise #BASE.
			if (pointChanged)
				IlfUtils.RedeclVar("F"+newValues["Kuka.PointName"], string.Format(
					"DECL FDAT F{0}={{TOOL_NO {1},BASE_NO {2},IPO_FRAME {3},POINT2[] \" \"}}",
					newValues["Kuka.PointName"],
					InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value],
					InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value],
					IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP" : "#BASE"
				));

			// Orientation type is matched against localized labels: "Standard" gives #VAR, "Wrist
			// PTP" gives #JOINT, and any other text gives #CONSTANT.
			string oriType = "";
			if (MotionParamList.GetControls["Kuka.MovementData.ori_typ"].Value == IlfUtils.GetLangString("Standard")) oriType = "#VAR";
			else if (MotionParamList.GetControls["Kuka.MovementData.ori_typ"].Value == IlfUtils.GetLangString("Wrist PTP")) oriType = "#JOINT";
			else oriType = "#CONSTANT";
			
			string auxPt = "";
			// Auxiliary point handling maps "Consider" and "Interpolate" to their enum values and
			// falls back to #IGNORE.
			if (MotionParamList.GetControls["Kuka.MovementData.cb.AUX_PT"].Value == IlfUtils.GetLangString("Consider")) auxPt = "#CONSIDER";
			else if (MotionParamList.GetControls["Kuka.MovementData.cb.AUX_PT"].Value == IlfUtils.GetLangString("Interpolate")) auxPt = "#INTERPOLATE";
			else auxPt = "#IGNORE";
			
			string targetPt = "";
			// Only the "Interpolate" label selects #INTERPOLATE for the target point; anything
			// else gives #EXTRAPOLATE.
			if (MotionParamList.GetControls["Kuka.MovementData.cb.TARGET_PT"].Value == IlfUtils.GetLangString("Interpolate")) targetPt = "#INTERPOLATE";
			else targetPt = "#EXTRAPOLATE";


			// The LDAT declaration repeats argument 8 for ORI and E1 to E6 of AUX_PT, and argument
			// 9 likewise for TARGET_PT. APO_FAC, JERK_FAC, GEAR_JERK and EXAX_IGN are fixed, and
			// VEL comes from the form's velocity field rather than the motion list.
			if (moveDataChanged)				
				IlfUtils.RedeclVar("L" + newValues["Kuka.MoveDataName"], string.Format(
					"DECL LDAT L{0}={{VEL {1},ACC {2},APO_DIST {3},APO_FAC 50.0000,AXIS_VEL {4},AXIS_ACC {5},ORI_TYP {6},CIRC_TYP {7},JERK_FAC 50.0000,GEAR_JERK 100.000,EXAX_IGN 0,CB {{AUX_PT {{ORI {8},E1 {8},E2 {8},E3 {8},E4 {8},E5 {8},E6 {8}}},TARGET_PT {{ORI {9},E1 {9},E2 {9},E3 {9},E4 {9},E5 {9},E6 {9}}}}}}}",
					newValues["Kuka.MoveDataName"],
					IlfUtils.Num2DoubleKrlString(newValues["Kuka.VelocityPath"]),
					IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.acc"].Value),
					IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Value),
					IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.axis_vel"].Value),
					IlfUtils.Num2DoubleKrlString(MotionParamList.GetControls["Kuka.MovementData.axis_acc"].Value),
				    oriType,
					MotionParamList.GetControls["Kuka.MovementData.circ_typ"].Value == IlfUtils.GetLangString("base-related") ? "#BASE" : "#PATH",
					auxPt,
					targetPt
				));
			
			// These values are recorded in the module parameters; collision detection is marked
			// enabled unless the stored index is "0".
			IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityFieldEnabled", "True");
			IlfUtils.ModuleParameters.AddOrChange("Kuka.ColDetectFieldEnabled", newValues["Kuka.CurrentCDSetIndex"] == "0" ? "False" : "True");
			IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementParameterFieldEnabled",  "True");
			IlfUtils.ModuleParameters.AddOrChange("Kuka.PointName", newValues["Kuka.PointName"]);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.HelpPointName", newValues["Kuka.HelpPointName"]);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.base_no", InlineFormGenerator.BaseList[PointParamList.GetControls["Kuka.FrameData.base_no"].Value]);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.tool_no", InlineFormGenerator.ToolList[PointParamList.GetControls["Kuka.FrameData.tool_no"].Value]);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.FrameData.ipo_frame", IlfUtils.String2Bool(PointParamList.GetControls["Kuka.FrameData.ipo_frame"].Value) ? "#TCP" : "#BASE");
			IlfUtils.ModuleParameters.AddOrChange("Kuka.VelocityPath", newValues["Kuka.VelocityPath"]);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.BlendingEnabled", newValues["Kuka.BlendingEnabled"]);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.CurrentCDSetIndex", InlineFormGenerator.CDList[ilfDic["Kuka.CurrentCDSetIndex"].Value]);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.MoveDataName", newValues["Kuka.MoveDataName"]);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.acc", MotionParamList.GetControls["Kuka.MovementData.acc"].Value);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.apo_dist", MotionParamList.GetControls["Kuka.MovementData.apo_dist"].Value);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.axis_acc", MotionParamList.GetControls["Kuka.MovementData.axis_acc"].Value);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.axis_vel", MotionParamList.GetControls["Kuka.MovementData.axis_vel"].Value);
			IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.circ_typ", MotionParamList.GetControls["Kuka.MovementData.circ_typ"].Value == IlfUtils.GetLangString("base-related") ? "#BASE" : "#PATH");
			IlfUtils.ModuleParameters.AddOrChange("Kuka.MovementData.ori_typ", oriType);
			
			// Runs after every AddOrChange above, because it serializes the module parameters as
			// they stand into the LAST_TP_PARAMS declaration.
			IlfUtils.RedeclVar("LAST_TP_PARAMS", "DECL MODULEPARAM_T LAST_TP_PARAMS=" + IlfUtils.ModuleParameters.ToLastParamValue());
			return result;
		}
	}
}
