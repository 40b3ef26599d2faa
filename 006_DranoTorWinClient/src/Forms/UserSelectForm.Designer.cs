namespace DranoTor.WinClient.Forms
{
    partial class UserSelectForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Dept", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeptID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Created");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreatedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeletedBy");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeletedDateTime");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Username");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserSelectForm));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("UserName");
            this.ultraComboDepts = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.deptsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraGroupBoxFilter = new Infragistics.Win.Misc.UltraGroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxLastName = new System.Windows.Forms.TextBox();
            this.textBoxFirstName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelDept = new System.Windows.Forms.Label();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraListViewUsers = new Infragistics.Win.UltraWinListView.UltraListView();
            this.label3 = new System.Windows.Forms.Label();
            this.ultraButtonAdd = new Infragistics.Win.Misc.UltraButton();
            this.imageListArrows = new System.Windows.Forms.ImageList(this.components);
            this.ultraButtonRemove = new Infragistics.Win.Misc.UltraButton();
            this.ultraListViewSelected = new Infragistics.Win.UltraWinListView.UltraListView();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonHelp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboDepts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFilter)).BeginInit();
            this.ultraGroupBoxFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraComboDepts
            // 
            this.ultraComboDepts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboDepts.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ultraComboDepts.DataSource = this.deptsBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraComboDepts.DisplayLayout.Appearance = appearance1;
            this.ultraComboDepts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 7;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn3.Header.VisiblePosition = 6;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 220;
            ultraGridColumn5.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 219;
            ultraGridColumn6.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.ultraComboDepts.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraComboDepts.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboDepts.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraComboDepts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraComboDepts.DisplayLayout.Override.CardAreaAppearance = appearance2;
            this.ultraComboDepts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboDepts.DisplayLayout.Override.CellPadding = 3;
            appearance3.TextHAlignAsString = "Left";
            this.ultraComboDepts.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraComboDepts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance4.BorderColor = System.Drawing.Color.LightGray;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraComboDepts.DisplayLayout.Override.RowAppearance = appearance4;
            this.ultraComboDepts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance5.BorderColor = System.Drawing.Color.Black;
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.ultraComboDepts.DisplayLayout.Override.SelectedRowAppearance = appearance5;
            this.ultraComboDepts.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.None;
            this.ultraComboDepts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboDepts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboDepts.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboDepts.DisplayMember = "Name";
            this.ultraComboDepts.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.ultraComboDepts.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ultraComboDepts.Location = new System.Drawing.Point(77, 19);
            this.ultraComboDepts.Name = "ultraComboDepts";
            this.ultraComboDepts.Size = new System.Drawing.Size(458, 22);
            this.ultraComboDepts.TabIndex = 1;
            this.ultraComboDepts.ValueMember = "DeptID";
            this.ultraComboDepts.RowSelected += new Infragistics.Win.UltraWinGrid.RowSelectedEventHandler(this.ultraComboDepts_RowSelected);
            // 
            // deptsBindingSource
            // 
            this.deptsBindingSource.DataSource = typeof(DranoTor.WinClient.WebService.Dept);
            // 
            // ultraGroupBoxFilter
            // 
            this.ultraGroupBoxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBoxFilter.Controls.Add(this.label2);
            this.ultraGroupBoxFilter.Controls.Add(this.textBoxLastName);
            this.ultraGroupBoxFilter.Controls.Add(this.textBoxFirstName);
            this.ultraGroupBoxFilter.Controls.Add(this.label1);
            this.ultraGroupBoxFilter.Controls.Add(this.labelDept);
            this.ultraGroupBoxFilter.Controls.Add(this.ultraComboDepts);
            this.ultraGroupBoxFilter.Location = new System.Drawing.Point(13, 13);
            this.ultraGroupBoxFilter.Name = "ultraGroupBoxFilter";
            this.ultraGroupBoxFilter.Size = new System.Drawing.Size(541, 101);
            this.ultraGroupBoxFilter.TabIndex = 2;
            this.ultraGroupBoxFilter.Text = "&Filter by:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "&Last name:";
            // 
            // textBoxLastName
            // 
            this.textBoxLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxLastName.Location = new System.Drawing.Point(77, 71);
            this.textBoxLastName.Name = "textBoxLastName";
            this.textBoxLastName.Size = new System.Drawing.Size(458, 20);
            this.textBoxLastName.TabIndex = 5;
            this.textBoxLastName.TextChanged += new System.EventHandler(this.textBoxLastName_TextChanged);
            // 
            // textBoxFirstName
            // 
            this.textBoxFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFirstName.Location = new System.Drawing.Point(77, 45);
            this.textBoxFirstName.Name = "textBoxFirstName";
            this.textBoxFirstName.Size = new System.Drawing.Size(458, 20);
            this.textBoxFirstName.TabIndex = 3;
            this.textBoxFirstName.TextChanged += new System.EventHandler(this.textBoxFirstName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "&First name:";
            // 
            // labelDept
            // 
            this.labelDept.AutoSize = true;
            this.labelDept.Location = new System.Drawing.Point(9, 23);
            this.labelDept.Name = "labelDept";
            this.labelDept.Size = new System.Drawing.Size(65, 13);
            this.labelDept.TabIndex = 0;
            this.labelDept.Text = "&Department:";
            // 
            // ultraButtonOk
            // 
            this.ultraButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonOk.Location = new System.Drawing.Point(479, 342);
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.ultraButtonOk.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonOk.TabIndex = 6;
            this.ultraButtonOk.Text = "&OK";
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(398, 342);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonCancel.TabIndex = 7;
            this.ultraButtonCancel.Text = "&Cancel";
            // 
            // ultraListViewUsers
            // 
            this.ultraListViewUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraListViewUsers.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListViewUsers.ItemSettings.HideSelection = false;
            this.ultraListViewUsers.Location = new System.Drawing.Point(12, 144);
            this.ultraListViewUsers.MainColumn.Key = "Fullname";
            this.ultraListViewUsers.MainColumn.Text = "Full Name (last, first)";
            this.ultraListViewUsers.MainColumn.Width = 150;
            this.ultraListViewUsers.Name = "ultraListViewUsers";
            this.ultraListViewUsers.ShowGroups = false;
            this.ultraListViewUsers.Size = new System.Drawing.Size(228, 192);
            ultraListViewSubItemColumn1.Key = "Username";
            ultraListViewSubItemColumn1.Text = "Username";
            ultraListViewSubItemColumn1.Width = 75;
            this.ultraListViewUsers.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.ultraListViewUsers.TabIndex = 1;
            this.ultraListViewUsers.Text = "ultraListViewUsers";
            this.ultraListViewUsers.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListViewUsers.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListViewUsers.ViewSettingsDetails.FullRowSelect = true;
            this.ultraListViewUsers.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.ultraListViewUsers_ItemDoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "&Master user list:";
            // 
            // ultraButtonAdd
            // 
            appearance6.Image = "Blue Arrow Right 16 n i8.ico";
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.ultraButtonAdd.Appearance = appearance6;
            this.ultraButtonAdd.ImageList = this.imageListArrows;
            this.ultraButtonAdd.Location = new System.Drawing.Point(246, 197);
            this.ultraButtonAdd.Name = "ultraButtonAdd";
            this.ultraButtonAdd.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonAdd.TabIndex = 4;
            this.ultraButtonAdd.Text = "&Add";
            this.ultraButtonAdd.Click += new System.EventHandler(this.ultraButtonAdd_Click);
            // 
            // imageListArrows
            // 
            this.imageListArrows.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListArrows.ImageStream")));
            this.imageListArrows.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListArrows.Images.SetKeyName(0, "Blue Arrow Right 16 n i8.ico");
            this.imageListArrows.Images.SetKeyName(1, "Blue Arrow Left 16 n i8.ico");
            // 
            // ultraButtonRemove
            // 
            appearance7.Image = "Blue Arrow Left 16 n i8.ico";
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.ultraButtonRemove.Appearance = appearance7;
            this.ultraButtonRemove.ImageList = this.imageListArrows;
            this.ultraButtonRemove.Location = new System.Drawing.Point(246, 226);
            this.ultraButtonRemove.Name = "ultraButtonRemove";
            this.ultraButtonRemove.Size = new System.Drawing.Size(75, 23);
            this.ultraButtonRemove.TabIndex = 5;
            this.ultraButtonRemove.Text = "&Remove";
            this.ultraButtonRemove.Click += new System.EventHandler(this.ultraButtonRemove_Click);
            // 
            // ultraListViewSelected
            // 
            this.ultraListViewSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraListViewSelected.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListViewSelected.ItemSettings.HideSelection = false;
            this.ultraListViewSelected.Location = new System.Drawing.Point(327, 144);
            this.ultraListViewSelected.MainColumn.Key = "Fullname";
            this.ultraListViewSelected.MainColumn.Text = "Full Name (last, first)";
            this.ultraListViewSelected.MainColumn.Width = 150;
            this.ultraListViewSelected.Name = "ultraListViewSelected";
            this.ultraListViewSelected.ShowGroups = false;
            this.ultraListViewSelected.Size = new System.Drawing.Size(229, 192);
            ultraListViewSubItemColumn2.Key = "UserName";
            ultraListViewSubItemColumn2.Text = "Username";
            ultraListViewSubItemColumn2.Width = 75;
            this.ultraListViewSelected.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn2});
            this.ultraListViewSelected.TabIndex = 3;
            this.ultraListViewSelected.Text = "ultraListView1";
            this.ultraListViewSelected.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListViewSelected.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ultraListViewSelected.ViewSettingsDetails.FullRowSelect = true;
            this.ultraListViewSelected.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.ultraListViewSelected_ItemDoubleClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(324, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "&Selected users:";
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHelp.Location = new System.Drawing.Point(12, 342);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
            this.buttonHelp.TabIndex = 8;
            this.buttonHelp.Text = "&Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // UserSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 377);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ultraListViewSelected);
            this.Controls.Add(this.ultraButtonRemove);
            this.Controls.Add(this.ultraButtonAdd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonOk);
            this.Controls.Add(this.ultraGroupBoxFilter);
            this.Controls.Add(this.ultraListViewUsers);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "UserSelectForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Selection";
            this.Load += new System.EventHandler(this.UserSelectForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserSelectForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboDepts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deptsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFilter)).EndInit();
            this.ultraGroupBoxFilter.ResumeLayout(false);
            this.ultraGroupBoxFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewSelected)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboDepts;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFilter;
        private System.Windows.Forms.Label labelDept;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private System.Windows.Forms.BindingSource deptsBindingSource;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewUsers;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraButton ultraButtonAdd;
        private Infragistics.Win.Misc.UltraButton ultraButtonRemove;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewSelected;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ImageList imageListArrows;
        private System.Windows.Forms.Button buttonHelp;
    }
}
