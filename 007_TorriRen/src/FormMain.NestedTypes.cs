using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace TorriRen
{
	public partial class FormMain : Form
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetCoverPictureBox(av value)
		{
			this.PictureBoxCover1 = value;
		}

		internal virtual ToolStripButton GetMyHmiButton()
		{
			return this.MyHmiToolStripButton;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetMyHmiButton(ToolStripButton value)
		{
			EventHandler value2 = new EventHandler(this.MyHmiDesignerButtonClick);
			ToolStripButton toolStripButton = this.MyHmiToolStripButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click -= value2;
			}
			this.MyHmiToolStripButton = value;
			toolStripButton = this.MyHmiToolStripButton;
			if (toolStripButton != null)
			{
				toolStripButton.Click += value2;
			}
		}

		internal virtual ToolStripMenuItem GetMyHmiDesignerMenuItem()
		{
			return this.MyHmiDesignerToolStripMenuItem;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetMyHmiDesignerMenuItem(ToolStripMenuItem value)
		{
			EventHandler value2 = new EventHandler(this.MyHmiDesignerClick);
			ToolStripMenuItem toolStripMenuItem = this.MyHmiDesignerToolStripMenuItem;
			if (toolStripMenuItem != null)
			{
				toolStripMenuItem.Click -= value2;
			}
			this.MyHmiDesignerToolStripMenuItem = value;
			toolStripMenuItem = this.MyHmiDesignerToolStripMenuItem;
			if (toolStripMenuItem != null)
			{
				toolStripMenuItem.Click += value2;
			}
		}

		internal virtual ToolStripMenuItem GetEditInlineMenuItem()
		{
			return this.EditInlineFormToolStripMenuItem;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetEditInlineMenuItem(ToolStripMenuItem value)
		{
			EventHandler value2 = new EventHandler(this.EditorEditInlineFormClick);
			ToolStripMenuItem toolStripMenuItem = this.EditInlineFormToolStripMenuItem;
			if (toolStripMenuItem != null)
			{
				toolStripMenuItem.Click -= value2;
			}
			this.EditInlineFormToolStripMenuItem = value;
			toolStripMenuItem = this.EditInlineFormToolStripMenuItem;
			if (toolStripMenuItem != null)
			{
				toolStripMenuItem.Click += value2;
			}
		}

		internal virtual ToolStripSeparator EditorMenuSeparator3()
		{
			return this.ToolStripMenuItem29Separator;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void EditorMenuSeparator3(ToolStripSeparator value)
		{
			this.ToolStripMenuItem29Separator = value;
		}

		internal virtual ToolStripMenuItem GetLicenceOverviewMenuItem()
		{
			return this.LicenceOverviewToolStripMenuItem;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		internal virtual void SetLicenceOverviewMenuItem(ToolStripMenuItem value)
		{
			EventHandler value2 = new EventHandler(this.OnLicenseMenuClick);
			ToolStripMenuItem toolStripMenuItem = this.LicenceOverviewToolStripMenuItem;
			if (toolStripMenuItem != null)
			{
				toolStripMenuItem.Click -= value2;
			}
			this.LicenceOverviewToolStripMenuItem = value;
			toolStripMenuItem = this.LicenceOverviewToolStripMenuItem;
			if (toolStripMenuItem != null)
			{
				toolStripMenuItem.Click += value2;
			}
		}

		private void OnFirstActionClicked(object sender, EventArgs e)
		{
			this.ProcessInlineForm();
		}

		private void OnSecondActionClicked(object sender, EventArgs e)
		{
			this.ResetPanel();
		}

		private void OnBackgroundWorkDoWork(object sender, DoWorkEventArgs e)
		{
			this.RunBackgroundWork();
		}

		private sealed class ChangedFile
		{
			public string FileName;

			public string FilePath;

			public DateTime LastWriteTime;

			public bool isChecked;

			internal ChangedFile(string localPath)
			{
				this.FilePath = localPath;
				this.FileName = Path.GetFileName(localPath);
				this.LastWriteTime = File.GetLastWriteTime(localPath);
				this.isChecked = false;
			}
		}

		private sealed class OrangeColorTable : ProfessionalColorTable
		{
            public override Color ButtonSelectedHighlight
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color ButtonSelectedHighlightBorder
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color ButtonPressedHighlight
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color ButtonPressedHighlightBorder
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color ButtonCheckedHighlight
            {
                get
                {
                    return Color.FromArgb(195, 211, 237);
                }
            }


            public override Color ButtonCheckedHighlightBorder
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color ButtonPressedBorder
            {
                get
                {
                    return Color.FromArgb(23, 166, 232);
                }
            }


            public override Color ButtonSelectedBorder
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color ButtonCheckedGradientBegin
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color ButtonCheckedGradientMiddle
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color ButtonCheckedGradientEnd
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color ButtonSelectedGradientBegin
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color ButtonSelectedGradientMiddle
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color ButtonSelectedGradientEnd
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color ButtonPressedGradientBegin
            {
                get
                {
                    return Color.FromArgb(23, 166, 232);
                }
            }


            public override Color ButtonPressedGradientMiddle
            {
                get
                {
                    return Color.FromArgb(23, 166, 232);
                }
            }


            public override Color ButtonPressedGradientEnd
            {
                get
                {
                    return Color.FromArgb(23, 166, 232);
                }
            }


            public override Color CheckBackground
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color CheckSelectedBackground
            {
                get
                {
                    return Color.FromArgb(254, 128, 62);
                }
            }


            public override Color CheckPressedBackground
            {
                get
                {
                    return Color.FromArgb(254, 128, 62);
                }
            }




            public override Color GripDark
            {
                get
                {
                    return Color.FromArgb(39, 65, 118);
                }
            }


            public override Color GripLight
            {
                get
                {
                    return Color.FromArgb(255, 255, 255);
                }
            }




            public override Color ImageMarginGradientBegin
            {
                get
                {
                    return Color.FromArgb(215, 215, 215);
                }
            }


            public override Color ImageMarginGradientMiddle
            {
                get
                {
                    return Color.FromArgb(215, 215, 215);
                }
            }


            public override Color ImageMarginGradientEnd
            {
                get
                {
                    return Color.FromArgb(215, 215, 215);
                }
            }


            public override Color ImageMarginRevealedGradientBegin
            {
                get
                {
                    return Color.FromArgb(203, 221, 246);
                }
            }


            public override Color ImageMarginRevealedGradientMiddle
            {
                get
                {
                    return Color.FromArgb(161, 197, 249);
                }
            }


            public override Color ImageMarginRevealedGradientEnd
            {
                get
                {
                    return Color.FromArgb(114, 155, 215);
                }
            }




            public override Color MenuStripGradientBegin
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color MenuStripGradientEnd
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color MenuItemSelected
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color MenuItemBorder
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color MenuBorder
            {
                get
                {
                    return Color.FromArgb(33, 186, 252);
                }
            }


            public override Color MenuItemSelectedGradientBegin
            {
                get
                {
                    return Color.FromArgb(80, 80, 80);
                }
            }


            public override Color MenuItemSelectedGradientEnd
            {
                get
                {
                    return Color.FromArgb(80, 80, 80);
                }
            }


            public override Color MenuItemPressedGradientBegin
            {
                get
                {
                    return Color.FromArgb(80, 80, 80);
                }
            }


            public override Color MenuItemPressedGradientMiddle
            {
                get
                {
                    return Color.FromArgb(80, 80, 80);
                }
            }


            public override Color MenuItemPressedGradientEnd
            {
                get
                {
                    return Color.FromArgb(80, 80, 80);
                }
            }


            public override Color RaftingContainerGradientBegin
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color RaftingContainerGradientEnd
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }




            public override Color SeparatorDark
            {
                get
                {
                    return Color.FromArgb(85, 85, 90);
                }
            }


            public override Color SeparatorLight
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }




            public override Color StatusStripGradientBegin
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color StatusStripGradientEnd
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }




            public override Color ToolStripBorder
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color ToolStripDropDownBackground
            {
                get
                {
                    return Color.FromArgb(230, 230, 230);
                }
            }


            public override Color ToolStripGradientBegin
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color ToolStripGradientMiddle
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color ToolStripGradientEnd
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color ToolStripContentPanelGradientBegin
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color ToolStripContentPanelGradientEnd
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color ToolStripPanelGradientBegin
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color ToolStripPanelGradientEnd
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }




            public override Color OverflowButtonGradientBegin
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color OverflowButtonGradientMiddle
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }


            public override Color OverflowButtonGradientEnd
            {
                get
                {
                    return Color.FromArgb(60, 60, 65);
                }
            }
		
		}

		private sealed class ClassEntry
		{
			public string name;

			public string path;

			public int start;

			public int length;

			public string text;
		}

		public sealed class CommandTextBox : ToolStripTextBox
		{
			protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
			{
				Keys keys = keyData;
				bool result;
				if (keys == (Keys.LButton | Keys.Back | Keys.ShiftKey | Keys.Space | Keys.Control | Keys.Alt))
				{
                    int value = SelectionStart;
					Text = Text.Substring(0, SelectionStart) + StringTable.axp(291730698) + Text.Substring(checked(SelectionStart + SelectionLength));
					SelectionStart = checked(value + 1);
                    SelectionLength = 0;
					result = true;
				}
				else
				{
					result = false;
				}
				return result;
			}
		}

		private sealed class Fragment
		{
			public string Text;
            public int Start2;
            public int Length;

			public Fragment(string text, int start, int length)
			{
				this.Text = text;
				this.Start2 = start;
				this.Length = length;
			}
		}

		public sealed class ReceiveState
		{
			public Socket socket;

			public byte[] buffer;

			public StringBuilder text;

			public ReceiveState()
			{
				this.socket = null;

				this.buffer = new byte[257];
				
                this.text = new StringBuilder();
			}
		}

        private delegate void NoArgAction();

        private delegate void NoArgHandler();
		public delegate void StringEventHandler(string ERROROUT);
		private delegate void NoArgCallback();

		private delegate void ApplyResultHandler(string string_0, bool bool_0);

        public delegate void StringCallback(string string_0);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
		public struct GroupInfo
		{
            public int Size;
            public int Flags;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string Caption;
            public int Handle;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string Hint;
            public int X;
            public int Y;
            public int Width;
            public int Height;
            public int Style;
        }

        public delegate void FindMatchHandler(int int_0, string string_0, int int_1, int int_2, int int_3);

        public delegate void TextRangeHandler(int int_0, string string_0, int int_1, int int_2);

        public delegate void StatusMessageHandler(string string_0, string string_1);

        public delegate void CommandHandler(string string_0);

        public delegate void StringNotifier(string string_0);

		public struct DocumentRecord
		{
			public string Name;

			public string Path;

			public string Description;

			public string Version;

			public bool Enabled;

			public string Author;

			public int Order;

			public string Tag;
		}
		private struct BreakpointEntry
		{
			public string Label;

			public Point Location;
		}
		public struct EditorColors
		{
			public Color ColorText;
			public Color ColorTextInFold;
			public Color ColorFoldLevel1Cls;
			public Color ColorFoldLevel1Opn;
			public Color ColorFoldLevel2Cls;
			public Color ColorFoldLevel2Opn;
			public Color ColorCmd;
			public Color ColorComment;
			public Color ColorVarTyp;
			public Color ColorString;
			public Color ColorOperator;
			public Color ColorCommentBack;
		}
		[Serializable]
		public struct SGOptions
		{
			public bool ProgSelect;

			public int ProgDigits;

			public string Compensation;

			public bool ForceTimer;

			public bool ThicknessTimer;

			public bool ThicknessTolTimer;

			public bool WeldTimeTimer;
		}
	}
}
