/*
 * Builds a fixed-size, non-resizable licenses dialog with a title above a grid showing one
 * product's name, id, activation state and a button. The constructor runs InitializeComponent,
 * which creates every control and nests the grid inside an outer TableLayoutPanel while layout is
 * suspended. Each control lives in a private field reached through an internal virtual property.
 * Names and texts come from StringTable.axp lookups.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorriRen
{
	[DesignerGenerated]
	public class FormLicenses : Form
	{
		/// <summary>
		/// Dispose checks this for null before using it.
		/// </summary>
		private IContainer components;
		[AccessedThroughProperty( "tableLayoutPanel1" )]
		private TableLayoutPanel _tableLayoutPanel1;
		[AccessedThroughProperty( "lblTitle" )]
		private Label _lblTitle;
		[AccessedThroughProperty( "tableLayoutPanel2" )]
		private TableLayoutPanel _tableLayoutPanel2;
		[AccessedThroughProperty( "lblProductId" )]
		private Label _lblProductId;
		[AccessedThroughProperty( "lblProduct" )]
		private Label _lblProduct;
		[AccessedThroughProperty( "lblProduct1" )]
		private Label _lblProduct1;
		[AccessedThroughProperty( "lblActState" )]
		private Label _lblActState;
		[AccessedThroughProperty( "btnActivate1" )]
		private Button _btnActivate1;
		[AccessedThroughProperty( "lblState1" )]
		private Label _lblState1;
		[AccessedThroughProperty( "panel1" )]
		private Panel _panel1;
		/// <summary>
		/// Although it is named like a label, this is a read-only, borderless TextBox with the
		/// Control back color. It looks like a label but still allows its text to be selected.
		/// </summary>
		[AccessedThroughProperty( "lblProductId1" )]
		private TextBox _lblProductId1;
		public FormLicenses()
		{
			this.InitializeComponent();
		}
		[DebuggerNonUserCode]
		protected override void Dispose( bool disposing )
		{
			try
			{
				// Owned components are released only on an explicit dispose. The finally block
				// makes sure the base Form cleanup still runs if that release throws.
				if( disposing && this.components != null )
					this.components.Dispose();
			}
			finally
			{
				base.Dispose( disposing );
			}
		}
		/// <summary>
		/// The outer table has one column and three rows: the title fills the percent row, the
		/// inner grid sizes to its content, and the last row is a fixed 20-pixel strip. The inner
		/// grid has four columns, and only the first stretches. Row 0 holds the bold headers, row 1
		/// holds panel1 (1 pixel high, spanning all four columns as a rule), and row 2 holds the
		/// product values.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.lblTitle = new Label();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.lblProductId = new Label();
			this.lblProduct = new Label();
			this.lblActState = new Label();
			this.lblProduct1 = new Label();
			this.lblState1 = new Label();
			this.btnActivate1 = new Button();
			this.panel1 = new Panel();
			this.lblProductId1 = new TextBox();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100f ) );
			this.tableLayoutPanel1.Controls.Add( this.lblTitle, 0, 0 );
			this.tableLayoutPanel1.Controls.Add( this.tableLayoutPanel2, 0, 1 );
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point( 0, 0 );
			this.tableLayoutPanel1.Name = global::StringTable.axp(291723515);
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 100f ) );
			this.tableLayoutPanel1.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Absolute, 20f ) );
			this.tableLayoutPanel1.Size = new Size( 538, 175 );
			this.tableLayoutPanel1.TabIndex = 0;
			this.lblTitle.Dock = DockStyle.Fill;
			this.lblTitle.Location = new Point( 8, 10 );
			this.lblTitle.Margin = new Padding( 8, 10, 3, 0 );
			this.lblTitle.Name = global::StringTable.axp(291723352);
			this.lblTitle.Size = new Size( 527, 68 );
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = global::StringTable.axp(291723320);
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 100f ) );
			this.tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle() );
			this.tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle() );
			this.tableLayoutPanel2.ColumnStyles.Add( new ColumnStyle() );
			this.tableLayoutPanel2.Controls.Add( this.lblProductId, 1, 0 );
			this.tableLayoutPanel2.Controls.Add( this.lblProduct, 0, 0 );
			this.tableLayoutPanel2.Controls.Add( this.lblActState, 2, 0 );
			this.tableLayoutPanel2.Controls.Add( this.lblProduct1, 0, 2 );
			this.tableLayoutPanel2.Controls.Add( this.lblState1, 2, 2 );
			this.tableLayoutPanel2.Controls.Add( this.btnActivate1, 3, 2 );
			this.tableLayoutPanel2.Controls.Add( this.panel1, 0, 1 );
			this.tableLayoutPanel2.Controls.Add( this.lblProductId1, 1, 2 );
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Location = new Point( 3, 81 );
			this.tableLayoutPanel2.Name = global::StringTable.axp(291727727);
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel2.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel2.RowStyles.Add( new RowStyle() );
			this.tableLayoutPanel2.Size = new Size( 532, 71 );
			this.tableLayoutPanel2.TabIndex = 1;
			this.lblProductId.AutoSize = true;
			this.lblProductId.Font = new Font( global::StringTable.axp(291725297), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ( byte ) 0 );
			this.lblProductId.Location = new Point( 267, 5 );
			this.lblProductId.Margin = new Padding( 5 );
			this.lblProductId.Name = global::StringTable.axp(291704467);
			this.lblProductId.Size = new Size( 68, 13 );
			this.lblProductId.TabIndex = 3;
			this.lblProductId.Text = global::StringTable.axp(291722111);
			this.lblProduct.AutoSize = true;
			this.lblProduct.Font = new Font( global::StringTable.axp(291725297), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ( byte ) 0 );
			this.lblProduct.Location = new Point( 5, 5 );
			this.lblProduct.Margin = new Padding( 5 );
			this.lblProduct.Name = global::StringTable.axp(291704486);
			this.lblProduct.Size = new Size( 51, 13 );
			this.lblProduct.TabIndex = 1;
			this.lblProduct.Text = global::StringTable.axp(291704503);
			this.lblActState.AutoSize = true;
			this.lblActState.Font = new Font( global::StringTable.axp(291725297), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ( byte ) 0 );
			this.lblActState.Location = new Point( 403, 5 );
			this.lblActState.Margin = new Padding( 5 );
			this.lblActState.Name = global::StringTable.axp(291704385);
			this.lblActState.Size = new Size( 43, 13 );
			this.lblActState.TabIndex = 2;
			this.lblActState.Text = global::StringTable.axp(291704407);
			this.lblProduct1.AutoSize = true;
			this.lblProduct1.Location = new Point( 5, 32 );
			this.lblProduct1.Margin = new Padding( 5, 8, 5, 5 );
			this.lblProduct1.Name = global::StringTable.axp(291704416);
			this.lblProduct1.Size = new Size( 175, 13 );
			this.lblProduct1.TabIndex = 0;
			this.lblProduct1.Text = global::StringTable.axp(291704438);
			this.lblState1.AutoSize = true;
			this.lblState1.Location = new Point( 403, 32 );
			this.lblState1.Margin = new Padding( 5, 8, 5, 5 );
			this.lblState1.Name = global::StringTable.axp(291704355);
			this.lblState1.Size = new Size( 19, 13 );
			this.lblState1.TabIndex = 6;
			this.lblState1.Text = global::StringTable.axp(291704371);
			this.btnActivate1.Location = new Point( 454, 27 );
			this.btnActivate1.Name = global::StringTable.axp(291704377);
			this.btnActivate1.Size = new Size( 75, 23 );
			this.btnActivate1.TabIndex = 4;
			this.btnActivate1.Text = global::StringTable.axp(291720491);
			this.btnActivate1.UseVisualStyleBackColor = true;
			this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.panel1.BackColor = SystemColors.ControlDark;
			this.tableLayoutPanel2.SetColumnSpan( this.panel1, 4 );
			this.panel1.Location = new Point( 0, 23 );
			this.panel1.Margin = new Padding( 0 );
			this.panel1.Name = global::StringTable.axp(291718386);
			this.panel1.Size = new Size( 532, 1 );
			this.panel1.TabIndex = 7;
			this.lblProductId1.BackColor = SystemColors.Control;
			this.lblProductId1.BorderStyle = BorderStyle.None;
			this.lblProductId1.Location = new Point( 265, 32 );
			this.lblProductId1.Margin = new Padding( 3, 8, 3, 3 );
			this.lblProductId1.Name = global::StringTable.axp(291704780);
			this.lblProductId1.ReadOnly = true;
			this.lblProductId1.Size = new Size( 130, 13 );
			this.lblProductId1.TabIndex = 8;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6f, 13f );
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size( 538, 175 );
			this.Controls.Add( this.tableLayoutPanel1 );
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = global::StringTable.axp(291704800);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = global::StringTable.axp(291704800);
			this.tableLayoutPanel1.ResumeLayout( false );
			this.tableLayoutPanel2.ResumeLayout( false );
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout( false );
		}
		internal virtual TableLayoutPanel tableLayoutPanel1
		{
			get
			{
				return this._tableLayoutPanel1;
			}
			// The Synchronized setter locks on the form instance only while the field is replaced.
			// The getter takes no lock.
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._tableLayoutPanel1 = value;
			}
		}
		internal virtual Label lblTitle
		{
			get
			{
				return this._lblTitle;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._lblTitle = value;
			}
		}
		internal virtual TableLayoutPanel tableLayoutPanel2
		{
			get
			{
				return this._tableLayoutPanel2;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._tableLayoutPanel2 = value;
			}
		}
		internal virtual Label lblProductId
		{
			get
			{
				return this._lblProductId;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._lblProductId = value;
			}
		}
		internal virtual Label lblProduct
		{
			get
			{
				return this._lblProduct;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._lblProduct = value;
			}
		}
		internal virtual Label lblProduct1
		{
			get
			{
				return this._lblProduct1;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._lblProduct1 = value;
			}
		}
		internal virtual Label lblActState
		{
			get
			{
				return this._lblActState;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._lblActState = value;
			}
		}
		internal virtual Button btnActivate1
		{
			get
			{
				return this._btnActivate1;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._btnActivate1 = value;
			}
		}
		internal virtual Label lblState1
		{
			get
			{
				return this._lblState1;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._lblState1 = value;
			}
		}
		internal virtual Panel panel1
		{
			get
			{
				return this._panel1;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._panel1 = value;
			}
		}
		internal virtual TextBox lblProductId1
		{
			get
			{
				return this._lblProductId1;
			}
			[MethodImpl( MethodImplOptions.Synchronized )]
			set
			{
				this._lblProductId1 = value;
			}
		}
	}
}
