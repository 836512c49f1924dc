/*
 * Builds an inline form inside the currently selected editor by handing a toolbar panel to a
 * plugin and adding Save and Cancel buttons beside the editor caption. ShowInlineForm picks a
 * plugin by exact provider and command names. ShowFormWithFallback picks the first plugin whose
 * IsResponsibleIlf accepts the arguments. Both routes end in ShowPluginForm, which reparents and
 * positions the toolbar, fills it with the plugin's controls and wires the buttons. Smaller
 * helpers add labels and combo boxes to a flow panel and translate level words between capitalised
 * display text, lowercase codes and escaped tag markup. The shared state used here is iSelected,
 * busyFlags, ActivePlugin and the static IlfUtils parameter sets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using SyvaRa;

namespace TorriRen
{
    public partial class FormMain
    {

        /// <summary>
        /// Handles TextChanged on the level combo boxes. It sizes the sender to its measured text
        /// plus 20 px, with a floor of 62 px: text measuring 30.4 px gives 50, so the box gets 62,
        /// while 80 px gives 100.
        /// </summary>
        private void AdjustTextBoxWidth(object sender, EventArgs e)
        {
            // Every exception is swallowed, including a checked overflow, an index past the
            // panel's end or a failed TextBox cast, so typing never raises an error from here.
            try
            {
                var maxsize = new Size();
                var grfx = this.CreateGraphics();
                var box = (Control)sender;
                SizeF stringSize = grfx.MeasureString(box.Text, box.Font);
                maxsize.Width = checked((int)Math.Round((double)(stringSize.Width + 20f)));
                grfx.Dispose();
                if (maxsize.Width < 62)
                {
                    box.Width = 62;
                }
                else
                {
                    box.Width = maxsize.Width;
                }

                string obj;
                obj = box.Text;
                // The two controls after the combo in panelLivelloUrto are expected to be text
                // boxes. For a known level code the first is shown and the second is tagged
                // txtUrtoFocused; any other text hides the first and clears the second's name.
                if (obj == "global" || obj == "massimo" || obj == "moderato" || obj == "lieve" || obj == "debole")
                {
                    foreach (Control control in this.GetEditorToolbar().Controls)
                    {
                        // Only the first toolbar child with this exact, case-sensitive name is
                        // handled, and then the loop stops.
                        if (Operators.CompareString(control.Name, "panelLivelloUrto", false) == 0)
                        {
                            // If the box is not in this panel, IndexOf gives -1, so the offsets
                            // point at children 0 and 1 instead of its neighbours.
                            int ndx = control.Controls.IndexOf(box);
                            ((TextBox)control.Controls[checked(ndx + 1)]).Visible = true;
                            ((TextBox)control.Controls[checked(ndx + 2)]).Name = "txtUrtoFocused";
                            break;
                        }
                    }
                }
                else
                {
                    foreach (Control control2 in this.GetEditorToolbar().Controls)
                    {
                        if (Operators.CompareString(control2.Name, "panelLivelloUrto", false) == 0)
                        {
                            int ndx = control2.Controls.IndexOf(box);
                            ((TextBox)control2.Controls[checked(ndx + 1)]).Visible = false;
                            ((TextBox)control2.Controls[checked(ndx + 2)]).Name = string.Empty;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps a capitalised display word to its lowercase code, so "Globale" becomes "global".
        /// The match is case-sensitive, and anything else, including null, is returned unchanged.
        /// </summary>
        private string ToInternalCode(string value)
        {
            switch (value)
            {
                case "Massimo":
                    {
                        value = "massimo";
                        break;
                    }

                case "Moderato":
                    {
                        value = "moderato";
                        break;
                    }

                case "Lieve":
                    {
                        value = "lieve";
                        break;
                    }

                case "Debole":
                    {
                        value = "debole";
                        break;
                    }

                case "Globale":
                    {
                        value = "global";
                        break;
                    }
            }

            return value;
        }

        /// <summary>
        /// Inverse of ToInternalCode for the same five words, so a round trip through both returns
        /// the original value.
        /// </summary>
        private string ToDisplayCode(string value)
        {
            switch (value)
            {
                case "global":
                    {
                        value = "Globale";
                        break;
                    }

                case "massimo":
                    {
                        value = "Massimo";
                        break;
                    }

                case "moderato":
                    {
                        value = "Moderato";
                        break;
                    }

                case "lieve":
                    {
                        value = "Lieve";
                        break;
                    }

                case "debole":
                    {
                        value = "Debole";
                        break;
                    }
            }

            return value;
        }

        /// <summary>
        /// Wraps sColor in an HTML-escaped tag pair chosen by level code, so ("massimo", "red")
        /// gives "&amp;lt;M&amp;gt; red &amp;lt;/G&amp;gt;". Every case closes with the G tag, and
        /// an unknown code is returned without sColor.
        /// </summary>
        private string FormatCodeWithValue(string value, string sColor)
        {
            switch (value)
            {
                case "global":
                    {
                        value = "&lt;G&gt; " + sColor + " &lt;/G&gt;";
                        break;
                    }

                case "massimo":
                    {
                        value = "&lt;M&gt; " + sColor + " &lt;/G&gt;";
                        break;
                    }

                case "moderato":
                    {
                        value = "&lt;O&gt; " + sColor + " &lt;/G&gt;";
                        break;
                    }

                case "lieve":
                    {
                        value = "&lt;Y&gt; " + sColor + " &lt;/G&gt;";
                        break;
                    }

                case "debole":
                    {
                        value = "&lt;D&gt; " + sColor + " &lt;/G&gt;";
                        break;
                    }
            }

            return value;
        }

        /// <summary>
        /// Adds a combo offering the five internal level codes, optionally moved to position ndx. A
        /// negative ndx leaves it appended at the end.
        /// </summary>
        private void AddComboBox(ref System.Windows.Forms.FlowLayoutPanel cp, string value, int ndx)
        {
            var comboBox = new ComboBox();
            comboBox.Font = cp.Font;
            comboBox.TextChanged += this.AdjustTextBoxWidth;
            comboBox.Items.AddRange(new object[]
            {
                "global",
                "massimo",
                "moderato",
                "lieve",
                "debole"
            });
            // AdjustTextBoxWidth is subscribed before Text is set, so it sizes the box for the
            // initial value. ComboBox_TextChanged1 is attached afterwards and does not fire for
            // that initial assignment.
            comboBox.Text = value;
            comboBox.Margin = new Padding(0, 0, 0, 0);
            comboBox.TextChanged += this.ComboBox_TextChanged1;
            cp.Controls.Add(comboBox);
            if (ndx >= 0)
            {
                cp.Controls.SetChildIndex(comboBox, ndx);
            }
        }

        private void AddLabel(ref System.Windows.Forms.FlowLayoutPanel cp, string value, int ndx)
        {
            var label = new Label();
            label.Text = value;
            label.AutoSize = true;
            // The 4 px top margin lowers the label relative to neighbours that use zero margins.
            label.Margin = new Padding(0, 4, 0, 0);
            cp.Controls.Add(label);
            if (ndx >= 0)
            {
                cp.Controls.SetChildIndex(label, ndx);
            }
        }

        /// <summary>
        /// Scans entries of the form "index:value" and returns the trimmed value of the first entry
        /// whose index equals prgNdx: {"0: a", "2 : b"} with 2 yields "b". ilfParam is untouched on
        /// false. A non-numeric index throws, and a value containing ':' keeps only the part before
        /// the next colon.
        /// </summary>
        private bool TryGetEntryValue(ref string[] ilfParams, int prgNdx, ref string ilfParam)
        {
            string[] array = ilfParams;
            foreach (string text in array)
            {
                string[] array2 = text.Split(':');
                if (Conversions.ToInteger(array2[0].Trim()) == prgNdx)
                {
                    ilfParam = array2[1].Trim();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Stores the editor's MaxLenght property in CurrentEditorId, then opens the first plugin
        /// whose IlfProvider and IlfCommand both match exactly. If none matches, nothing is shown.
        /// </summary>
        private void ShowInlineForm(string ProviderName_, string IlfCommand_, string Parameters_, InlineFormParameters args)
        {
            this.CurrentEditorId = Convert.ToInt32(Editor[this.iSelected].GetType().GetProperty("MaxLenght").GetValue(Editor[this.iSelected], null));
            using (List<IIlfPlugin>.Enumerator enumerator = this.Plugins.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    IIlfPlugin plugin = enumerator.Current;
                    if (Operators.CompareString(plugin.IlfProvider, ProviderName_, false) == 0 && Operators.CompareString(plugin.IlfCommand, IlfCommand_, false) == 0)
                    {
                        this.ShowPluginForm(plugin, Parameters_, args);
                        break;
                    }
                }
            }
        }

        // The main function for show and format the inline form.
        private void ShowPluginForm(IIlfPlugin plugin, string Ilf_Params, InlineFormParameters args)
        {
            var font = new Font(this.sFont, 20f, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel, 0);

            // Marks the selected editor busy while the form is built; the flag is reset at the end
            // of the plugin branch.
            this.busyFlags[this.iSelected] = true;
            // Editor members are read through reflection or late binding, so the editor object
            // only needs properties with these names.
            this.PosStart = Convert.ToInt32(Editor[this.iSelected].GetType().GetProperty("TextAlign").GetValue(Editor[this.iSelected], null));

            this.GetEditorToolbar().Parent = (Control)Editor[this.iSelected];
            this.GetEditorToolbar().Cursor = Cursors.Default;
            this.GetEditorToolbar().Left = Convert.ToInt32(Editor[this.iSelected].GetType().GetProperty("Left").GetValue(Editor[this.iSelected], null));
            // The toolbar spans from the editor's Left to its Width: Left 10 and Width 400 give a
            // 390 px toolbar starting at x 10.
            this.GetEditorToolbar().Width = Convert.ToInt32(Editor[this.iSelected].GetType().GetProperty("Width").GetValue(Editor[this.iSelected], null)) - Convert.ToInt32(Editor[this.iSelected].GetType().GetProperty("Left").GetValue(Editor[this.iSelected], null));

            object editor = Editor[this.iSelected];
            object[] positionArgs = new object[] { NewLateBinding.LateGet(editor, null, "TextAlign", new object[0], null, null, null) };
            bool[] copyBack = new bool[] { true };
            // Calls GetPositionFromCharIndex with the TextAlign value as the character index.
            // copyBack lets a by-reference argument be written back to TextAlign, and the returned
            // point's Y sets the toolbar's row.
            object position = NewLateBinding.LateGet(editor, null, "GetPositionFromCharIndex", positionArgs, null, null, copyBack);
            if (copyBack[0])
            {
                NewLateBinding.LateSetComplex(editor, null, "TextAlign", new object[] { positionArgs[0] }, null, null, true, false);
            }

            this.GetEditorToolbar().Top = Conversions.ToInteger(NewLateBinding.LateGet(position, null, "Y", new object[0], null, null, null));
            this.GetEditorToolbar().BringToFront();
            // The toolbar stays hidden while the plugin's controls are added and is shown again
            // just before the busy flag is cleared.
            this.GetEditorToolbar().Visible = false;
            this.ActivePlugin = plugin;

            if (this.ActivePlugin != null)
            {
                // The ilf is new when no parameters are given
                InlineFormGenerator.New = Operators.CompareString(Ilf_Params, string.Empty, false) == 0;

                // A new form discards the caller's args and starts from empty parameters.
                if (InlineFormGenerator.New)
                {
                    args = new InlineFormParameters();
                }

                // The shared static parameter sets are created on first use and kept across forms.
                if (IlfUtils.ModuleParameters == null)
                {
                    IlfUtils.ModuleParameters = new InlineFormParameters();
                }

                if (IlfUtils.GlobalParameters == null)
                {
                    IlfUtils.GlobalParameters = new InlineFormParameters();
                }

                if (this.FindActiveItemIndex(false) > -1)
                {
                    // The active item's Text is fed into the module parameters before the plugin
                    // builds its controls, so the plugin sees the current entry.
                    IlfUtils.ModuleParameters.AddOrChangeLastParamsByDat(Conversions.ToString(Editor[this.FindActiveItemIndex(false)].GetType().GetProperty("Text").GetValue(Editor[this.FindActiveItemIndex(false)], null)));
                }

                var controls = this.ActivePlugin.OnDisplayInlineForm(args, Ilf_Params);
                
                if (controls.Count > 0)
                {
                    // Zeroing the first control's margin puts the form flush with the toolbar's
                    // left edge.
                    controls[0].Margin = new Padding(0, 0, 0, 0);
                }

                this.GetEditorToolbar().Controls.AddRange(controls.ToArray());

                // Save runs ProcessInlineForm. It sits beside the editor caption, not in the
                // toolbar, and copies the existing apply button's margin.
                this.ApplyButton = new Button();
                var btnSave = this.ApplyButton;

                btnSave.Visible = true;
                btnSave.Parent = this.GetEditorCaption().Parent;
                btnSave.Parent.Controls.Add(this.ApplyButton);

                btnSave.Font = new Font("Consolas", 8f, System.Drawing.FontStyle.Regular);
                btnSave.Text = "Save";
                btnSave.Name = "button1";
                btnSave.Margin = this.GetApplyButton().Margin;
                btnSave.Width = 46;
                btnSave.Height = 24;
                btnSave.Click += (object eventSender, EventArgs eventArgs) =>
                {
                    this.ProcessInlineForm();
                };

                this.CancelButton2 = new Button();
                var btnCancel = this.CancelButton2;

                btnCancel.Visible = true;
                btnCancel.Parent = this.GetEditorCaption().Parent;
                btnCancel.Parent.Controls.Add(this.CancelButton2);

                btnCancel.Font = new Font("Consolas", 8f, System.Drawing.FontStyle.Regular);
                btnCancel.Text = "Cancel";
                btnCancel.Name = "buttonSave";
                btnCancel.Margin = this.GetApplyButton().Margin;
                btnCancel.Width = 46;
                btnCancel.Height = 24;

                // Cancel only calls ResetPanel.
                btnCancel.Click += (object eventSender, EventArgs eventArgs) =>
                {
                    this.ResetPanel();
                };

                this.isDirty = true;
                this.GetEditorToolbar().Visible = true;
                // Marks the editor dirty, shows the finished toolbar and calls SelectRange(0).
                this.SelectRange(0);
                this.busyFlags[this.iSelected] = false;
            }
        }

        // The main function for create the inline form.
        private void ShowFormWithFallback(InlineFormParameters args, string providername)
        {
            // The previous panel is reset before any plugin is tried. If no plugin claims the
            // arguments, a translated error entry with a Chr(7) marker is added instead.
            this.IsPluginActive = true;
            this.ResetPanel();
            this.HasPendingClose = true;

            if (!this.TryShowWithPlugin(args, providername))
            {
                this.AddEntry(FormTranslator.Translate("Inline Form non gestita, impossibile creare clausola", string.Empty, string.Empty, string.Empty, string.Empty), Strings.Chr(7).ToString(), 0, 0);
            }
        }

        /// <summary>
        /// The first plugin whose IsResponsibleIlf returns true wins. providername is passed as the
        /// parameter string, so an empty name makes ShowPluginForm treat the form as new and a
        /// non-empty one marks it as existing.
        /// </summary>
        private bool TryShowWithPlugin(InlineFormParameters args, string providername)
        {
            foreach (var plugin in this.Plugins)
            {
                if (plugin.IsResponsibleIlf(args, providername))
                {
                    this.ShowPluginForm(plugin, providername, args);

                    return true;
                }
            }

            return false;
        }

    }
}
