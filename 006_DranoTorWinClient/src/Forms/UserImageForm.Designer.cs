#pragma warning disable 1591

namespace DranoTor.WinClient.Forms
{
	partial class UserImageForm 
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinToolbars.OptionSet viewModeOptionSet = new Infragistics.Win.UltraWinToolbars.OptionSet("ViewMode");
			Infragistics.Win.UltraWinToolbars.UltraToolbar _UserImageForm_Toolbars_Dock_Area_Left_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
			Infragistics.Win.UltraWinToolbars.StateButtonTool bestFitStateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Best Fit", "ViewMode");
			Infragistics.Win.UltraWinToolbars.StateButtonTool actualSizeStateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Actual Size", "ViewMode");
			Infragistics.Win.UltraWinToolbars.ButtonTool printButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
			Infragistics.Win.UltraWinToolbars.ButtonTool saveButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Best Fit", "ViewMode");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Actual Size", "ViewMode");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserImageForm));
			this.pictureBoxUser = new System.Windows.Forms.PictureBox();
			this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this._UserImageForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._UserImageForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._UserImageForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._UserImageForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.ultraPrintDocument1 = new Infragistics.Win.Printing.UltraPrintDocument(this.components);
			this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBoxUser
			// 
			this.pictureBoxUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxUser.Location = new System.Drawing.Point(0, 26);
			this.pictureBoxUser.Name = "pictureBoxUser";
			this.pictureBoxUser.Size = new System.Drawing.Size(400, 283);
			this.pictureBoxUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxUser.TabIndex = 0;
			this.pictureBoxUser.TabStop = false;
			// 
			// ultraStatusBar1
			// 
			this.ultraStatusBar1.Location = new System.Drawing.Point(0, 309);
			this.ultraStatusBar1.Name = "ultraStatusBar1";
			ultraStatusPanel1.Key = "FullName";
			ultraStatusPanel1.Width = 200;
			ultraStatusPanel2.Key = "Description";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
			        		ultraStatusPanel1,
			        		ultraStatusPanel2});
			this.ultraStatusBar1.Size = new System.Drawing.Size(400, 23);
			this.ultraStatusBar1.TabIndex = 1;
			this.ultraStatusBar1.Text = "ultraStatusBar1";
			this.ultraStatusBar1.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager1.ImageListSmall = this.imageList1;
			viewModeOptionSet.AllowAllUp = false;
			this.ultraToolbarsManager1.OptionSets.Add(viewModeOptionSet);
			this.ultraToolbarsManager1.SettingsKey = "UserImageForm.ultraToolbarsManager1";
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
			_UserImageForm_Toolbars_Dock_Area_Left_Toolbar.DockedColumn = 0;
			_UserImageForm_Toolbars_Dock_Area_Left_Toolbar.DockedRow = 0;
			bestFitStateButtonTool1.Checked = true;
			printButtonTool1.InstanceProps.IsFirstInGroup = true;
			_UserImageForm_Toolbars_Dock_Area_Left_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			                                                                          	bestFitStateButtonTool1,
			                                                                          	actualSizeStateButtonTool1,
			                                                                          	printButtonTool1,
			                                                                          	saveButtonTool1});
			_UserImageForm_Toolbars_Dock_Area_Left_Toolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			_UserImageForm_Toolbars_Dock_Area_Left_Toolbar.Text = "Main";
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
			                                             	_UserImageForm_Toolbars_Dock_Area_Left_Toolbar});
			stateButtonTool1.Checked = true;
			stateButtonTool1.OptionSetKey = "ViewMode";
			appearance1.Image = 3;
			stateButtonTool1.SharedProps.AppearancesSmall.Appearance = appearance1;
			stateButtonTool1.SharedProps.Caption = "&Best Fit";
			stateButtonTool1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			stateButtonTool2.OptionSetKey = "ViewMode";
			appearance2.Image = 1;
			stateButtonTool2.SharedProps.AppearancesSmall.Appearance = appearance2;
			stateButtonTool2.SharedProps.Caption = "&Actual Size";
			stateButtonTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			appearance3.Image = 2;
			buttonTool3.SharedProps.AppearancesSmall.Appearance = appearance3;
			buttonTool3.SharedProps.Caption = "&Save";
			buttonTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool3.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			appearance4.Image = 4;
			buttonTool4.SharedProps.AppearancesSmall.Appearance = appearance4;
			buttonTool4.SharedProps.Caption = "&Print";
			buttonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			buttonTool4.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
			                                          	stateButtonTool1,
			                                          	stateButtonTool2,
			                                          	buttonTool3,
			                                          	buttonTool4});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "Rulers 16 n i8.ico");
			this.imageList1.Images.SetKeyName(1, "Image Document 16 n i8.ico");
			this.imageList1.Images.SetKeyName(2, "Save Blue 16 n i8.ico");
			this.imageList1.Images.SetKeyName(3, "Monitor 16 n i8.ico");
			this.imageList1.Images.SetKeyName(4, "Printer 16 n i8.ico");
			// 
			// _UserImageForm_Toolbars_Dock_Area_Left
			// 
			this._UserImageForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._UserImageForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._UserImageForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._UserImageForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._UserImageForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 26);
			this._UserImageForm_Toolbars_Dock_Area_Left.Name = "_UserImageForm_Toolbars_Dock_Area_Left";
			this._UserImageForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 283);
			this._UserImageForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _UserImageForm_Toolbars_Dock_Area_Right
			// 
			this._UserImageForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._UserImageForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._UserImageForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._UserImageForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._UserImageForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(400, 26);
			this._UserImageForm_Toolbars_Dock_Area_Right.Name = "_UserImageForm_Toolbars_Dock_Area_Right";
			this._UserImageForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 283);
			this._UserImageForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _UserImageForm_Toolbars_Dock_Area_Top
			// 
			this._UserImageForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._UserImageForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._UserImageForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._UserImageForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._UserImageForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._UserImageForm_Toolbars_Dock_Area_Top.Name = "_UserImageForm_Toolbars_Dock_Area_Top";
			this._UserImageForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(400, 26);
			this._UserImageForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _UserImageForm_Toolbars_Dock_Area_Bottom
			// 
			this._UserImageForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._UserImageForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this._UserImageForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._UserImageForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._UserImageForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 309);
			this._UserImageForm_Toolbars_Dock_Area_Bottom.Name = "_UserImageForm_Toolbars_Dock_Area_Bottom";
			this._UserImageForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(400, 0);
			this._UserImageForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "png";
			this.saveFileDialog1.RestoreDirectory = true;
			this.saveFileDialog1.Title = "Save Image To File";
			// 
			// ultraPrintDocument1
			// 
			this.ultraPrintDocument1.PagePrinting += new Infragistics.Win.Printing.PagePrintingEventHandler(this.ultraPrintDocument1_PagePrinting);
			this.ultraPrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ultraPrintDocument1_PrintPage);
			// 
			// ultraPrintPreviewDialog1
			// 
			this.ultraPrintPreviewDialog1.Document = this.ultraPrintDocument1;
			this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
			// 
			// UserImageForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 332);
			this.Controls.Add(this.pictureBoxUser);
			this.Controls.Add(this._UserImageForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._UserImageForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._UserImageForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._UserImageForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.ultraStatusBar1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "UserImageForm";
			this.ShowInTaskbar = false;
			this.Text = "User Image";
			this.Load += new System.EventHandler(this.UserImageForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserImageForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.PictureBox pictureBoxUser;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserImageForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserImageForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserImageForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _UserImageForm_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.Printing.UltraPrintDocument ultraPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;

	}
}

#pragma warning restore 1591
