using Lorleno.Client.MyPredictor.Component.UIControls;

namespace Lorleno.Client.PCAuth.View
{
    partial class Auth0LoginControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelFooterSeperator = new System.Windows.Forms.Label();
            this.labelFooterSeperator2 = new System.Windows.Forms.Label();
            this.labelFooterVersion = new System.Windows.Forms.Label();
            this.linkLabelTermC = new System.Windows.Forms.LinkLabel();
            this.linkLabelPrivacyPolicy = new System.Windows.Forms.LinkLabel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.hyperlinkLabelControlresetpwd = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.textEditPwd = new DevExpress.XtraEditors.TextEdit();
            this.textEditUname = new DevExpress.XtraEditors.TextEdit();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.superFlatButtonLogin = new SuperFlatButton();
            this.superFlatButtonGoogle = new SuperFlatButton();
            this.labelControlMsg = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUname = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPwd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemrestpwd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemMsg = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLogo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemprivacy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTermsC = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSeperatorRight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSeperatorLeft = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgoogle = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItems2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemVersion = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemrestpwd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemprivacy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTermsC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeperatorRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeperatorLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgoogle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItems2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVersion)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.separatorControl2);
            this.layoutControl1.Controls.Add(this.separatorControl1);
            this.layoutControl1.Controls.Add(this.labelFooterSeperator);
            this.layoutControl1.Controls.Add(this.labelFooterSeperator2);
            this.layoutControl1.Controls.Add(this.labelFooterVersion);
            this.layoutControl1.Controls.Add(this.linkLabelTermC);
            this.layoutControl1.Controls.Add(this.linkLabelPrivacyPolicy);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.hyperlinkLabelControlresetpwd);
            this.layoutControl1.Controls.Add(this.textEditPwd);
            this.layoutControl1.Controls.Add(this.textEditUname);
            this.layoutControl1.Controls.Add(this.pictureBoxLogo);
            this.layoutControl1.Controls.Add(this.superFlatButtonLogin);
            this.layoutControl1.Controls.Add(this.superFlatButtonGoogle);
            this.layoutControl1.Controls.Add(this.labelControlMsg);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.layoutControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1438, 361, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(820, 600);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // separatorControl2
            // 
            this.separatorControl2.LineColor = System.Drawing.Color.SteelBlue;
            this.separatorControl2.Location = new System.Drawing.Point(176, 394);
            this.separatorControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.separatorControl2.MaximumSize = new System.Drawing.Size(239, 0);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Padding = new System.Windows.Forms.Padding(2);
            this.separatorControl2.Size = new System.Drawing.Size(239, 53);
            this.separatorControl2.TabIndex = 30;
            // 
            // separatorControl1
            // 
            this.separatorControl1.LineColor = System.Drawing.Color.SteelBlue;
            this.separatorControl1.Location = new System.Drawing.Point(35, 394);
            this.separatorControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(2, 2, 8, 2);
            this.separatorControl1.Size = new System.Drawing.Size(35, 53);
            this.separatorControl1.TabIndex = 29;
            // 
            // labelFooterSeperator
            // 
            this.labelFooterSeperator.ForeColor = System.Drawing.Color.White;
            this.labelFooterSeperator.Location = new System.Drawing.Point(447, 560);
            this.labelFooterSeperator.Margin = new System.Windows.Forms.Padding(0);
            this.labelFooterSeperator.Name = "labelFooterSeperator";
            this.labelFooterSeperator.Size = new System.Drawing.Size(29, 32);
            this.labelFooterSeperator.TabIndex = 28;
            this.labelFooterSeperator.Text = "  |  ";
            this.labelFooterSeperator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFooterSeperator2
            // 
            this.labelFooterSeperator2.ForeColor = System.Drawing.Color.White;
            this.labelFooterSeperator2.Location = new System.Drawing.Point(578, 560);
            this.labelFooterSeperator2.Margin = new System.Windows.Forms.Padding(0);
            this.labelFooterSeperator2.Name = "labelFooterSeperator2";
            this.labelFooterSeperator2.Size = new System.Drawing.Size(28, 32);
            this.labelFooterSeperator2.TabIndex = 28;
            this.labelFooterSeperator2.Text = "  |  ";
            this.labelFooterSeperator2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFooterVersion
            // 
            this.labelFooterVersion.ForeColor = System.Drawing.Color.White;
            this.labelFooterVersion.Location = new System.Drawing.Point(611, 570);
            this.labelFooterVersion.Name = "labelFooterVersion";
            this.labelFooterVersion.Size = new System.Drawing.Size(51, 25);
            this.labelFooterVersion.TabIndex = 28;
            this.labelFooterVersion.Text = "v6.x.0";
            // 
            // linkLabelTermC
            // 
            this.linkLabelTermC.ActiveLinkColor = System.Drawing.Color.White;
            this.linkLabelTermC.Font = new System.Drawing.Font("Verdana", 7F);
            this.linkLabelTermC.LinkColor = System.Drawing.Color.White;
            this.linkLabelTermC.Location = new System.Drawing.Point(480, 570);
            this.linkLabelTermC.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelTermC.Name = "linkLabelTermC";
            this.linkLabelTermC.Size = new System.Drawing.Size(94, 25);
            this.linkLabelTermC.TabIndex = 27;
            this.linkLabelTermC.TabStop = true;
            this.linkLabelTermC.Text = "Terms of Use";
            // 
            // linkLabelPrivacyPolicy
            // 
            this.linkLabelPrivacyPolicy.ActiveLinkColor = System.Drawing.Color.White;
            this.linkLabelPrivacyPolicy.Font = new System.Drawing.Font("Verdana", 7F);
            this.linkLabelPrivacyPolicy.LinkColor = System.Drawing.Color.White;
            this.linkLabelPrivacyPolicy.Location = new System.Drawing.Point(352, 570);
            this.linkLabelPrivacyPolicy.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabelPrivacyPolicy.Name = "linkLabelPrivacyPolicy";
            this.linkLabelPrivacyPolicy.Size = new System.Drawing.Size(91, 25);
            this.linkLabelPrivacyPolicy.TabIndex = 26;
            this.linkLabelPrivacyPolicy.TabStop = true;
            this.linkLabelPrivacyPolicy.Text = "Privacy Policy";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(40, 120);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(194, 18);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 22;
            this.labelControl1.Text = "Welcome! Please Login!";
            // 
            // hyperlinkLabelControlresetpwd
            // 
            this.hyperlinkLabelControlresetpwd.Appearance.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Underline);
            this.hyperlinkLabelControlresetpwd.Appearance.ForeColor = System.Drawing.Color.White;
            this.hyperlinkLabelControlresetpwd.Appearance.LinkColor = System.Drawing.Color.White;
            this.hyperlinkLabelControlresetpwd.Appearance.Options.UseFont = true;
            this.hyperlinkLabelControlresetpwd.Appearance.Options.UseForeColor = true;
            this.hyperlinkLabelControlresetpwd.Appearance.Options.UseLinkColor = true;
            this.hyperlinkLabelControlresetpwd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinkLabelControlresetpwd.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.hyperlinkLabelControlresetpwd.Location = new System.Drawing.Point(253, 297);
            this.hyperlinkLabelControlresetpwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hyperlinkLabelControlresetpwd.MaximumSize = new System.Drawing.Size(180, 30);
            this.hyperlinkLabelControlresetpwd.MinimumSize = new System.Drawing.Size(180, 0);
            this.hyperlinkLabelControlresetpwd.Name = "hyperlinkLabelControlresetpwd";
            this.hyperlinkLabelControlresetpwd.Size = new System.Drawing.Size(180, 18);
            this.hyperlinkLabelControlresetpwd.StyleController = this.layoutControl1;
            this.hyperlinkLabelControlresetpwd.TabIndex = 21;
            this.hyperlinkLabelControlresetpwd.Text = "Forgot your password? ";
            // 
            // textEditPwd
            // 
            this.textEditPwd.Location = new System.Drawing.Point(42, 260);
            this.textEditPwd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditPwd.MaximumSize = new System.Drawing.Size(370, 25);
            this.textEditPwd.MinimumSize = new System.Drawing.Size(0, 25);
            this.textEditPwd.Name = "textEditPwd";
            this.textEditPwd.Properties.AllowFocused = false;
            this.textEditPwd.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditPwd.Properties.Appearance.Options.UseFont = true;
            this.textEditPwd.Properties.PasswordChar = '*';
            this.textEditPwd.Properties.UseSystemPasswordChar = true;
            this.textEditPwd.Size = new System.Drawing.Size(370, 25);
            this.textEditPwd.StyleController = this.layoutControl1;
            this.textEditPwd.TabIndex = 18;
            // 
            // textEditUname
            // 
            this.textEditUname.Location = new System.Drawing.Point(42, 190);
            this.textEditUname.Margin = new System.Windows.Forms.Padding(0);
            this.textEditUname.MaximumSize = new System.Drawing.Size(370, 25);
            this.textEditUname.MinimumSize = new System.Drawing.Size(370, 25);
            this.textEditUname.Name = "textEditUname";
            this.textEditUname.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.textEditUname.Properties.Appearance.Options.UseFont = true;
            this.textEditUname.Size = new System.Drawing.Size(370, 25);
            this.textEditUname.StyleController = this.layoutControl1;
            this.textEditUname.TabIndex = 17;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxLogo.Image = global::Lorleno.Client.PCAuth.Properties.Resources.CysalixPredictor_white140;
            this.pictureBoxLogo.Location = new System.Drawing.Point(41, 40);
            this.pictureBoxLogo.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLogo.MaximumSize = new System.Drawing.Size(117, 55);
            this.pictureBoxLogo.MinimumSize = new System.Drawing.Size(140, 55);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(140, 55);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 1;
            this.pictureBoxLogo.TabStop = false;
            // 
            // superFlatButtonLogin
            // 
            this.superFlatButtonLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.superFlatButtonLogin.BackColor = System.Drawing.Color.Transparent;
            this.superFlatButtonLogin.CausesValidation = false;
            this.superFlatButtonLogin.FlatAppearance.BorderSize = 0;
            this.superFlatButtonLogin.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.superFlatButtonLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.superFlatButtonLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.superFlatButtonLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.superFlatButtonLogin.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superFlatButtonLogin.Image = global::Lorleno.Client.PCAuth.Properties.Resources.LoginButton;
            this.superFlatButtonLogin.Location = new System.Drawing.Point(35, 327);
            this.superFlatButtonLogin.Margin = new System.Windows.Forms.Padding(0);
            this.superFlatButtonLogin.MaximumSize = new System.Drawing.Size(108, 57);
            this.superFlatButtonLogin.MinimumSize = new System.Drawing.Size(0, 57);
            this.superFlatButtonLogin.Name = "superFlatButtonLogin";
            this.superFlatButtonLogin.Size = new System.Drawing.Size(108, 57);
            this.superFlatButtonLogin.TabIndex = 15;
            this.superFlatButtonLogin.UseVisualStyleBackColor = false;
            this.superFlatButtonLogin.Click += new System.EventHandler(this.superFlatButtonLogin_Click);
            // 
            // superFlatButtonGoogle
            // 
            this.superFlatButtonGoogle.BackColor = System.Drawing.Color.Transparent;
            this.superFlatButtonGoogle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.superFlatButtonGoogle.CausesValidation = false;
            this.superFlatButtonGoogle.FlatAppearance.BorderSize = 0;
            this.superFlatButtonGoogle.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.superFlatButtonGoogle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.superFlatButtonGoogle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.superFlatButtonGoogle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.superFlatButtonGoogle.Image = global::Lorleno.Client.PCAuth.Properties.Resources.LoginButtonGoogle;
            this.superFlatButtonGoogle.Location = new System.Drawing.Point(41, 455);
            this.superFlatButtonGoogle.Margin = new System.Windows.Forms.Padding(0);
            this.superFlatButtonGoogle.MaximumSize = new System.Drawing.Size(64, 38);
            this.superFlatButtonGoogle.MinimumSize = new System.Drawing.Size(64, 38);
            this.superFlatButtonGoogle.Name = "superFlatButtonGoogle";
            this.superFlatButtonGoogle.Size = new System.Drawing.Size(64, 38);
            this.superFlatButtonGoogle.TabIndex = 14;
            this.superFlatButtonGoogle.UseVisualStyleBackColor = false;
            this.superFlatButtonGoogle.Click += new System.EventHandler(this.superFlatButtonGoogle_Click);
            // 
            // labelControlMsg
            // 
            this.labelControlMsg.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlMsg.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControlMsg.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlMsg.Appearance.Options.UseBackColor = true;
            this.labelControlMsg.Appearance.Options.UseFont = true;
            this.labelControlMsg.Appearance.Options.UseForeColor = true;
            this.labelControlMsg.Appearance.Options.UseTextOptions = true;
            this.labelControlMsg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlMsg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControlMsg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlMsg.Location = new System.Drawing.Point(40, 499);
            this.labelControlMsg.Margin = new System.Windows.Forms.Padding(0);
            this.labelControlMsg.MaximumSize = new System.Drawing.Size(0, 55);
            this.labelControlMsg.MinimumSize = new System.Drawing.Size(0, 55);
            this.labelControlMsg.Name = "labelControlMsg";
            this.labelControlMsg.Size = new System.Drawing.Size(470, 55);
            this.labelControlMsg.StyleController = this.layoutControl1;
            this.labelControlMsg.TabIndex = 10;
            this.labelControlMsg.Text = "Welcome ";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlGroup1.AppearanceGroup.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup1.BackgroundImageOptions.Image = global::Lorleno.Client.PCAuth.Properties.Resources.LoginNavyBackground;
            this.layoutControlGroup1.BackgroundImageOptions.Visible = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemUname,
            this.layoutControlItemPwd,
            this.layoutControlItemrestpwd,
            this.layoutControlItemLogin,
            this.layoutControlItemMsg,
            this.layoutControlItemLogo,
            this.layoutControlItemSeperatorRight,
            this.layoutControlItemSeperatorLeft,
            this.layoutControlItemgoogle,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.layoutControlItem2,
            this.layoutControlItemprivacy,
            this.layoutControlItemTermsC,
            this.layoutControlItems2,
            this.emptySpaceItem4,
            this.layoutControlItemVersion});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(820, 600);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(510, 61);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(40, 0, 18, 25);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemUname
            // 
            this.layoutControlItemUname.AppearanceItemCaption.Font = new System.Drawing.Font("Verdana", 8F);
            this.layoutControlItemUname.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemUname.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemUname.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemUname.Control = this.textEditUname;
            this.layoutControlItemUname.Location = new System.Drawing.Point(0, 163);
            this.layoutControlItemUname.MaxSize = new System.Drawing.Size(510, 70);
            this.layoutControlItemUname.MinSize = new System.Drawing.Size(510, 70);
            this.layoutControlItemUname.Name = "layoutControlItemUname";
            this.layoutControlItemUname.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemUname.Size = new System.Drawing.Size(510, 70);
            this.layoutControlItemUname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemUname.Spacing = new DevExpress.XtraLayout.Utils.Padding(40, 5, 5, 5);
            this.layoutControlItemUname.Text = "Email Address";
            this.layoutControlItemUname.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemUname.TextSize = new System.Drawing.Size(102, 16);
            // 
            // layoutControlItemPwd
            // 
            this.layoutControlItemPwd.AppearanceItemCaption.Font = new System.Drawing.Font("Verdana", 8F);
            this.layoutControlItemPwd.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemPwd.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemPwd.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemPwd.Control = this.textEditPwd;
            this.layoutControlItemPwd.Location = new System.Drawing.Point(0, 233);
            this.layoutControlItemPwd.Name = "layoutControlItemPwd";
            this.layoutControlItemPwd.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItemPwd.Size = new System.Drawing.Size(510, 60);
            this.layoutControlItemPwd.Spacing = new DevExpress.XtraLayout.Utils.Padding(40, 5, 5, 5);
            this.layoutControlItemPwd.Text = "Password";
            this.layoutControlItemPwd.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemPwd.TextSize = new System.Drawing.Size(102, 16);
            // 
            // layoutControlItemrestpwd
            // 
            this.layoutControlItemrestpwd.Control = this.hyperlinkLabelControlresetpwd;
            this.layoutControlItemrestpwd.Location = new System.Drawing.Point(0, 293);
            this.layoutControlItemrestpwd.MaxSize = new System.Drawing.Size(199, 34);
            this.layoutControlItemrestpwd.MinSize = new System.Drawing.Size(199, 34);
            this.layoutControlItemrestpwd.Name = "layoutControlItemrestpwd";
            this.layoutControlItemrestpwd.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 10);
            this.layoutControlItemrestpwd.Size = new System.Drawing.Size(510, 34);
            this.layoutControlItemrestpwd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemrestpwd.Spacing = new DevExpress.XtraLayout.Utils.Padding(250, 5, 2, 2);
            this.layoutControlItemrestpwd.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemrestpwd.TextVisible = false;
            // 
            // layoutControlItemLogin
            // 
            this.layoutControlItemLogin.Control = this.superFlatButtonLogin;
            this.layoutControlItemLogin.Location = new System.Drawing.Point(0, 327);
            this.layoutControlItemLogin.Name = "layoutControlItemLogin";
            this.layoutControlItemLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemLogin.Size = new System.Drawing.Size(510, 57);
            this.layoutControlItemLogin.Spacing = new DevExpress.XtraLayout.Utils.Padding(35, 0, 0, 0);
            this.layoutControlItemLogin.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLogin.TextVisible = false;
            // 
            // layoutControlItemMsg
            // 
            this.layoutControlItemMsg.Control = this.labelControlMsg;
            this.layoutControlItemMsg.Location = new System.Drawing.Point(0, 493);
            this.layoutControlItemMsg.Name = "layoutControlItemMsg";
            this.layoutControlItemMsg.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemMsg.Size = new System.Drawing.Size(510, 67);
            this.layoutControlItemMsg.Spacing = new DevExpress.XtraLayout.Utils.Padding(40, 0, 6, 6);
            this.layoutControlItemMsg.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemMsg.TextVisible = false;
            // 
            // layoutControlItemLogo
            // 
            this.layoutControlItemLogo.Control = this.pictureBoxLogo;
            this.layoutControlItemLogo.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemLogo.MaxSize = new System.Drawing.Size(300, 62);
            this.layoutControlItemLogo.MinSize = new System.Drawing.Size(300, 62);
            this.layoutControlItemLogo.Name = "layoutControlItemLogo";
            this.layoutControlItemLogo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemLogo.Size = new System.Drawing.Size(510, 62);
            this.layoutControlItemLogo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemLogo.Spacing = new DevExpress.XtraLayout.Utils.Padding(41, 0, 0, 0);
            this.layoutControlItemLogo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLogo.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 560);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(348, 40);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemprivacy
            // 
            this.layoutControlItemprivacy.Control = this.linkLabelPrivacyPolicy;
            this.layoutControlItemprivacy.Location = new System.Drawing.Point(348, 560);
            this.layoutControlItemprivacy.Name = "layoutControlItemprivacy";
            this.layoutControlItemprivacy.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 10, 4);
            this.layoutControlItemprivacy.Size = new System.Drawing.Size(99, 40);
            this.layoutControlItemprivacy.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemprivacy.TextVisible = false;
            // 
            // layoutControlItemTermsC
            // 
            this.layoutControlItemTermsC.Control = this.linkLabelTermC;
            this.layoutControlItemTermsC.Location = new System.Drawing.Point(476, 560);
            this.layoutControlItemTermsC.Name = "layoutControlItemTermsC";
            this.layoutControlItemTermsC.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 10, 4);
            this.layoutControlItemTermsC.Size = new System.Drawing.Size(102, 40);
            this.layoutControlItemTermsC.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTermsC.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(667, 560);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(153, 40);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelFooterSeperator;
            this.layoutControlItem2.Location = new System.Drawing.Point(447, 560);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(29, 32);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(29, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(29, 40);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItemSeperatorRight
            // 
            this.layoutControlItemSeperatorRight.AppearanceItemCaption.Font = new System.Drawing.Font("Verdana", 8F);
            this.layoutControlItemSeperatorRight.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.layoutControlItemSeperatorRight.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItemSeperatorRight.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItemSeperatorRight.Control = this.separatorControl2;
            this.layoutControlItemSeperatorRight.Location = new System.Drawing.Point(70, 384);
            this.layoutControlItemSeperatorRight.MaxSize = new System.Drawing.Size(358, 0);
            this.layoutControlItemSeperatorRight.MinSize = new System.Drawing.Size(142, 25);
            this.layoutControlItemSeperatorRight.Name = "layoutControlItemSeperatorRight";
            this.layoutControlItemSeperatorRight.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemSeperatorRight.Size = new System.Drawing.Size(440, 63);
            this.layoutControlItemSeperatorRight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSeperatorRight.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.layoutControlItemSeperatorRight.Text = "Or Sign in with ";
            this.layoutControlItemSeperatorRight.TextSize = new System.Drawing.Size(102, 16);
            // 
            // layoutControlItemSeperatorLeft
            // 
            this.layoutControlItemSeperatorLeft.Control = this.separatorControl1;
            this.layoutControlItemSeperatorLeft.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItemSeperatorLeft.MaxSize = new System.Drawing.Size(70, 0);
            this.layoutControlItemSeperatorLeft.MinSize = new System.Drawing.Size(70, 25);
            this.layoutControlItemSeperatorLeft.Name = "layoutControlItemSeperatorLeft";
            this.layoutControlItemSeperatorLeft.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemSeperatorLeft.Size = new System.Drawing.Size(70, 63);
            this.layoutControlItemSeperatorLeft.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSeperatorLeft.Spacing = new DevExpress.XtraLayout.Utils.Padding(35, 0, 10, 0);
            this.layoutControlItemSeperatorLeft.Text = "1";
            this.layoutControlItemSeperatorLeft.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSeperatorLeft.TextVisible = false;
            // 
            // layoutControlItemgoogle
            // 
            this.layoutControlItemgoogle.Control = this.superFlatButtonGoogle;
            this.layoutControlItemgoogle.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemgoogle.Location = new System.Drawing.Point(0, 447);
            this.layoutControlItemgoogle.Name = "layoutControlItemgoogle";
            this.layoutControlItemgoogle.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemgoogle.Size = new System.Drawing.Size(105, 46);
            this.layoutControlItemgoogle.Spacing = new DevExpress.XtraLayout.Utils.Padding(41, 0, 8, 0);
            this.layoutControlItemgoogle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemgoogle.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(105, 447);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(405, 46);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(12, 37);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(510, 40);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(510, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(128, 37);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(310, 560);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItems2
            // 
            this.layoutControlItems2.Control = this.labelFooterSeperator2;
            this.layoutControlItems2.Location = new System.Drawing.Point(578, 560);
            this.layoutControlItems2.MaxSize = new System.Drawing.Size(29, 32);
            this.layoutControlItems2.MinSize = new System.Drawing.Size(25, 32);
            this.layoutControlItems2.Name = "layoutControlItems2";
            this.layoutControlItems2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItems2.Size = new System.Drawing.Size(28, 40);
            this.layoutControlItems2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItems2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItems2.TextVisible = false;
            // 
            // layoutControlItemVersion
            // 
            this.layoutControlItemVersion.Control = this.labelFooterVersion;
            this.layoutControlItemVersion.Location = new System.Drawing.Point(606, 560);
            this.layoutControlItemVersion.Name = "layoutControlItemVersion";
            this.layoutControlItemVersion.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 10, 5);
            this.layoutControlItemVersion.Size = new System.Drawing.Size(61, 40);
            this.layoutControlItemVersion.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVersion.TextVisible = false;
            // 
            // Auth0LoginControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.layoutControl1);
            this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(820, 601);
            this.MinimumSize = new System.Drawing.Size(820, 590);
            this.Name = "Auth0LoginControl";
            this.Size = new System.Drawing.Size(820, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemrestpwd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemprivacy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTermsC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeperatorRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSeperatorLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgoogle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItems2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVersion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelControlMsg;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMsg;
        private SuperFlatButton superFlatButtonLogin;
        private SuperFlatButton superFlatButtonGoogle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogin;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogo;
        private DevExpress.XtraEditors.TextEdit textEditPwd;
        private DevExpress.XtraEditors.TextEdit textEditUname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPwd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemrestpwd;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlresetpwd;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private System.Windows.Forms.LinkLabel linkLabelTermC;
        private System.Windows.Forms.LinkLabel linkLabelPrivacyPolicy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemprivacy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTermsC;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private System.Windows.Forms.Label labelFooterSeperator;
        private System.Windows.Forms.Label labelFooterSeperator2;
        private System.Windows.Forms.Label labelFooterVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItems2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVersion;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSeperatorRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSeperatorLeft;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgoogle;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
