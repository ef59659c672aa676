namespace Administration
{
    partial class MDIForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Infragistics.Win.UltraWinStatusBar.UltraStatusBar uStatusBar;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIForm));
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem11 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem12 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem13 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem14 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem15 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem16 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem17 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem18 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem19 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem20 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem21 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem22 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem23 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem24 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem25 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem26 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem27 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem28 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem29 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem30 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem31 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            this.upTopPanel = new Infragistics.Win.Misc.UltraPanel();
            this.PictureBoxLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.PictureBoxCompany = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ExplorerBarLeft = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.uStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.upTopPanel.ClientArea.SuspendLayout();
            this.upTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerBarLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uStatusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // upTopPanel
            // 
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            appearance1.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.upTopPanel.Appearance = appearance1;
            // 
            // upTopPanel.ClientArea
            // 
            this.upTopPanel.ClientArea.Controls.Add(this.PictureBoxLogo);
            this.upTopPanel.ClientArea.Controls.Add(this.PictureBoxCompany);
            this.upTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.upTopPanel.Location = new System.Drawing.Point(0, 0);
            this.upTopPanel.Name = "upTopPanel";
            scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.WindowsVista;
            this.upTopPanel.ScrollBarLook = scrollBarLook1;
            this.upTopPanel.Size = new System.Drawing.Size(625, 99);
            this.upTopPanel.StyleLibraryName = "Office2010Blue";
            this.upTopPanel.StyleSetName = "Office2010Blue";
            this.upTopPanel.TabIndex = 1;
            // 
            // PictureBoxLogo
            // 
            this.PictureBoxLogo.AutoSize = true;
            this.PictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.PictureBoxLogo.Image = ((object)(resources.GetObject("PictureBoxLogo.Image")));
            this.PictureBoxLogo.Location = new System.Drawing.Point(8, 7);
            this.PictureBoxLogo.Name = "PictureBoxLogo";
            this.PictureBoxLogo.Size = new System.Drawing.Size(60, 85);
            this.PictureBoxLogo.TabIndex = 3;
            // 
            // PictureBoxCompany
            // 
            this.PictureBoxCompany.AutoSize = true;
            this.PictureBoxCompany.BackColor = System.Drawing.Color.Transparent;
            this.PictureBoxCompany.BorderShadowColor = System.Drawing.Color.Empty;
            this.PictureBoxCompany.Image = ((object)(resources.GetObject("PictureBoxCompany.Image")));
            this.PictureBoxCompany.Location = new System.Drawing.Point(74, 7);
            this.PictureBoxCompany.Name = "PictureBoxCompany";
            this.PictureBoxCompany.Size = new System.Drawing.Size(300, 85);
            this.PictureBoxCompany.TabIndex = 2;
            // 
            // ExplorerBarLeft
            // 
            this.ExplorerBarLeft.Dock = System.Windows.Forms.DockStyle.Left;
            ultraExplorerBarItem1.Checked = true;
            appearance2.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem1.Settings.AppearancesLarge.Appearance = appearance2;
            appearance3.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance3;
            ultraExplorerBarItem1.Text = "Financial Year";
            appearance4.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem2.Settings.AppearancesLarge.Appearance = appearance4;
            appearance5.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance5;
            ultraExplorerBarItem2.Text = "State Management";
            appearance6.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance6;
            ultraExplorerBarItem3.Text = "District Management";
            appearance7.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem4.Settings.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem4.Settings.AppearancesSmall.Appearance = appearance8;
            ultraExplorerBarItem4.Text = "Location Management";
            appearance9.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem5.Settings.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem5.Settings.AppearancesSmall.Appearance = appearance10;
            ultraExplorerBarItem5.Text = "Inventory Management";
            appearance11.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem6.Settings.AppearancesSmall.Appearance = appearance11;
            ultraExplorerBarItem6.Text = "User Role Management";
            ultraExplorerBarItem6.Visible = false;
            appearance12.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem7.Settings.AppearancesSmall.Appearance = appearance12;
            ultraExplorerBarItem7.Text = "Employee Management";
            appearance13.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem8.Settings.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem8.Settings.AppearancesSmall.Appearance = appearance14;
            ultraExplorerBarItem8.Text = "User Management";
            ultraExplorerBarItem8.Visible = false;
            appearance15.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem9.Settings.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem9.Settings.AppearancesSmall.Appearance = appearance16;
            ultraExplorerBarItem9.Text = "Group Incharge";
            ultraExplorerBarItem9.Visible = false;
            appearance17.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem10.Settings.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem10.Settings.AppearancesSmall.Appearance = appearance18;
            ultraExplorerBarItem10.Text = "Senior Sales Executive";
            ultraExplorerBarItem10.Visible = false;
            appearance19.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem11.Settings.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem11.Settings.AppearancesSmall.Appearance = appearance20;
            ultraExplorerBarItem11.Text = "Junior Sales Executive";
            ultraExplorerBarItem11.Visible = false;
            appearance21.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem12.Settings.AppearancesLarge.Appearance = appearance21;
            appearance22.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem12.Settings.AppearancesSmall.Appearance = appearance22;
            ultraExplorerBarItem12.Text = "Customer Management";
            appearance23.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem13.Settings.AppearancesSmall.Appearance = appearance23;
            ultraExplorerBarItem13.Text = "Retailer Management";
            appearance24.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem14.Settings.AppearancesLarge.Appearance = appearance24;
            appearance25.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem14.Settings.AppearancesSmall.Appearance = appearance25;
            ultraExplorerBarItem14.Text = "Product Category";
            appearance26.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem15.Settings.AppearancesLarge.Appearance = appearance26;
            appearance27.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem15.Settings.AppearancesSmall.Appearance = appearance27;
            ultraExplorerBarItem15.Text = "Unit Management";
            appearance28.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem16.Settings.AppearancesLarge.Appearance = appearance28;
            appearance29.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem16.Settings.AppearancesSmall.Appearance = appearance29;
            ultraExplorerBarItem16.Text = "Packing Size Management";
            appearance30.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem17.Settings.AppearancesLarge.Appearance = appearance30;
            appearance31.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem17.Settings.AppearancesSmall.Appearance = appearance31;
            ultraExplorerBarItem17.Text = "Product Management";
            appearance32.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem18.Settings.AppearancesLarge.Appearance = appearance32;
            appearance33.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem18.Settings.AppearancesSmall.Appearance = appearance33;
            ultraExplorerBarItem18.Text = "Vendor Management";
            appearance34.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem19.Settings.AppearancesSmall.Appearance = appearance34;
            ultraExplorerBarItem19.Text = "Material Category";
            appearance35.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem20.Settings.AppearancesSmall.Appearance = appearance35;
            ultraExplorerBarItem20.Text = "Material Management";
            appearance36.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem21.Settings.AppearancesSmall.Appearance = appearance36;
            ultraExplorerBarItem21.Text = "Test Management";
            ultraExplorerBarItem21.Visible = false;
            appearance37.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem22.Settings.AppearancesSmall.Appearance = appearance37;
            ultraExplorerBarItem22.Text = "Configure Input Test";
            ultraExplorerBarItem22.Visible = false;
            appearance38.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem23.Settings.AppearancesSmall.Appearance = appearance38;
            ultraExplorerBarItem23.Text = "Configure Output Test";
            ultraExplorerBarItem23.Visible = false;
            appearance39.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem24.Settings.AppearancesSmall.Appearance = appearance39;
            ultraExplorerBarItem24.Text = "Configure Packing Test";
            ultraExplorerBarItem24.Visible = false;
            ultraExplorerBarItem25.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Separator;
            ultraExplorerBarItem25.Text = "-";
            appearance40.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem26.Settings.AppearancesSmall.Appearance = appearance40;
            ultraExplorerBarItem26.Text = "Day Start-End Management";
            appearance41.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem27.Settings.AppearancesSmall.Appearance = appearance41;
            ultraExplorerBarItem27.Text = "Campaign Management";
            appearance42.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem28.Settings.AppearancesSmall.Appearance = appearance42;
            ultraExplorerBarItem28.Text = "Meeting Management";
            ultraExplorerBarItem29.Settings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Separator;
            ultraExplorerBarItem29.Text = "-";
            appearance43.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem30.Settings.AppearancesSmall.Appearance = appearance43;
            ultraExplorerBarItem30.Text = "Send SMS";
            appearance44.Image = global::Administration.Properties.Resources.commonmenu;
            ultraExplorerBarItem31.Settings.AppearancesSmall.Appearance = appearance44;
            ultraExplorerBarItem31.Text = "Message Board";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4,
            ultraExplorerBarItem5,
            ultraExplorerBarItem6,
            ultraExplorerBarItem7,
            ultraExplorerBarItem8,
            ultraExplorerBarItem9,
            ultraExplorerBarItem10,
            ultraExplorerBarItem11,
            ultraExplorerBarItem12,
            ultraExplorerBarItem13,
            ultraExplorerBarItem14,
            ultraExplorerBarItem15,
            ultraExplorerBarItem16,
            ultraExplorerBarItem17,
            ultraExplorerBarItem18,
            ultraExplorerBarItem19,
            ultraExplorerBarItem20,
            ultraExplorerBarItem21,
            ultraExplorerBarItem22,
            ultraExplorerBarItem23,
            ultraExplorerBarItem24,
            ultraExplorerBarItem25,
            ultraExplorerBarItem26,
            ultraExplorerBarItem27,
            ultraExplorerBarItem28,
            ultraExplorerBarItem29,
            ultraExplorerBarItem30,
            ultraExplorerBarItem31});
            ultraExplorerBarGroup1.Text = "General Settings";
            ultraExplorerBarGroup1.ToolTipText = "General Settings";
            this.ExplorerBarLeft.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
            this.ExplorerBarLeft.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.ExplorerBarLeft.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Button;
            this.ExplorerBarLeft.Location = new System.Drawing.Point(0, 99);
            this.ExplorerBarLeft.Name = "ExplorerBarLeft";
            this.ExplorerBarLeft.Size = new System.Drawing.Size(248, 347);
            this.ExplorerBarLeft.TabIndex = 3;
            this.ExplorerBarLeft.ItemCheckStateChanged += new Infragistics.Win.UltraWinExplorerBar.ItemCheckStateChangedEventHandler(this.ExplorerBarLeft_ItemCheckStateChanged);
            this.ExplorerBarLeft.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ExplorerBarLeft_ItemClick);
            // 
            // uStatusBar
            // 
            this.uStatusBar.Location = new System.Drawing.Point(0, 446);
            this.uStatusBar.Name = "uStatusBar";
            this.uStatusBar.Size = new System.Drawing.Size(625, 23);
            this.uStatusBar.TabIndex = 5;
            // 
            // MDIForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 469);
            this.Controls.Add(this.ExplorerBarLeft);
            this.Controls.Add(this.uStatusBar);
            this.Controls.Add(this.upTopPanel);

            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.Name = "MDIForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.upTopPanel.ClientArea.ResumeLayout(false);
            this.upTopPanel.ClientArea.PerformLayout();
            this.upTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerBarLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uStatusBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraPictureBox PictureBoxLogo;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox PictureBoxCompany;
        public Infragistics.Win.Misc.UltraPanel upTopPanel;
        public Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ExplorerBarLeft;
    }
}
