[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public sealed class VersionInfoControl : System.Windows.Forms.UserControl
{
	public delegate void ActionHandler(object sender, System.EventArgs e);

	[System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel1")]
	private System.Windows.Forms.TableLayoutPanel _mainLayout;

	[System.Runtime.CompilerServices.AccessedThroughProperty("lblVersion")]
	private System.Windows.Forms.Label _versionLabel;

	[System.Runtime.CompilerServices.AccessedThroughProperty("btnInstall")]
	private System.Windows.Forms.Button _installButton;

	[System.Runtime.CompilerServices.AccessedThroughProperty("lblTitle")]
	private System.Windows.Forms.Label _titleLabel;

	public string Caption;

	private ActionHandler _installHandler;

	private System.ComponentModel.IContainer components;

	public VersionInfoControl(string driver, string version, bool enabled)
	{
		InitializeComponent();
		if (enabled)
		{
			InstallButton().Enabled = true;
			InstallButton().Text = FormTranslator.Translate(StringTable.axp(291723462), string.Empty, string.Empty, string.Empty, string.Empty);
		}
		else
		{
			InstallButton().Enabled = false;
			InstallButton().Text = FormTranslator.Translate(StringTable.axp(291723472), string.Empty, string.Empty, string.Empty, string.Empty);
		}
		TitleLabel().Text = driver;
		VersionLabel().Text = StringTable.axp(291723496) + version;
	}

	[System.Diagnostics.DebuggerNonUserCode]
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

	[System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponent()
	{
		MainLayout(new System.Windows.Forms.TableLayoutPanel());
		VersionLabel(new System.Windows.Forms.Label());
		InstallButton(new System.Windows.Forms.Button());
		TitleLabel(new System.Windows.Forms.Label());
		MainLayout().SuspendLayout();
		SuspendLayout();
		MainLayout().BackColor = System.Drawing.SystemColors.Window;
		MainLayout().ColumnCount = 2;
		MainLayout().ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		MainLayout().ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		MainLayout().Controls.Add(VersionLabel(), 0, 1);
		MainLayout().Controls.Add(InstallButton(), 1, 0);
		MainLayout().Controls.Add(TitleLabel(), 0, 0);
		MainLayout().Dock = System.Windows.Forms.DockStyle.Fill;
		MainLayout().Location = new System.Drawing.Point(0, 0);
		MainLayout().Name = StringTable.axp(291723515);
		MainLayout().RowCount = 2;
		MainLayout().RowStyles.Add(new System.Windows.Forms.RowStyle());
		MainLayout().RowStyles.Add(new System.Windows.Forms.RowStyle());
		MainLayout().Size = new System.Drawing.Size(262, 36);
		MainLayout().TabIndex = 0;
		VersionLabel().AutoSize = true;
		VersionLabel().Font = new System.Drawing.Font(StringTable.axp(291725297), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		VersionLabel().Location = new System.Drawing.Point(3, 19);
		VersionLabel().Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
		VersionLabel().Name = StringTable.axp(291723411);
		VersionLabel().Size = new System.Drawing.Size(69, 13);
		VersionLabel().TabIndex = 2;
		VersionLabel().Text = StringTable.axp(291723424);
		InstallButton().Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		InstallButton().AutoSize = true;
		InstallButton().Location = new System.Drawing.Point(157, 3);
		InstallButton().Margin = new System.Windows.Forms.Padding(3, 3, 25, 3);
		InstallButton().Name = StringTable.axp(291723444);
		MainLayout().SetRowSpan(InstallButton(), 2);
		InstallButton().Size = new System.Drawing.Size(80, 30);
		InstallButton().TabIndex = 0;
		InstallButton().Text = StringTable.axp(291723333);
		InstallButton().UseVisualStyleBackColor = true;
		TitleLabel().AutoSize = true;
		TitleLabel().Font = new System.Drawing.Font(StringTable.axp(291725297), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		TitleLabel().Location = new System.Drawing.Point(3, 3);
		TitleLabel().Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
		TitleLabel().Name = StringTable.axp(291723352);
		TitleLabel().Size = new System.Drawing.Size(68, 13);
		TitleLabel().TabIndex = 1;
		TitleLabel().Text = StringTable.axp(291723371);
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = System.Drawing.SystemColors.Control;
		Controls.Add(MainLayout());
		Margin = new System.Windows.Forms.Padding(0);
		Name = StringTable.axp(291723387);
		Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
		Size = new System.Drawing.Size(262, 37);
		MainLayout().ResumeLayout(false);
		MainLayout().PerformLayout();
		ResumeLayout(false);
	}

	internal System.Windows.Forms.TableLayoutPanel MainLayout()
	{
		return _mainLayout;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	internal void MainLayout(System.Windows.Forms.TableLayoutPanel value)
	{
		_mainLayout = value;
	}

	internal System.Windows.Forms.Label VersionLabel()
	{
		return _versionLabel;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	internal void VersionLabel(System.Windows.Forms.Label value)
	{
		_versionLabel = value;
	}

	internal System.Windows.Forms.Button InstallButton()
	{
		return _installButton;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	internal void InstallButton(System.Windows.Forms.Button value)
	{
		System.EventHandler eventHandler = OnInstallButtonClick;
		if (_installButton != null)
		{
			_installButton.Click -= eventHandler;
		}
		_installButton = value;
		if (_installButton != null)
		{
			_installButton.Click += eventHandler;
		}
	}

	internal System.Windows.Forms.Label TitleLabel()
	{
		return _titleLabel;
	}

	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	internal void TitleLabel(System.Windows.Forms.Label value)
	{
		_titleLabel = value;
	}

	public void AddInstallHandler(ActionHandler handler)
	{
		ActionHandler previous;
		ActionHandler current = _installHandler;
		do
		{
			previous = current;
			ActionHandler value = (ActionHandler)System.Delegate.Combine(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref _installHandler, value, previous);
		}
		while ((object)current != previous);
	}

	public void RemoveInstallHandler(ActionHandler handler)
	{
		ActionHandler previous;
		ActionHandler current = _installHandler;
		do
		{
			previous = current;
			ActionHandler value = (ActionHandler)System.Delegate.Remove(previous, handler);
			current = System.Threading.Interlocked.CompareExchange(ref _installHandler, value, previous);
		}
		while ((object)current != previous);
	}

	private void OnInstallButtonClick(object sender, System.EventArgs e)
	{
		ActionHandler handler = _installHandler;
		if (handler != null)
		{
			handler(this, e);
		}
	}
}
