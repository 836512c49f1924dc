using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MyHMIDesigner
{
    // The view FormMain puts in an editor slot for an HMI file: it lists the lines of the file
    // with the KRL variables they show (name, type and value from FormMain.sVar), with column
    // captions in the editor's language.
    [DesignerGenerated()]
    public class Form1 : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Label _captionLabel;
        private ListView _elementListView;
        private ColumnHeader _lineHeader;
        private ColumnHeader _textHeader;
        private ColumnHeader _variableHeader;
        private ColumnHeader _typeHeader;
        private ColumnHeader _valueHeader;

        private string sFileName;
        private string sLanguage;
        private string[,] sVarList;

        public Form1()
        {
            sFileName = string.Empty;
            sLanguage = "EN";
            InitializeComponent();
            SetLanguage(sLanguage);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SetCaptionLabel(new Label());
            SetElementListView(new ListView());
            SetLineHeader(new ColumnHeader());
            SetTextHeader(new ColumnHeader());
            SetVariableHeader(new ColumnHeader());
            SetTypeHeader(new ColumnHeader());
            SetValueHeader(new ColumnHeader());
            SuspendLayout();
            //
            // CaptionLabel
            //
            CaptionLabel().Dock = DockStyle.Top;
            CaptionLabel().Name = "CaptionLabel";
            CaptionLabel().Padding = new Padding(4, 4, 4, 4);
            CaptionLabel().Size = new System.Drawing.Size(600, 24);
            CaptionLabel().TabIndex = 0;
            CaptionLabel().Text = string.Empty;
            //
            // ElementListView
            //
            ElementListView().Columns.AddRange(new ColumnHeader[] { LineHeader(), TextHeader(), VariableHeader(), TypeHeader(), ValueHeader() });
            ElementListView().Dock = DockStyle.Fill;
            ElementListView().FullRowSelect = true;
            ElementListView().GridLines = true;
            ElementListView().HideSelection = false;
            ElementListView().Name = "ElementListView";
            ElementListView().TabIndex = 1;
            ElementListView().UseCompatibleStateImageBehavior = false;
            ElementListView().View = View.Details;
            LineHeader().Width = 50;
            TextHeader().Width = 300;
            VariableHeader().Width = 140;
            TypeHeader().Width = 80;
            ValueHeader().Width = 200;
            //
            // Form1
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ElementListView());
            Controls.Add(CaptionLabel());
            Name = "Form1";
            Size = new System.Drawing.Size(600, 400);
            ResumeLayout(false);
        }

        internal virtual Label CaptionLabel()
        {
            return _captionLabel;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetCaptionLabel(Label value)
        {
            _captionLabel = value;
        }

        internal virtual ListView ElementListView()
        {
            return _elementListView;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetElementListView(ListView value)
        {
            _elementListView = value;
        }

        internal virtual ColumnHeader LineHeader()
        {
            return _lineHeader;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetLineHeader(ColumnHeader value)
        {
            _lineHeader = value;
        }

        internal virtual ColumnHeader TextHeader()
        {
            return _textHeader;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetTextHeader(ColumnHeader value)
        {
            _textHeader = value;
        }

        internal virtual ColumnHeader VariableHeader()
        {
            return _variableHeader;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetVariableHeader(ColumnHeader value)
        {
            _variableHeader = value;
        }

        internal virtual ColumnHeader TypeHeader()
        {
            return _typeHeader;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetTypeHeader(ColumnHeader value)
        {
            _typeHeader = value;
        }

        internal virtual ColumnHeader ValueHeader()
        {
            return _valueHeader;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal virtual void SetValueHeader(ColumnHeader value)
        {
            _valueHeader = value;
        }

        // The file shown (FormMain sets it when the file was renamed).
        public string FileName
        {
            get
            {
                return sFileName;
            }
            set
            {
                sFileName = value;
                CaptionLabel().Text = sFileName;
            }
        }

        // FormMain reloads the file from disk by setting it (late bound).
        public string LoadFile
        {
            set
            {
                OpenFile(value);
            }
        }

        // The panel (left or right half of the split view) that holds the view, as on the editor control (late bound by ActivateItem).
        public Control SelectedItem
        {
            get
            {
                return Parent;
            }
            set
            {
                Parent = value;
            }
        }

        // The file shown, as on the editor control (late bound by LoadCachedFile for every open editor).
        public string File
        {
            get
            {
                return sFileName;
            }
        }

        // The KRL errors of the file shown, as on the editor control (late bound by RefreshErrorList): an HMI file has none.
        public List<TorriRen.RichTextBoxEx.KrlError> KrlErrors
        {
            get
            {
                return new List<TorriRen.RichTextBoxEx.KrlError>();
            }
        }

        // The text of the file shown (late bound by ActivateItem, as on the editor control).
        public string Code
        {
            get
            {
                if (Operators.CompareString(sFileName, string.Empty, false) != 0 && System.IO.File.Exists(sFileName))
                {
                    return System.IO.File.ReadAllText(sFileName, Encoding.Default);
                }
                return string.Empty;
            }
        }

        public bool OntentSetFocus()
        {
            return Focus();
        }

        // Two letters of the editor language ("DE", "EN", ...).
        public void SetLanguage(string language)
        {
            sLanguage = language ?? string.Empty;
            if (Operators.CompareString(sLanguage.ToUpper(), "DE", false) == 0)
            {
                LineHeader().Text = "Zeile";
                TextHeader().Text = "Element";
                VariableHeader().Text = "Variable";
                TypeHeader().Text = "Typ";
                ValueHeader().Text = "Wert";
            }
            else
            {
                LineHeader().Text = "Line";
                TextHeader().Text = "Element";
                VariableHeader().Text = "Variable";
                TypeHeader().Text = "Type";
                ValueHeader().Text = "Value";
            }
        }

        // The variable list of the editor: (i, 0) name, (i, 1) type, (i, 2) value.
        public void SetVarlist(string[,] varList)
        {
            sVarList = varList;
            if (Operators.CompareString(sFileName, string.Empty, false) != 0 && System.IO.File.Exists(sFileName))
            {
                OpenFile(sFileName);
            }
        }

        public void OpenFile(string path)
        {
            FileName = path;
            ElementListView().BeginUpdate();
            try
            {
                ElementListView().Items.Clear();
                if (!System.IO.File.Exists(path))
                {
                    return;
                }
                Dictionary<string, int> variables = BuildVariableIndex();
                string[] lines = System.IO.File.ReadAllLines(path, Encoding.Default);
                for (int index = 0; index < lines.Length; index = checked(index + 1))
                {
                    string line = lines[index].Trim();
                    if (line.Length == 0)
                    {
                        continue;
                    }
                    ListViewItem item = new ListViewItem(Conversions.ToString(checked(index + 1)));
                    item.SubItems.Add(line);
                    int found = FindVariable(line, variables);
                    if (found >= 0)
                    {
                        item.SubItems.Add(sVarList[found, 0]);
                        item.SubItems.Add(sVarList[found, 1]);
                        item.SubItems.Add(sVarList[found, 2]);
                    }
                    else
                    {
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                        item.SubItems.Add(string.Empty);
                    }
                    ElementListView().Items.Add(item);
                }
            }
            finally
            {
                ElementListView().EndUpdate();
            }
        }

        // Variable name (without index) -> row in the variable list.
        private Dictionary<string, int> BuildVariableIndex()
        {
            Dictionary<string, int> variables = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            if (sVarList == null || sVarList.GetLength(1) < 3)
            {
                return variables;
            }
            int last = sVarList.GetUpperBound(0);
            for (int index = 0; index <= last; index = checked(index + 1))
            {
                string name = sVarList[index, 0];
                if (string.IsNullOrEmpty(name))
                {
                    continue;
                }
                if (name.Contains("["))
                {
                    name = name.Substring(0, name.IndexOf('['));
                }
                name = name.Trim();
                if (name.Length > 0 && !variables.ContainsKey(name))
                {
                    variables.Add(name, index);
                }
            }
            return variables;
        }

        // The first word of the line that is a known variable, or -1.
        private static int FindVariable(string line, Dictionary<string, int> variables)
        {
            if (variables.Count == 0)
            {
                return -1;
            }
            int start = -1;
            for (int index = 0; index <= line.Length; index = checked(index + 1))
            {
                bool isWordChar = index < line.Length && (char.IsLetterOrDigit(line[index]) || line[index] == '_' || line[index] == '$');
                if (isWordChar)
                {
                    if (start < 0)
                    {
                        start = index;
                    }
                }
                else if (start >= 0)
                {
                    int row;
                    if (variables.TryGetValue(line.Substring(start, checked(index - start)), out row))
                    {
                        return row;
                    }
                    start = -1;
                }
            }
            return -1;
        }
    }
}
