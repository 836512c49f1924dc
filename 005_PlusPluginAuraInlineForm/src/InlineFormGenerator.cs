/*
 * Builds the editing fields and parameter-list popups for inline forms, and decides whether a
 * stored form comment belongs to a given provider and command. The point and motion builders fill
 * each field in a fixed order of sources: first the existing variable read through
 * IlfUtils.ShowVar, then the current module's parameters, then a hard-coded default. The static
 * New flag switches every builder to skip existing variables, so callers must set it before
 * calling them. ShowParamList turns a built InlineFormParameterList into one tabbed window. Only
 * one such window is kept, in a static field, and it is replaced or closed through that field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SyvaRa
{
    /// <summary>
    /// Every member is static, so the New flag and the open parameter window are shared by all
    /// callers in the process.
    /// </summary>
    public class InlineFormGenerator
    {
        /// <summary>
        /// When true, the builders take no values from existing variables and send no "not found"
        /// message; values come only from module parameters or the defaults.
        /// </summary>
        public static bool New = false;

        /// <summary>
        /// Holds the single open parameter-list window. The closing handler reads this field, so it
        /// must still point at the form while Close runs.
        /// </summary>
        static Form paramListForm = null;

        /// <summary>
        /// Checks if the plugin is responsible for processing the command
        /// </summary>
        /// <param name="parameters">Parameters stored in the ILF comment</param>
        /// <param name="editorText">Current document text</param>
        /// <returns>true: responsible, false: not responsible</returns>
        public static bool IsResponsibleIlf(InlineFormParameters parameters, string editorText, string provider, string command)
        {
            // A null parameter set, or one missing either key, is never treated as a match.
            if (parameters != null && parameters.ContainsKey("IlfProvider") && parameters.ContainsKey("IlfCommand"))
            {
                // Both values must equal the expected ones exactly; string == is ordinal and
                // case-sensitive, so "Move" and "move" do not match.
                if (parameters["IlfProvider"] == provider && parameters["IlfCommand"] == command)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Adds a bool field to the Ilf form
        /// </summary>
        /// <param name="key">The name of the parameter the bool field is representing</param>
        /// <param name="value">Bool value</param>
        /// <returns><see cref="InlineFormBoolField"/></returns>
        public static InlineFormBoolField AddBoolField(string key, bool value, Action<object, bool, bool> onChangedAction)
        {
            // An empty or null key is replaced with a fresh GUID string so every field still has a
            // unique key; callers that later look the value up by name must pass a real key.
            if (string.IsNullOrEmpty(key))
                key = Guid.NewGuid().ToString();

            return new InlineFormBoolField(key, value, onChangedAction);
        }

        /// <summary>
        /// Adds an Int field to the Ilf form
        /// </summary>
        /// <param name="key">The name of the parameter the int field is representing</param>
        /// <param name="min">Min int value</param>
        /// <param name="max">Max int value</param>
        /// <param name="value">Int value</param>
        /// <returns><see cref="InlineFormIntField"/></returns>
        public static InlineFormIntField AddIntField(string key, int min, int max, int value, Action<object, int, int> onChangedAction = null)
        {
            // Same GUID fallback as the other Add methods; the range and start value go to the
            // field unchanged, with no check here that min <= value <= max.
            if (string.IsNullOrEmpty(key))
                key = Guid.NewGuid().ToString();

            return new InlineFormIntField(key, min, max, value, onChangedAction);
        }

        /// <summary>
        /// Adds a Real field to the Ilf form
        /// </summary>
        /// <param name="key">The name of the parameter the real field is representing</param>
        /// <param name="min">Min real value</param>
        /// <param name="max">Max real value</param>
        /// <param name="value">Real value</param>
        /// <returns><see cref="InlineFormRealField"/></returns>
        public static InlineFormRealField AddRealField(string key, double min, double max, double value, Action<object, double, double> onChangedAction = null)
        {
            // Same GUID fallback for empty keys; min, max and value are handed on as given.
            if (string.IsNullOrEmpty(key))
                key = Guid.NewGuid().ToString();

            return new InlineFormRealField(key, min, max, value, onChangedAction);
        }

        /// <summary>
        /// Adds a Name field to the Ilf form
        /// </summary>
        /// <param name="key">The name of the parameter the name field is representing</param>
        /// <param name="value">String value</param>
        /// <returns><see cref="InlineFormNameField"/></returns>
        public static InlineFormNameField AddNameField(string key, string value, Action<object, string, string> onChangedAction = null)
        {
            // Same GUID fallback; the callback is optional here and defaults to null.
            if (string.IsNullOrEmpty(key))
                key = Guid.NewGuid().ToString();

            return new InlineFormNameField(key, value, onChangedAction);
        }

        /// <summary>
        /// Adds a Text field to the Ilf form
        /// </summary>
        /// <param name="key">The name of the parameter the text field is representing</param>
        /// <param name="value">String value</param>
        /// <returns><see cref="InlineFormTextField"/></returns>
        public static InlineFormTextField AddTextField(string key, string value, Action<object, string, string> onChangedAction)
        {
            // Same GUID fallback; unlike the name field, the callback has no default and must be
            // passed.
            if (string.IsNullOrEmpty(key))
                key = Guid.NewGuid().ToString();

            return new InlineFormTextField(key, value, onChangedAction);
        }

        /// <summary>
        /// Adds a list field to the Ilf form
        /// </summary>
        /// <param name="key">The name of the list field</param>
        /// <param name="items">The items</param>
        /// <param name="value">The selected value</param>
        /// <returns><see cref="InlineFormListField"/></returns>
        public static InlineFormListField AddListField(string key, Dictionary<string, string> items, string value, Action<object, string, string> onChangedAction = null)
        {
            // Same GUID fallback; the items map display text to stored value, and value is passed
            // on as given.
            if (string.IsNullOrEmpty(key))
                key = Guid.NewGuid().ToString();

            return new InlineFormListField(key, items, value, onChangedAction);
        }

        /// <summary>
        /// Adds a parameter list button to the form
        /// </summary>
        /// <param name="paramList">The parameter list</param>
        public static InlineFormParamListButton AddParmListButton(string key, InlineFormParameterList paramList)
        {
            // Same GUID fallback; the button only carries the list, and ShowParamList is what
            // turns it into a window.
            if (string.IsNullOrEmpty(key))
                key = Guid.NewGuid().ToString();

            return new InlineFormParamListButton(key, paramList);
        }

        /// <summary>
        /// Returns a complete list of CDSet
        /// </summary>
        public static Dictionary<string, string> CDList
        {
            // A new dictionary is built on every read, so changes made by a caller never affect
            // later reads.
            get
            {
                // The first entry has a single space as its display text and maps to "0", so the
                // list can show a blank choice.
                Dictionary<string, string> cdList = new Dictionary<string, string>
                {
                    { " ",  "0" }
                };

                // Adds display names "CDSet[1]" to "CDSet[30]" mapped to "1" to "30", giving 31
                // entries in all.
                for (int i = 1; i <= 30; i++)
                    cdList.Add("CDSet[" + i.ToString() + "]", i.ToString());

                return cdList;
            }
        }

        /// <summary>
        /// Returns a complete list of Tool
        /// </summary>
        public static Dictionary<string, string> ToolList
        {
            get
            {
                // Entry "Tool[0]" maps to "0" and comes before the names taken from the tool list.
                Dictionary<string, string> toolList = new Dictionary<string, string>
                {
                    { "Tool[0]",  "0" }
                };

                // Each name gets its list position plus one as its value. For example, ["Gripper",
                // "Welder"] gives "Gripper"→"1" and "Welder"→"2". A repeated name, or one equal to
                // "Tool[0]", makes Dictionary.Add throw.
                var list = IlfUtils.GetToolBaseList("Tool");

                for (int i = 0; i < list.Count; i++)
                    toolList.Add(list[i], (i + 1).ToString());

                return toolList;
            }
        }

        /// <summary>
        /// Returns a complete list of Base
        /// </summary>
        public static Dictionary<string, string> BaseList
        {
            get
            {
                // Built the same way as ToolList: "Base[0]"→"0" first, then each base name mapped
                // to its position plus one.
                Dictionary<string, string> baseList = new Dictionary<string, string>
                {
                    { "Base[0]",  "0" }
                };

                // As with tools, a duplicate name in the returned list makes Add throw an
                // ArgumentException.
                var list = IlfUtils.GetToolBaseList("Base");

                for (int i = 0; i < list.Count; i++)
                    baseList.Add(list[i], (i + 1).ToString());

                return baseList;
            }
        }

        #region Specific InlineForms

        /// <summary>
        /// Returns paramList for Points
        /// </summary>
        /// <param name="pointName">Name of point (e.g "P10")</param>
        /// <returns><see cref="InlineFormParameterList"/></returns>
        public static InlineFormParameterList GetPointParamList(string pointName, bool global = false)
        {
            // The point counts as global only if the caller asks for it and the "FdatGlobal"
            // property converts to true. The variable name then gets a "g" prefix: with pointName
            // "P10" it is "gFP10", otherwise "FP10".
            bool isGlobal = global && Convert.ToBoolean(IlfUtils.GetProperty("FdatGlobal"));
            bool pointExists = false;

            // An empty result from ShowVar is taken to mean the variable does not exist.
            pointExists = string.IsNullOrEmpty(IlfUtils.ShowVar((isGlobal ? "g" : "") + "F" + pointName)) ? false : true;

            // The warning is shown only when editing an existing form; a new form expects the
            // variable to be missing.
            if (!pointExists && !New)
                IlfUtils.SendMessage(IlfUtils.GetLangString("Variable %1 not found").Replace("%1", (isGlobal ? "g" : "") + "F" + pointName), "!");

            string toolVal = "0";

            // Value order: the variable's TOOL_NO member if editing and the variable exists, else
            // the module parameter, else "0". The same order is used for base and IPO frame below.
            if (!New && pointExists)
                toolVal = IlfUtils.ShowVar((isGlobal ? "g" : "") + "F" + pointName + ".TOOL_NO");
            else if (IlfUtils.ModuleParameters.ContainsKey("Kuka.FrameData.tool_no"))
                toolVal = IlfUtils.ModuleParameters["Kuka.FrameData.tool_no"];

            // The field key doubles as the module parameter key read above, so a stored value and
            // the field refer to the same name.
            ParamListListField toolField = new ParamListListField("Kuka.FrameData.tool_no", ToolList, toolVal, null) { Label = "Tool" };
            string baseVal = "0";

            if (!New && pointExists)
                baseVal = IlfUtils.ShowVar((isGlobal ? "g" : "") + "F" + pointName + ".BASE_NO");
            else if (IlfUtils.ModuleParameters.ContainsKey("Kuka.FrameData.base_no"))
                baseVal = IlfUtils.ModuleParameters["Kuka.FrameData.base_no"];

            ParamListListField baseField = new ParamListListField("Kuka.FrameData.base_no", BaseList, baseVal, null) { Label = "Base" };
            string externalTcp = "#BASE";

            if (!New && pointExists)
                externalTcp = IlfUtils.ShowVar((isGlobal ? "g" : "") + "F" + pointName + ".IPO_FRAME");
            else if (IlfUtils.ModuleParameters.ContainsKey("Kuka.FrameData.ipo_frame"))
                externalTcp = IlfUtils.ModuleParameters["Kuka.FrameData.ipo_frame"];

            // The checkbox is ticked only when the frame value is exactly "#TCP"; the default
            // "#BASE", or any other text, leaves it unticked.
            ParamListBoolField externalTcpField = new ParamListBoolField("Kuka.FrameData.ipo_frame", externalTcp == "#TCP", null) { Label = "External TCP" };

            ParamListGroup paramGroup = new ParamListGroup("Frames");
            paramGroup.AddField(toolField);
            paramGroup.AddField(baseField);
            paramGroup.AddField(externalTcpField);

            // This checkbox starts from the caller's global argument, not from isGlobal, so it can
            // be ticked even when the FdatGlobal property turned the global lookup off.
            ParamListBoolField glboalBtn = new ParamListBoolField("Kuka.isglobalpoint", global, null) { Label = "Global point" };

            ParamListGroup otherGroup = new ParamListGroup("Parameters");
            otherGroup.AddField(glboalBtn);

            // Groups are keyed by their labels, so each group needs a distinct label or the
            // collection initializer will throw.
            InlineFormParameterList paramList = new InlineFormParameterList
            {
                Groups =
                {
                    { paramGroup.Label, paramGroup },
                    { otherGroup.Label, otherGroup }
                }
            };

            return paramList;
        }

        /// <summary>
        /// Returns the parameter form for PDAT
        /// </summary>
        /// <param name="datName">Name of the dat (e.g. PTP_DAT)</param>
        /// <returns>The parameter groups as <see cref="InlineFormParameterList"/></returns>
        public static InlineFormParameterList GetMotionParamListPTP(string datName)
        {
            // Existence is checked the same way as for points: a non-empty ShowVar result for the
            // data name.
            bool datExists = string.IsNullOrEmpty(IlfUtils.ShowVar(datName)) ? false : true;

            if (!datExists && !New)
                IlfUtils.SendMessage(IlfUtils.GetLangString("Variable %1 not found").Replace("%1", datName), "!");

            string accVal = "100";

            // Acceleration comes from the variable's ACC member when editing, else from the module
            // parameter, else "100"; the text is then converted by String2Int for a 0–100 field.
            if (!New && datExists)
                accVal = IlfUtils.ShowVar(datName + ".ACC");
            else if (IlfUtils.ModuleParameters.ContainsKey("Kuka.MovementData.acc"))
                accVal = IlfUtils.ModuleParameters["Kuka.MovementData.acc"];

            ParamListIntField accField = new ParamListIntField("Kuka.MovementData.acc", 0, 100, IlfUtils.String2Int(accVal), null) { Label = "Acceleration", Unit = "[%]" };
            string apoDistVal = "100";

            // For point-to-point data the approximation distance is looked up under the
            // "MovementDataPdat" module key, not the key the path form uses, with a default of
            // "100" and a 0–1000 range.
            if (!New && datExists)
                apoDistVal = IlfUtils.ShowVar(datName + ".APO_DIST");
            else if (IlfUtils.ModuleParameters.ContainsKey("Kuka.MovementDataPdat.apo_dist"))
                apoDistVal = IlfUtils.ModuleParameters["Kuka.MovementDataPdat.apo_dist"];

            ParamListRealField apoDistField = new ParamListRealField("Kuka.MovementDataPdat.apo_dist", 0, 1000, IlfUtils.String2Double(apoDistVal), null) { Label = "Approximation distance", Unit = "[mm]" };
            ParamListGroup paramGroup = new ParamListGroup("Motion parameters");
            paramGroup.AddField(accField);
            paramGroup.AddField(apoDistField);

            InlineFormParameterList paramList = new InlineFormParameterList
            {
                Groups =
                {
                    { paramGroup.Label, paramGroup }
                }
            };

            return paramList;
        }

        /// <summary>
        /// Returns the parameter form for PATHMOTION
        /// </summary>
        /// <param name="datName">Name of the dat (e.g. PTP_DAT)</param>
        /// <returns>The parameter groups as <see cref="InlineFormParameterList"/></returns>
        public static InlineFormParameterList GetMotionParamListPath(string datName)
        {
            // Same existence check and "not found" message rule as the point-to-point builder.
            bool datExists = string.IsNullOrEmpty(IlfUtils.ShowVar(datName)) ? false : true;

            if (!datExists && !New)
                IlfUtils.SendMessage(IlfUtils.GetLangString("Variable %1 not found").Replace("%1", datName), "!");

            string accVal = "100";

            if (!New && datExists)
                accVal = IlfUtils.ShowVar(datName + ".ACC");
            else if (IlfUtils.ModuleParameters.ContainsKey("Kuka.MovementData.acc"))
                accVal = IlfUtils.ModuleParameters["Kuka.MovementData.acc"];

            ParamListIntField accField = new ParamListIntField("Kuka.MovementData.acc", 0, 100, IlfUtils.String2Int(accVal), null) { Label = "Acceleration", Unit = "[%]" };
            // The path form uses the default "200", the key "Kuka.MovementData.apo_dist" and a
            // 0–500 range, which differ from the point-to-point form.
            string apoDistVal = "200";

            if (!New && datExists)
                apoDistVal = IlfUtils.ShowVar(datName + ".APO_DIST");
            else if (IlfUtils.ModuleParameters.ContainsKey("Kuka.MovementData.apo_dist"))
                apoDistVal = IlfUtils.ModuleParameters["Kuka.MovementData.apo_dist"];

            ParamListRealField apoDistField = new ParamListRealField("Kuka.MovementData.apo_dist", 0, 500, IlfUtils.String2Double(apoDistVal), null) { Label = "Approximation distance", Unit = "[mm]" };
            // Display texts are translated through GetLangString, while the stored values such as
            // "#VAR" stay fixed.
            Dictionary<string, string> oriTypeList = new Dictionary<string, string>
            {
                { IlfUtils.GetLangString("Standard"), "#VAR"},
                { IlfUtils.GetLangString("Wrist PTP"), "#JOINT"},
                { IlfUtils.GetLangString("Constant Orientation"), "#CONSTANT"}
            };

            // Defaults to "#VAR" (Standard) when there is neither an existing variable nor a
            // module parameter.
            string oriTypeVal = "#VAR";

            if (!New && datExists)
                oriTypeVal = IlfUtils.ShowVar(datName + ".ORI_TYP");
            else if (IlfUtils.ModuleParameters.ContainsKey("Kuka.MovementData.ori_typ"))
                oriTypeVal = IlfUtils.ModuleParameters["Kuka.MovementData.ori_typ"];

            ParamListListField oriField = new ParamListListField("Kuka.MovementData.ori_typ", oriTypeList, oriTypeVal, null) { Label = "Orientation control" };
            Dictionary<string, string> circTypeList = new Dictionary<string, string>
            {
                { IlfUtils.GetLangString("base-related"), "#BASE" },
                { IlfUtils.GetLangString("path-oriented"), "#PATH" }
            };

            string circTypeVal = "#BASE";

            if (!New && datExists)
                circTypeVal = IlfUtils.ShowVar(datName + ".CIRC_TYP");
            else if (IlfUtils.ModuleParameters.ContainsKey("Kuka.MovementData.circ_typ"))
                circTypeVal = IlfUtils.ModuleParameters["Kuka.MovementData.circ_typ"];

            // The circle orientation field is created and added to the group but starts hidden.
            ParamListListField circField = new ParamListListField("Kuka.MovementData.circ_typ", circTypeList, circTypeVal, null) { Label = "Circle orientation control", Visible = false };
            double axisVelo = 100;

            // The axis velocity is read whenever the form is not new, even if the data variable
            // was found missing. Any exception from reading or converting is ignored, so the value
            // stays at 100.
            if (!New)
            {
                try
                {
                    axisVelo = IlfUtils.String2Double(IlfUtils.ShowVar(datName + ".AXIS_VEL"));
                }
                catch (Exception)
                { }
            }

            // Hidden axis velocity field with a 0–100 percent range; it takes no value from the
            // module parameters.
            ParamListRealField axisVeloField = new ParamListRealField("Kuka.MovementData.axis_vel", 0, 100, axisVelo, null) { Label = "Axis velocity", Unit = "[%]", Visible = false };
            double axisAcc = 100;

            // Axis acceleration follows the same pattern: read when not new, with a failure
            // leaving the value at 100.
            if (!New)
            {
                try
                {
                    axisAcc = IlfUtils.String2Double(IlfUtils.ShowVar(datName + ".AXIS_ACC"));
                }
                catch (Exception)
                { }
            }

            ParamListRealField axisAccField = new ParamListRealField("Kuka.MovementData.axis_acc", 0, 100, axisAcc, null) { Label = "Axis acceleration", Unit = "[%]", Visible = false };
            // The fields are added in this order, so the approximation distance comes after the
            // orientation fields in the group.
            ParamListGroup motionParamGroup = new ParamListGroup("Motion parameters");
            motionParamGroup.AddField(accField);
            motionParamGroup.AddField(axisVeloField);
            motionParamGroup.AddField(axisAccField);
            motionParamGroup.AddField(oriField);
            motionParamGroup.AddField(circField);

            motionParamGroup.AddField(apoDistField);
            Dictionary<string, string> auxPtValues = new Dictionary<string, string>
            {
                { IlfUtils.GetLangString("Consider"), "#CONSIDER"},
                { IlfUtils.GetLangString("Interpolate"), "#INTERPOLATE"},
                { IlfUtils.GetLangString("Ignore"), "#IGNORE"}
            };

            // The auxiliary-point setting is read from the nested CB.AUX_PT.ORI member when
            // editing, else from the module parameter, else it is "#CONSIDER".
            string auxPtVal = "#CONSIDER";

            if (!New && datExists)
                auxPtVal = IlfUtils.ShowVar(datName + ".CB.AUX_PT.ORI");
            else if (IlfUtils.ModuleParameters.ContainsKey("Kuka.MovementData.cb.AUX_PT"))
                auxPtVal = IlfUtils.ModuleParameters["Kuka.MovementData.cb.AUX_PT"];

            ParamListListField auxPtField = new ParamListListField("Kuka.MovementData.cb.AUX_PT", auxPtValues, auxPtVal, null) { Label = "Orientation behavior at auxiliary point" };
            Dictionary<string, string> targetPtValues = new Dictionary<string, string>
            {
                { IlfUtils.GetLangString("Interpolate"), "#INTERPOLATE"},
                { IlfUtils.GetLangString("Extrapolate"), "#EXTRAPOLATE"}
            };

            // The whole data variable text is read again here, whether or not the form is new.
            string pdatText = IlfUtils.ShowVar(datName);
            string orientation = "";

            // Takes the text after the first "TARGET_PT", removes all braces, looks up "ORI" in
            // what remains through GetKrlStrucValue, and upper-cases the result.
            if (pdatText.Contains("TARGET_PT"))
            {
                orientation = IlfUtils.GetKrlStrucValue(pdatText.Substring(pdatText.IndexOf("TARGET_PT") + "TARGET_PT".Length).Replace("{", "").Replace("}", ""), "ORI").ToUpper();
            }

            string targetPtVal = "#INTERPOLATE";

            // When editing, the value parsed from the variable replaces the default, even if
            // nothing was found.
            if (!New)
                targetPtVal = orientation;

            // The value falls back to "#INTERPOLATE" for a new form or when parsing gave an empty
            // string; the module parameters are never consulted for the end point.
            if (New || (!New && string.IsNullOrEmpty(targetPtVal)))
                targetPtVal = "#INTERPOLATE";

            ParamListListField targetPtField = new ParamListListField("Kuka.MovementData.cb.TARGET_PT", targetPtValues, targetPtVal, null) { Label = "Orientation behavior at end point" };
            ParamListGroup cBoxGroup = new ParamListGroup("Circle configuration");
            cBoxGroup.AddField(auxPtField);
            cBoxGroup.AddField(targetPtField);

            InlineFormParameterList paramList = new InlineFormParameterList
            {
                Groups =
                {
                    { motionParamGroup.Label, motionParamGroup },
                    { cBoxGroup.Label, cBoxGroup }
                }
            };

            return paramList;
        }

        #endregion

        #region ParameterListForm

        /// <summary>
        /// Shows the parameter list in a form next to the button
        /// </summary>
        /// <param name="paramList">The parameter list</param>
        /// <param name="button">The sender button</param>
        public static void ShowParamList(InlineFormParameterList paramList, InlineFormParamListButton button)
        {
            // Closing before the field is cleared matters, because ParamListForm_FormClosing reads
            // paramListForm during Close and would meet a null otherwise.
            if (paramListForm != null)
            {
                paramListForm.Close();
                paramListForm = null;
            }

            // The fixed 180×300 client area scrolls when the content is larger; setting the owner
            // keeps the window with the main form.
            paramListForm = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                AutoScroll = true,
                ControlBox = true,
                MaximizeBox = false,
                MinimizeBox = false,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                ClientSize = new Size(180, 300),
                Owner = IlfUtils.MainForm
            };

            // The button's top-left corner in screen coordinates is the anchor for placing the
            // window.
            Point point = button.PointToScreen(new Point(0, 0));

            // The window goes above the button with a 10 px gap if it fits below the top of the
            // screen, otherwise 5 px below the button. For example, with the button at Y=200 and a
            // window height of 330, 200−340 is negative, so the window opens below.
            if (point.Y - (paramListForm.Height + 10) > 0)
                point.Y -= paramListForm.Height + 10;
            else
                point.Y += button.Height + 5;

            // Shifting left by half the window width centres it on the button's left edge, not on
            // the button's middle.
            point.X -= paramListForm.Width / 2;

            paramListForm.Left = point.X;
            paramListForm.Top = point.Y;

            TabControl tabControl = new TabControl
            {
                Dock = DockStyle.Fill
            };

            // Each parameter group becomes one tab, named after the group label, in the order the
            // groups are listed.
            foreach (var group in paramList.Groups)
            {
                TabPage tabPage = new TabPage(group.Value.Label)
                {
                    AutoScroll = true,
                    UseVisualStyleBackColor = true
                };

                foreach (Control control in group.Value.Controls)
                {
                    // A 10 px bottom padding is set on each field control before it is placed on
                    // the tab.
                    control.Padding = new Padding(0, 0, 0, 10);
                    tabPage.Controls.Add(control);
                }

                tabControl.TabPages.Add(tabPage);
            }

            paramListForm.Controls.Add(tabControl);
            // The handler is attached before Show, so it runs whenever this window closes, whether
            // from code or from the close box.
            paramListForm.FormClosing += ParamListForm_FormClosing;
            paramListForm.Show();
        }

        /// <summary>
        /// Detaches the field controls three levels down (form → tab control → tab page → field)
        /// and then the form's direct children. Controls without a parent are not disposed with the
        /// form, so the fields kept in the parameter list can be shown again.
        /// </summary>
        private static void ParamListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // It uses the static paramListForm rather than sender, which is why callers close the
            // form before setting the field to null.
            foreach (var control1 in paramListForm.Controls)
            {
                foreach (var control2 in (control1 as Control).Controls)
                {
                    foreach (var control3 in (control2 as Control).Controls)
                    {
                        (control3 as Control).Parent = null;
                    }
                }
            }

            foreach (var control1 in paramListForm.Controls)
            {
                (control1 as Control).Parent = null;
            }
        }

        /// <summary>
        /// Closing first and then clearing the field keeps the closing handler working; a later
        /// ShowParamList then starts with no old window to close.
        /// </summary>
        public static void CloseParamList()
        {
            if (paramListForm != null)
            {
                paramListForm.Close();
                paramListForm = null;
            }
        }

        #endregion

        #region Extra Methods

        /// <summary>
        /// Gets a param from plugin params or from current module params
        /// </summary>
        /// <param name="param">Param name</param>
        /// <param name="parameters">Ilfs params</param>
        /// <param name="defaultVal">Default value if not found</param>
        /// <returns></returns>
        public static string GetParamFromIlfOrModule(string param, InlineFormParameters parameters, string defaultVal)
        {
            // Calls the full overload without counting up, so a module value is returned
            // unchanged.
            return GetParamFromIlfOrModule(param, parameters, defaultVal, false);
        }

        /// <summary>
        /// Gets a param from plugin params or from current module params
        /// </summary>
        /// <param name="param">Param name</param>
        /// <param name="parameters">Ilfs params</param>
        /// <param name="defaultVal">Default value if not found</param>
        /// <param name="countUp">Should the value been counted up</param>
        /// <returns></returns>
        public static string GetParamFromIlfOrModule(string param, InlineFormParameters parameters, string defaultVal, bool countUp)
        {
            // The default is returned only when neither source has the key; parameters must not be
            // null, since ContainsKey is called on it directly.
            string value = defaultVal;

            // Values stored in the form's own parameters win and are never passed through
            // CountName.
            if (parameters.ContainsKey(param))
            {
                value = parameters[param];
            }
            else if (IlfUtils.ModuleParameters.ContainsKey(param))
            {
                // With countUp, the module's value goes through IlfUtils.CountName before it is
                // returned, so a fresh form gets a derived name rather than a copy of the
                // module's.
                if (countUp)
                    value = IlfUtils.CountName(IlfUtils.ModuleParameters[param]);
                else
                    value = IlfUtils.ModuleParameters[param];
            }

            return value;

        }

        #endregion
    }
}
