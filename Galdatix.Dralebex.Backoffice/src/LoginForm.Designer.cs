using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Galdatix.Dralebex.Backoffice
{
    partial class LoginForm
    {
        private IContainer components;
        private SimpleButton cancelButton;
        private SimpleButton okButton;
        private TextEdit passwordTextEdit;
        private TextEdit userNameTextEdit;
        private LookUpEdit periodLookUpEdit;
        private BindingSource periodBindingSource;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private PictureEdit topPictureEdit;
        private PictureEdit rightPictureEdit;
        private PictureEdit pictureEdit1;
        private LabelControl languageLabelControl;
        private PopupMenu languageMenu;
        private BarButtonItem turkishBarButtonItem;
        private BarButtonItem englishBarButtonItem;
        private BarManager languageBarManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem arabicBarButtonItem;
        private CheckBox rightToLeftCheckBox;
        private BarButtonItem azerbaijaniBarButtonItem;
        private BarButtonItem russianBarButtonItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm));
            periodLookUpEdit = new LookUpEdit();
            periodBindingSource = new BindingSource(components);
            passwordTextEdit = new TextEdit();
            userNameTextEdit = new TextEdit();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            labelControl3 = new LabelControl();
            okButton = new SimpleButton();
            cancelButton = new SimpleButton();
            pictureEdit1 = new PictureEdit();
            rightPictureEdit = new PictureEdit();
            topPictureEdit = new PictureEdit();
            languageLabelControl = new LabelControl();
            languageMenu = new PopupMenu(components);
            turkishBarButtonItem = new BarButtonItem();
            englishBarButtonItem = new BarButtonItem();
            azerbaijaniBarButtonItem = new BarButtonItem();
            arabicBarButtonItem = new BarButtonItem();
            languageBarManager = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            rightToLeftCheckBox = new CheckBox();
            russianBarButtonItem = new BarButtonItem();
            ((ISupportInitialize)periodLookUpEdit.Properties).BeginInit();
            ((ISupportInitialize)periodBindingSource).BeginInit();
            ((ISupportInitialize)passwordTextEdit.Properties).BeginInit();
            ((ISupportInitialize)userNameTextEdit.Properties).BeginInit();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)rightPictureEdit.Properties).BeginInit();
            ((ISupportInitialize)topPictureEdit.Properties).BeginInit();
            ((ISupportInitialize)languageMenu).BeginInit();
            ((ISupportInitialize)languageBarManager).BeginInit();
            SuspendLayout();
            // 
            // periodLookUpEdit
            // 
            periodLookUpEdit.Location = new Point(102, 132);
            periodLookUpEdit.Name = "periodLookUpEdit";
            periodLookUpEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            periodLookUpEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            periodLookUpEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("NAME", "Dönem Adı"),
                new LookUpColumnInfo("YEAR_", "Yıl")});
            periodLookUpEdit.Properties.DataSource = periodBindingSource;
            periodLookUpEdit.Properties.DisplayMember = "NAME";
            periodLookUpEdit.Properties.NullText = "Seçiniz..";
            periodLookUpEdit.Properties.ValueMember = "LOGICALREF";
            periodLookUpEdit.Size = new Size(179, 18);
            periodLookUpEdit.TabIndex = 2;
            // 
            // periodBindingSource
            // 
            periodBindingSource.DataSource = typeof(Galdatix.Dralebex.Entity.LG_SETTING);
            // 
            // passwordTextEdit
            // 
            passwordTextEdit.EditValue = "";
            passwordTextEdit.Location = new Point(101, 101);
            passwordTextEdit.Name = "passwordTextEdit";
            passwordTextEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            passwordTextEdit.Properties.PasswordChar = '*';
            passwordTextEdit.Size = new Size(180, 18);
            passwordTextEdit.TabIndex = 1;
            passwordTextEdit.Tag = "";
            // 
            // userNameTextEdit
            // 
            userNameTextEdit.EditValue = "";
            userNameTextEdit.EnterMoveNextControl = true;
            userNameTextEdit.Location = new Point(101, 72);
            userNameTextEdit.Name = "userNameTextEdit";
            userNameTextEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            userNameTextEdit.Size = new Size(180, 18);
            userNameTextEdit.TabIndex = 0;
            userNameTextEdit.Tag = "";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl1.Appearance.ForeColor = Color.White;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Location = new Point(12, 74);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(70, 13);
            labelControl1.TabIndex = 5;
            labelControl1.Text = "Kullanıcı Adı";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl2.Appearance.ForeColor = Color.White;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl2.Location = new Point(12, 103);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(70, 13);
            labelControl2.TabIndex = 6;
            labelControl2.Text = "Şifre";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new Font("Tahoma", 9.75F);
            labelControl3.Appearance.ForeColor = Color.White;
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl3.Location = new Point(12, 134);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(70, 13);
            labelControl3.TabIndex = 7;
            labelControl3.Text = "Dönem";
            // 
            // okButton
            // 
            okButton.Appearance.BackColor = Color.Transparent;
            okButton.Appearance.BackColor2 = Color.Transparent;
            okButton.Appearance.BorderColor = Color.Transparent;
            okButton.Appearance.Font = new Font("Tahoma", 12.75F);
            okButton.Appearance.ForeColor = Color.FromArgb(254, 254, 254);
            okButton.Appearance.Options.UseBackColor = true;
            okButton.Appearance.Options.UseBorderColor = true;
            okButton.Appearance.Options.UseFont = true;
            okButton.Appearance.Options.UseForeColor = true;
            okButton.Appearance.Options.UseImage = true;
            okButton.AppearanceDisabled.BackColor = Color.Transparent;
            okButton.AppearanceDisabled.BackColor2 = Color.Transparent;
            okButton.AppearanceDisabled.BorderColor = Color.Transparent;
            okButton.AppearanceDisabled.Font = new Font("Tahoma", 12.75F);
            okButton.AppearanceDisabled.ForeColor = Color.FromArgb(254, 254, 254);
            okButton.AppearanceDisabled.Options.UseBackColor = true;
            okButton.AppearanceDisabled.Options.UseBorderColor = true;
            okButton.AppearanceDisabled.Options.UseFont = true;
            okButton.AppearanceDisabled.Options.UseForeColor = true;
            okButton.AppearanceDisabled.Options.UseImage = true;
            okButton.AppearanceHovered.BackColor = Color.FromArgb(67, 67, 67);
            okButton.AppearanceHovered.BackColor2 = Color.FromArgb(67, 67, 67);
            okButton.AppearanceHovered.BorderColor = Color.FromArgb(67, 67, 67);
            okButton.AppearanceHovered.Font = new Font("Tahoma", 12.75F);
            okButton.AppearanceHovered.ForeColor = Color.FromArgb(254, 254, 254);
            okButton.AppearanceHovered.Options.UseBackColor = true;
            okButton.AppearanceHovered.Options.UseBorderColor = true;
            okButton.AppearanceHovered.Options.UseFont = true;
            okButton.AppearanceHovered.Options.UseForeColor = true;
            okButton.AppearanceHovered.Options.UseImage = true;
            okButton.AppearancePressed.BackColor = Color.FromArgb(67, 67, 67);
            okButton.AppearancePressed.BackColor2 = Color.FromArgb(67, 67, 67);
            okButton.AppearancePressed.BorderColor = Color.FromArgb(67, 67, 67);
            okButton.AppearancePressed.Font = new Font("Tahoma", 12.75F);
            okButton.AppearancePressed.ForeColor = Color.FromArgb(254, 254, 254);
            okButton.AppearancePressed.Options.UseBackColor = true;
            okButton.AppearancePressed.Options.UseBorderColor = true;
            okButton.AppearancePressed.Options.UseFont = true;
            okButton.AppearancePressed.Options.UseForeColor = true;
            okButton.AppearancePressed.Options.UseImage = true;
            okButton.BackgroundImage = Properties.Resources.button;
            okButton.BackgroundImageLayout = ImageLayout.Stretch;
            okButton.ButtonStyle = BorderStyles.Simple;
            okButton.Location = new Point(101, 165);
            okButton.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            okButton.Name = "okButton";
            okButton.ShowFocusRectangle = DefaultBoolean.False;
            okButton.Size = new Size(77, 37);
            okButton.TabIndex = 3;
            okButton.Text = "Giriş";
            okButton.Click += new System.EventHandler(okButton_Click);
            // 
            // cancelButton
            // 
            cancelButton.Appearance.BackColor = Color.Transparent;
            cancelButton.Appearance.BackColor2 = Color.Transparent;
            cancelButton.Appearance.BorderColor = Color.Transparent;
            cancelButton.Appearance.Font = new Font("Tahoma", 12.75F);
            cancelButton.Appearance.ForeColor = Color.FromArgb(254, 254, 254);
            cancelButton.Appearance.Options.UseBackColor = true;
            cancelButton.Appearance.Options.UseBorderColor = true;
            cancelButton.Appearance.Options.UseFont = true;
            cancelButton.Appearance.Options.UseForeColor = true;
            cancelButton.AppearanceDisabled.Font = new Font("Tahoma", 12.75F);
            cancelButton.AppearanceDisabled.ForeColor = Color.FromArgb(254, 254, 254);
            cancelButton.AppearanceDisabled.Options.UseFont = true;
            cancelButton.AppearanceDisabled.Options.UseForeColor = true;
            cancelButton.AppearanceHovered.BackColor = Color.FromArgb(67, 67, 67);
            cancelButton.AppearanceHovered.BackColor2 = Color.FromArgb(67, 67, 67);
            cancelButton.AppearanceHovered.BorderColor = Color.FromArgb(67, 67, 67);
            cancelButton.AppearanceHovered.Font = new Font("Tahoma", 12.75F);
            cancelButton.AppearanceHovered.ForeColor = Color.FromArgb(254, 254, 254);
            cancelButton.AppearanceHovered.Options.UseBackColor = true;
            cancelButton.AppearanceHovered.Options.UseBorderColor = true;
            cancelButton.AppearanceHovered.Options.UseFont = true;
            cancelButton.AppearanceHovered.Options.UseForeColor = true;
            cancelButton.AppearancePressed.BackColor = Color.FromArgb(67, 67, 67);
            cancelButton.AppearancePressed.BackColor2 = Color.FromArgb(67, 67, 67);
            cancelButton.AppearancePressed.BorderColor = Color.FromArgb(67, 67, 67);
            cancelButton.AppearancePressed.Font = new Font("Tahoma", 12.75F);
            cancelButton.AppearancePressed.ForeColor = Color.FromArgb(254, 254, 254);
            cancelButton.AppearancePressed.Options.UseBackColor = true;
            cancelButton.AppearancePressed.Options.UseBorderColor = true;
            cancelButton.AppearancePressed.Options.UseFont = true;
            cancelButton.AppearancePressed.Options.UseForeColor = true;
            cancelButton.BackgroundImage = Properties.Resources.button;
            cancelButton.BackgroundImageLayout = ImageLayout.Stretch;
            cancelButton.ButtonStyle = BorderStyles.Simple;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(205, 165);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(77, 37);
            cancelButton.TabIndex = 4;
            cancelButton.Text = "Vazgeç";
            cancelButton.Click += new System.EventHandler(cancelButton_Click);
            // 
            // pictureEdit1
            // 
            pictureEdit1.CausesValidation = false;
            pictureEdit1.EditValue = Properties.Resources.backoffice;
            pictureEdit1.Location = new Point(69, 28);
            pictureEdit1.Margin = new Padding(0);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AllowFocused = false;
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit1.Properties.Padding = new Padding(-1, -1, -1, 0);
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Zoom;
            pictureEdit1.Size = new Size(213, 30);
            pictureEdit1.TabIndex = 10;
            // 
            // rightPictureEdit
            // 
            rightPictureEdit.CausesValidation = false;
            rightPictureEdit.Dock = DockStyle.Right;
            rightPictureEdit.EditValue = Properties.Resources.vprolog;
            rightPictureEdit.Location = new Point(301, 16);
            rightPictureEdit.Margin = new Padding(0);
            rightPictureEdit.Name = "rightPictureEdit";
            rightPictureEdit.Properties.AllowFocused = false;
            rightPictureEdit.Properties.Appearance.BackColor = Color.Transparent;
            rightPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            rightPictureEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            rightPictureEdit.Properties.PictureAlignment = ContentAlignment.MiddleRight;
            rightPictureEdit.Properties.SizeMode = PictureSizeMode.Zoom;
            rightPictureEdit.Size = new Size(23, 184);
            rightPictureEdit.TabIndex = 9;
            // 
            // topPictureEdit
            // 
            topPictureEdit.CausesValidation = false;
            topPictureEdit.Dock = DockStyle.Top;
            topPictureEdit.EditValue = Properties.Resources.login_top;
            topPictureEdit.Location = new Point(0, 0);
            topPictureEdit.Margin = new Padding(0);
            topPictureEdit.Name = "topPictureEdit";
            topPictureEdit.Properties.AllowFocused = false;
            topPictureEdit.Properties.Appearance.BackColor = Color.Transparent;
            topPictureEdit.Properties.Appearance.Options.UseBackColor = true;
            topPictureEdit.Properties.BorderStyle = BorderStyles.NoBorder;
            topPictureEdit.Properties.Padding = new Padding(-1, -1, -1, 0);
            topPictureEdit.Properties.PictureAlignment = ContentAlignment.TopCenter;
            topPictureEdit.Properties.SizeMode = PictureSizeMode.Zoom;
            topPictureEdit.Size = new Size(324, 16);
            topPictureEdit.TabIndex = 8;
            // 
            // languageLabelControl
            // 
            languageLabelControl.Appearance.BorderColor = Color.FromArgb(106, 106, 106);
            languageLabelControl.Appearance.Font = new Font("Tahoma", 9F);
            languageLabelControl.Appearance.ForeColor = Color.FromArgb(106, 106, 106);
            languageLabelControl.Appearance.Options.UseBorderColor = true;
            languageLabelControl.Appearance.Options.UseFont = true;
            languageLabelControl.Appearance.Options.UseForeColor = true;
            languageLabelControl.Appearance.Options.UseTextOptions = true;
            languageLabelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            languageLabelControl.AutoSizeMode = LabelAutoSizeMode.None;
            languageLabelControl.BorderStyle = BorderStyles.Simple;
            languageLabelControl.Location = new Point(8, 174);
            languageLabelControl.Name = "languageLabelControl";
            languageLabelControl.Size = new Size(20, 20);
            languageLabelControl.TabIndex = 11;
            languageLabelControl.Text = "tr";
            languageLabelControl.Click += new System.EventHandler(languageLabelControl_Click);
            // 
            // languageMenu
            // 
            languageMenu.AllowRibbonQATMenu = false;
            languageMenu.AutoFillEditorWidth = false;
            languageMenu.DrawMenuRightIndent = DefaultBoolean.True;
            languageMenu.DrawMenuSideStrip = DefaultBoolean.True;
            languageMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(turkishBarButtonItem),
                new LinkPersistInfo(englishBarButtonItem),
                new LinkPersistInfo(azerbaijaniBarButtonItem),
                new LinkPersistInfo(russianBarButtonItem),
                new LinkPersistInfo(arabicBarButtonItem)});
            languageMenu.Manager = languageBarManager;
            languageMenu.MenuAppearance.AppearanceMenu.Disabled.BackColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Disabled.BackColor2 = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Disabled.BorderColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Disabled.Options.UseBackColor = true;
            languageMenu.MenuAppearance.AppearanceMenu.Disabled.Options.UseBorderColor = true;
            languageMenu.MenuAppearance.AppearanceMenu.Hovered.BackColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Hovered.BackColor2 = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Hovered.BorderColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Hovered.ForeColor = Color.FromArgb(106, 106, 106);
            languageMenu.MenuAppearance.AppearanceMenu.Hovered.Options.UseBackColor = true;
            languageMenu.MenuAppearance.AppearanceMenu.Hovered.Options.UseBorderColor = true;
            languageMenu.MenuAppearance.AppearanceMenu.Hovered.Options.UseForeColor = true;
            languageMenu.MenuAppearance.AppearanceMenu.Normal.BackColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Normal.BackColor2 = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Normal.BorderColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Normal.ForeColor = Color.FromArgb(106, 106, 106);
            languageMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseBackColor = true;
            languageMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseBorderColor = true;
            languageMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseForeColor = true;
            languageMenu.MenuAppearance.AppearanceMenu.Pressed.BackColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Pressed.BackColor2 = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Pressed.BorderColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.AppearanceMenu.Pressed.ForeColor = Color.FromArgb(106, 106, 106);
            languageMenu.MenuAppearance.AppearanceMenu.Pressed.Options.UseBackColor = true;
            languageMenu.MenuAppearance.AppearanceMenu.Pressed.Options.UseBorderColor = true;
            languageMenu.MenuAppearance.AppearanceMenu.Pressed.Options.UseForeColor = true;
            languageMenu.MenuAppearance.HeaderItemAppearance.BackColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.HeaderItemAppearance.BackColor2 = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.HeaderItemAppearance.BorderColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.HeaderItemAppearance.Options.UseBackColor = true;
            languageMenu.MenuAppearance.HeaderItemAppearance.Options.UseBorderColor = true;
            languageMenu.MenuAppearance.MenuBar.BackColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.MenuBar.BackColor2 = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.MenuBar.BorderColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.MenuBar.Options.UseBackColor = true;
            languageMenu.MenuAppearance.MenuBar.Options.UseBorderColor = true;
            languageMenu.MenuAppearance.MenuCaption.BackColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.MenuCaption.BackColor2 = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.MenuCaption.BorderColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.MenuCaption.Options.UseBackColor = true;
            languageMenu.MenuAppearance.MenuCaption.Options.UseBorderColor = true;
            languageMenu.MenuAppearance.SideStrip.BackColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.SideStrip.BackColor2 = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.SideStrip.BorderColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.SideStrip.Options.UseBackColor = true;
            languageMenu.MenuAppearance.SideStrip.Options.UseBorderColor = true;
            languageMenu.MenuAppearance.SideStripNonRecent.BackColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.SideStripNonRecent.BackColor2 = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.SideStripNonRecent.BorderColor = Color.FromArgb(183, 183, 183);
            languageMenu.MenuAppearance.SideStripNonRecent.Options.UseBackColor = true;
            languageMenu.MenuAppearance.SideStripNonRecent.Options.UseBorderColor = true;
            languageMenu.MenuCaption = "Diller";
            languageMenu.Name = "languageMenu";
            languageMenu.ShowNavigationHeader = DefaultBoolean.False;
            // 
            // turkishBarButtonItem
            // 
            turkishBarButtonItem.Caption = "Türkçe";
            turkishBarButtonItem.Id = 0;
            turkishBarButtonItem.ImageOptions.Image = Properties.Resources.tr;
            turkishBarButtonItem.ItemAppearance.Normal.BackColor = Color.FromArgb(183, 183, 183);
            turkishBarButtonItem.ItemAppearance.Normal.Options.UseBackColor = true;
            turkishBarButtonItem.ItemInMenuAppearance.Normal.BackColor = Color.FromArgb(183, 183, 183);
            turkishBarButtonItem.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            turkishBarButtonItem.Name = "turkishBarButtonItem";
            turkishBarButtonItem.Tag = "tr";
            turkishBarButtonItem.ItemClick += new ItemClickEventHandler(languageBarButtonItem_ItemClick);
            // 
            // englishBarButtonItem
            // 
            englishBarButtonItem.Caption = "English";
            englishBarButtonItem.Id = 1;
            englishBarButtonItem.ImageOptions.Image = Properties.Resources.en;
            englishBarButtonItem.ItemInMenuAppearance.Normal.BackColor = Color.FromArgb(183, 183, 183);
            englishBarButtonItem.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            englishBarButtonItem.Name = "englishBarButtonItem";
            englishBarButtonItem.Tag = "en";
            englishBarButtonItem.ItemClick += new ItemClickEventHandler(languageBarButtonItem_ItemClick);
            // 
            // azerbaijaniBarButtonItem
            // 
            azerbaijaniBarButtonItem.Caption = "Azerbaijani";
            azerbaijaniBarButtonItem.Id = 3;
            azerbaijaniBarButtonItem.ImageOptions.Image = Properties.Resources.az;
            azerbaijaniBarButtonItem.ItemInMenuAppearance.Normal.BackColor = Color.FromArgb(183, 183, 183);
            azerbaijaniBarButtonItem.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            azerbaijaniBarButtonItem.Name = "azerbaijaniBarButtonItem";
            azerbaijaniBarButtonItem.Tag = "az";
            azerbaijaniBarButtonItem.ItemClick += new ItemClickEventHandler(languageBarButtonItem_ItemClick);
            // 
            // arabicBarButtonItem
            // 
            arabicBarButtonItem.Caption = "عربي";
            arabicBarButtonItem.Id = 2;
            arabicBarButtonItem.ImageOptions.Image = Properties.Resources.ar;
            arabicBarButtonItem.ItemInMenuAppearance.Normal.BackColor = Color.FromArgb(183, 183, 183);
            arabicBarButtonItem.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            arabicBarButtonItem.Name = "arabicBarButtonItem";
            arabicBarButtonItem.Tag = "ar";
            arabicBarButtonItem.ItemClick += new ItemClickEventHandler(languageBarButtonItem_ItemClick);
            // 
            // languageBarManager
            // 
            languageBarManager.DockControls.Add(barDockControlTop);
            languageBarManager.DockControls.Add(barDockControlBottom);
            languageBarManager.DockControls.Add(barDockControlLeft);
            languageBarManager.DockControls.Add(barDockControlRight);
            languageBarManager.Form = this;
            languageBarManager.Items.AddRange(new BarItem[] {
                turkishBarButtonItem,
                englishBarButtonItem,
                arabicBarButtonItem,
                azerbaijaniBarButtonItem,
                russianBarButtonItem});
            languageBarManager.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = languageBarManager;
            barDockControlTop.Size = new Size(324, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 200);
            barDockControlBottom.Manager = languageBarManager;
            barDockControlBottom.Size = new Size(324, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = languageBarManager;
            barDockControlLeft.Size = new Size(0, 200);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(324, 0);
            barDockControlRight.Manager = languageBarManager;
            barDockControlRight.Size = new Size(0, 200);
            // 
            // rightToLeftCheckBox
            // 
            rightToLeftCheckBox.AutoSize = true;
            rightToLeftCheckBox.Location = new Point(34, 177);
            rightToLeftCheckBox.Name = "rightToLeftCheckBox";
            rightToLeftCheckBox.Size = new Size(44, 17);
            rightToLeftCheckBox.TabIndex = 16;
            rightToLeftCheckBox.Text = "Sağ";
            rightToLeftCheckBox.UseVisualStyleBackColor = true;
            // 
            // russianBarButtonItem
            // 
            russianBarButtonItem.Caption = "Русский";
            russianBarButtonItem.Id = 4;
            russianBarButtonItem.ImageOptions.Image = Properties.Resources.ru;
            russianBarButtonItem.ItemInMenuAppearance.Normal.BackColor = Color.FromArgb(183, 183, 183);
            russianBarButtonItem.ItemInMenuAppearance.Normal.Options.UseBackColor = true;
            russianBarButtonItem.Name = "russianBarButtonItem";
            russianBarButtonItem.Tag = "ru";
            russianBarButtonItem.ItemClick += new ItemClickEventHandler(languageBarButtonItem_ItemClick);
            // 
            // LoginForm
            // 
            AcceptButton = okButton;
            Appearance.BackColor = Color.FromArgb(183, 183, 183);
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = cancelButton;
            ClientSize = new Size(324, 200);
            Controls.Add(rightToLeftCheckBox);
            Controls.Add(languageLabelControl);
            Controls.Add(pictureEdit1);
            Controls.Add(rightPictureEdit);
            Controls.Add(topPictureEdit);
            Controls.Add(labelControl3);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(periodLookUpEdit);
            Controls.Add(cancelButton);
            Controls.Add(passwordTextEdit);
            Controls.Add(okButton);
            Controls.Add(userNameTextEdit);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            LookAndFeel.SkinName = "Black";
            LookAndFeel.UseDefaultLookAndFeel = false;
            MaximizeBox = false;
            MaximumSize = new Size(324, 200);
            MinimizeBox = false;
            MinimumSize = new Size(324, 200);
            Name = "LoginForm";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Kullanıcı Girişi";
            TopMost = true;
            FormClosed += new FormClosedEventHandler(LoginForm_FormClosed);
            Shown += new System.EventHandler(LoginForm_Shown);
            ((ISupportInitialize)periodLookUpEdit.Properties).EndInit();
            ((ISupportInitialize)periodBindingSource).EndInit();
            ((ISupportInitialize)passwordTextEdit.Properties).EndInit();
            ((ISupportInitialize)userNameTextEdit.Properties).EndInit();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((ISupportInitialize)rightPictureEdit.Properties).EndInit();
            ((ISupportInitialize)topPictureEdit.Properties).EndInit();
            ((ISupportInitialize)languageMenu).EndInit();
            ((ISupportInitialize)languageBarManager).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
