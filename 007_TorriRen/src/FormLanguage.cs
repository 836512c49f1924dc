/*
 * A fixed-size dialog that offers two choices as icon rows in a single-select list, with one
 * button that closes the form. When the form loads, the first row is selected, and
 * LanguageListView exposes the list so other code can read which row is chosen. Assigning the
 * Button1 property also attaches the Click handler, so the assignment inside InitializeComponent
 * is what makes the button close the dialog.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
	[DesignerGenerated]
	public class FormLanguage : Form
	{
		private IContainer components;
		[AccessedThroughProperty( "ListView1" )]
		private ListView _ListView1;
		[AccessedThroughProperty( "Button1" )]
		private Button _Button1;
		[AccessedThroughProperty( "ColumnHeader1" )]
		private ColumnHeader _ColumnHeader1;
		[AccessedThroughProperty( "ImageList1" )]
		private ImageList _ImageList1;
		public FormLanguage()
		{
			this.Load += new EventHandler( this.FormLanguage_Load );
			// Load is subscribed before the controls are built, but its handler only runs when the
			// form is first shown, after the list has been filled.
			this.InitializeComponent();
		}
		[DebuggerNonUserCode]
		protected override void Dispose( bool disposing )
		{
			try
			{
				if( disposing && this.components != null )
					this.components.Dispose();
			}
			finally
			{
				base.Dispose( disposing );
			}
		}
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ListViewItem listViewItem1 = new ListViewItem( global::StringTable.axp( 291701037 ), global::StringTable.axp( 291701055 ) );
			ListViewItem listViewItem2 = new ListViewItem( global::StringTable.axp( 291720535 ), global::StringTable.axp( 291704530 ) );
			ComponentResourceManager resources = new ComponentResourceManager( typeof( FormLanguage ) );
			this.ListView1 = new ListView();
			this.ColumnHeader1 = new ColumnHeader();
			this.ImageList1 = new ImageList( this.components );
			this.Button1 = new Button();
			this.SuspendLayout();
			this.ListView1.Columns.AddRange( new ColumnHeader[] { this.ColumnHeader1 } );
			this.ListView1.Font = new System.Drawing.Font( global::StringTable.axp( 291725297 ), 9.75f, FontStyle.Regular, GraphicsUnit.Point, ( byte ) 0 );
			this.ListView1.FullRowSelect = true;
			this.ListView1.HeaderStyle = ColumnHeaderStyle.None;
			this.ListView1.HideSelection = false;
			this.ListView1.Items.AddRange( new ListViewItem[] { listViewItem1, listViewItem2 } );
			this.ListView1.Location = new Point( 12, 12 );
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = global::StringTable.axp(291718981);
			this.ListView1.Size = new Size( 161, 70 );
			this.ListView1.SmallImageList = this.ImageList1;
			this.ListView1.TabIndex = 0;
			this.ListView1.UseCompatibleStateImageBehavior = false;
			this.ListView1.View = View.Details;
			this.ColumnHeader1.Width = 155;
			this.ImageList1.ImageStream = ( ImageListStreamer ) resources.GetObject( global::StringTable.axp(291718997) );
            this.ImageList1.TransparentColor = Color.Transparent;
			this.ImageList1.Images.SetKeyName( 0, global::StringTable.axp(291701055) );
			this.ImageList1.Images.SetKeyName( 1, global::StringTable.axp(291704530) );
			this.Button1.Location = new Point( 71, 88 );
			this.Button1.Name = global::StringTable.axp(291721097);
			this.Button1.Size = new System.Drawing.Size( 102, 27 );
			this.Button1.TabIndex = 1;
			this.Button1.Text = global::StringTable.axp(291706821);
			this.Button1.UseVisualStyleBackColor = true;
			this.AcceptButton = this.Button1;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6f, 13f );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 185, 121 );
			this.Controls.Add( this.Button1 );
			this.Controls.Add( this.ListView1 );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = ( Icon ) resources.GetObject( global::StringTable.axp(291720694) );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = global::StringTable.axp(291704554);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = global::StringTable.axp(291704569);
			this.ResumeLayout( false );
		}
		internal virtual ListView ListView1
		{
			get
			{
				return this._ListView1;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._ListView1 = value;
			}
		}
		internal virtual Button Button1
		{
			get
			{
				return this._Button1;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				// The handler is removed from the old button before being added to the new one, so
				// reassigning the property never leaves a stale button wired to Close.
				EventHandler eventHandler = new EventHandler( this.Button1_Click );
				Button button = this._Button1;
				if( button != null )
					button.Click -= eventHandler;
				this._Button1 = value;
				button = this._Button1;
				if( button != null )
					button.Click += eventHandler;
			}
		}
		internal virtual ColumnHeader ColumnHeader1
		{
			get
			{
				return this._ColumnHeader1;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._ColumnHeader1 = value;
			}
		}
		internal virtual ImageList ImageList1
		{
			get
			{
				return this._ImageList1;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._ImageList1 = value;
			}
		}

		internal virtual ListView LanguageListView() { return ListView1; }
		private void FormLanguage_Load( object sender, EventArgs e )
		{
			// InitializeComponent always adds two rows, so index 0 exists here and a row is
			// selected even if the user never clicks one.
			this.ListView1.Items[0].Selected = true;
		}
		private void Button1_Click( object sender, EventArgs e )
		{
			this.Close();
		}
	}
}
