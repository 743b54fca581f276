using System.Linq;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    public class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Backoffice.MainForm));
            ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            appMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(components);
            galdatixBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            themesBarSubItem = new DevExpress.XtraBars.BarSubItem();
            exitBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            appDockingController = new DevExpress.XtraBars.BarAndDockingController(components);
            userNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            skinNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            roleNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            erpUserNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            logoBarSubItem = new DevExpress.XtraBars.BarSubItem();
            setLogoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            loginLogoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            closeLogoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            lgsettingNameBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            databaseBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            companyPeriodBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            periodInfosBarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            leftMenuNavBarControl = new DevExpress.XtraNavBar.NavBarControl();
            labelNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            labelDesignNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            buyingLabelPrintNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            salesLabelPrintNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            eanLabelPrintNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            orderedLabelPrintNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            packetLabelNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            salesPacketLabelNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            locationPrintNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            labelRePrintNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            packetLabelRePrintNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            labelCancelNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            ordersNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            buyingOrdersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            buyingReturnOrdersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            buyingOrderPickingNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            quickSalesOrdersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            escrowShippingOrdersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            salesReturnOrdersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            salesOrderPickingNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            depotTransferOrdersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            wasteOrdersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            consumeOrdersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            countingOrdersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            productionOrdersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            quickProductionOrderNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            plannedProductionNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            locationFeedingNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            itemTransferOrderNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            demandOrderNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            definitionsNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            periodDefinitionsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            roleNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            userDefinitionsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            deviceDefinitionsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            terminalRoleNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            terminalDefinitionNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            transTypeNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            transDefinitionsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            locationDefinitionsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            itemFifoDayNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            itemFefoDayNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            packetTypeNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            salesPacketTypeNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            tareDefinitionsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            systemNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            dashboardNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            sendMailNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            orderParametersNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            labelParameterNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            otoTransferMonitorNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            barcodeHistoryNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            locationEmptyNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            locationModifyNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            weightConfigurationNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            clientReservationNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            infoScreenNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            defaultTransferUnitDavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            orderGridColorNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            itemBarcodeTypesNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            wsTerminalsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            barcodeReservationCancelNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            clientBarcodeTemplatesNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            recordLockCancelNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            defaultPrintLabelUnitDavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            reportsNavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
            reportDesignNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            raporDepotsNavBarItem = new DevExpress.XtraNavBar.NavBarItem();
            navBarItem32 = new DevExpress.XtraNavBar.NavBarItem();
            navBarItem33 = new DevExpress.XtraNavBar.NavBarItem();
            navBarItem34 = new DevExpress.XtraNavBar.NavBarItem();
            navBarItem35 = new DevExpress.XtraNavBar.NavBarItem();
            appTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(components);
            navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)ribbonControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)appMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)appDockingController).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHypertextLabel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)leftMenuNavBarControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)appTabbedMdiManager).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl
            // 
            ribbonControl.ApplicationButtonDropDownControl = appMenu;
            ribbonControl.ApplicationButtonImageOptions.Image = Properties.Resources.galdatix48x48;
            ribbonControl.ApplicationButtonText = null;
            ribbonControl.Controller = appDockingController;
            ribbonControl.ExpandCollapseItem.Id = 0;
            ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl.ExpandCollapseItem, ribbonControl.SearchEditItem, galdatixBarButtonItem, exitBarButtonItem, themesBarSubItem, userNameBarStaticItem, skinNameBarStaticItem, roleNameBarStaticItem, erpUserNameBarStaticItem, logoBarSubItem, setLogoBarButtonItem, loginLogoBarButtonItem, closeLogoBarButtonItem, lgsettingNameBarStaticItem, databaseBarStaticItem, companyPeriodBarStaticItem, periodInfosBarStaticItem });
            ribbonControl.Location = new System.Drawing.Point(0, 0);
            ribbonControl.MaxItemId = 94;
            ribbonControl.Name = "ribbonControl";
            ribbonControl.PageHeaderItemLinks.Add(periodInfosBarStaticItem);
            ribbonControl.PageHeaderItemLinks.Add(lgsettingNameBarStaticItem);
            ribbonControl.PageHeaderItemLinks.Add(databaseBarStaticItem);
            ribbonControl.PageHeaderItemLinks.Add(companyPeriodBarStaticItem);
            ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemPictureEdit1, repositoryItemHypertextLabel1 });
            ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            ribbonControl.ShowToolbarCustomizeItem = false;
            ribbonControl.Size = new System.Drawing.Size(1100, 49);
            ribbonControl.StatusBar = ribbonStatusBar;
            ribbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // appMenu
            // 
            appMenu.ItemLinks.Add(galdatixBarButtonItem);
            appMenu.ItemLinks.Add(themesBarSubItem);
            appMenu.ItemLinks.Add(exitBarButtonItem);
            appMenu.Name = "appMenu";
            appMenu.Ribbon = ribbonControl;
            // 
            // galdatixBarButtonItem
            // 
            galdatixBarButtonItem.Caption = "Galdatix Yazılım";
            galdatixBarButtonItem.Description = "www.galdatix.example";
            galdatixBarButtonItem.Id = 62;
            galdatixBarButtonItem.ImageOptions.LargeImage = Properties.Resources.galdatix32x32;
            galdatixBarButtonItem.Name = "galdatixBarButtonItem";
            galdatixBarButtonItem.ItemClick += galdatixBarButtonItem_ItemClick;
            // 
            // themesBarSubItem
            // 
            themesBarSubItem.Caption = "Temalar";
            themesBarSubItem.Id = 64;
            themesBarSubItem.ImageOptions.LargeImage = Properties.Resources.palette;
            themesBarSubItem.Name = "themesBarSubItem";
            // 
            // exitBarButtonItem
            // 
            exitBarButtonItem.Caption = "Çıkış";
            exitBarButtonItem.Id = 63;
            exitBarButtonItem.ImageOptions.LargeImage = Properties.Resources.exit;
            exitBarButtonItem.Name = "exitBarButtonItem";
            exitBarButtonItem.ItemClick += exitBarButtonItem_ItemClick;
            // 
            // appDockingController
            // 
            appDockingController.PropertiesBar.AllowLinkLighting = false;
            // 
            // userNameBarStaticItem
            // 
            userNameBarStaticItem.Caption = "User Name";
            userNameBarStaticItem.Id = 65;
            userNameBarStaticItem.Name = "userNameBarStaticItem";
            toolTipItem1.Text = "Kullanıcı";
            superToolTip1.Items.Add(toolTipItem1);
            userNameBarStaticItem.SuperTip = superToolTip1;
            // 
            // skinNameBarStaticItem
            // 
            skinNameBarStaticItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            skinNameBarStaticItem.Caption = "Skin Name";
            skinNameBarStaticItem.Id = 68;
            skinNameBarStaticItem.Name = "skinNameBarStaticItem";
            toolTipItem2.Text = "Tema";
            superToolTip2.Items.Add(toolTipItem2);
            skinNameBarStaticItem.SuperTip = superToolTip2;
            // 
            // roleNameBarStaticItem
            // 
            roleNameBarStaticItem.Caption = "Role Name";
            roleNameBarStaticItem.Id = 70;
            roleNameBarStaticItem.Name = "roleNameBarStaticItem";
            toolTipItem3.Text = "Kullanıcı Rolü";
            superToolTip3.Items.Add(toolTipItem3);
            roleNameBarStaticItem.SuperTip = superToolTip3;
            // 
            // erpUserNameBarStaticItem
            // 
            erpUserNameBarStaticItem.Caption = "Logo User Name";
            erpUserNameBarStaticItem.Id = 72;
            erpUserNameBarStaticItem.Name = "erpUserNameBarStaticItem";
            toolTipItem4.Text = "Logo Kullanıcı";
            superToolTip4.Items.Add(toolTipItem4);
            erpUserNameBarStaticItem.SuperTip = superToolTip4;
            // 
            // logoBarSubItem
            // 
            logoBarSubItem.Id = 77;
            logoBarSubItem.ImageOptions.Image = Properties.Resources.l_red_24;
            logoBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(setLogoBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(loginLogoBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(closeLogoBarButtonItem) });
            logoBarSubItem.Name = "logoBarSubItem";
            logoBarSubItem.ShowMenuCaption = true;
            toolTipItem5.Text = "..";
            superToolTip5.Items.Add(toolTipItem5);
            logoBarSubItem.SuperTip = superToolTip5;
            // 
            // setLogoBarButtonItem
            // 
            setLogoBarButtonItem.Caption = "Yapılandır";
            setLogoBarButtonItem.Id = 78;
            setLogoBarButtonItem.ImageOptions.Image = Properties.Resources.logo_setting_r_24;
            setLogoBarButtonItem.Name = "setLogoBarButtonItem";
            setLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            setLogoBarButtonItem.ItemClick += setLogoBarButtonItem_ItemClick;
            // 
            // loginLogoBarButtonItem
            // 
            loginLogoBarButtonItem.Caption = "Bağlan";
            loginLogoBarButtonItem.Id = 79;
            loginLogoBarButtonItem.ImageOptions.Image = Properties.Resources.transfer_logo_24;
            loginLogoBarButtonItem.Name = "loginLogoBarButtonItem";
            loginLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            loginLogoBarButtonItem.ItemClick += loginLogoBarButtonItem_ItemClick;
            // 
            // closeLogoBarButtonItem
            // 
            closeLogoBarButtonItem.Caption = "Bağlantıyı Kopar";
            closeLogoBarButtonItem.Id = 80;
            closeLogoBarButtonItem.ImageOptions.Image = Properties.Resources.no_transfer_logo_24;
            closeLogoBarButtonItem.Name = "closeLogoBarButtonItem";
            closeLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            closeLogoBarButtonItem.ItemClick += closeLogoBarButtonItem_ItemClick;
            // 
            // lgsettingNameBarStaticItem
            // 
            lgsettingNameBarStaticItem.Caption = "LG Settings";
            lgsettingNameBarStaticItem.Id = 90;
            lgsettingNameBarStaticItem.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            lgsettingNameBarStaticItem.ItemAppearance.Normal.Options.UseFont = true;
            lgsettingNameBarStaticItem.Name = "lgsettingNameBarStaticItem";
            lgsettingNameBarStaticItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            lgsettingNameBarStaticItem.ShowImageInToolbar = false;
            toolTipItem6.Text = "Dönem Adı";
            superToolTip6.Items.Add(toolTipItem6);
            lgsettingNameBarStaticItem.SuperTip = superToolTip6;
            // 
            // databaseBarStaticItem
            // 
            databaseBarStaticItem.Caption = "Database";
            databaseBarStaticItem.Id = 91;
            databaseBarStaticItem.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            databaseBarStaticItem.ItemAppearance.Normal.Options.UseFont = true;
            databaseBarStaticItem.Name = "databaseBarStaticItem";
            databaseBarStaticItem.ShowImageInToolbar = false;
            toolTipItem7.Text = "Logo Veritabanı";
            superToolTip7.Items.Add(toolTipItem7);
            databaseBarStaticItem.SuperTip = superToolTip7;
            // 
            // companyPeriodBarStaticItem
            // 
            companyPeriodBarStaticItem.Caption = "Company/Period";
            companyPeriodBarStaticItem.Id = 92;
            companyPeriodBarStaticItem.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            companyPeriodBarStaticItem.ItemAppearance.Normal.Options.UseFont = true;
            companyPeriodBarStaticItem.Name = "companyPeriodBarStaticItem";
            companyPeriodBarStaticItem.ShowImageInToolbar = false;
            toolTipItem8.Text = "Logo Firma/Dönem";
            superToolTip8.Items.Add(toolTipItem8);
            companyPeriodBarStaticItem.SuperTip = superToolTip8;
            // 
            // periodInfosBarStaticItem
            // 
            periodInfosBarStaticItem.Caption = "Dönem Bilgileri";
            periodInfosBarStaticItem.Id = 93;
            periodInfosBarStaticItem.Name = "periodInfosBarStaticItem";
            periodInfosBarStaticItem.ShowImageInToolbar = false;
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // repositoryItemHypertextLabel1
            // 
            repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.ItemLinks.Add(logoBarSubItem);
            ribbonStatusBar.ItemLinks.Add(userNameBarStaticItem);
            ribbonStatusBar.ItemLinks.Add(roleNameBarStaticItem, true);
            ribbonStatusBar.ItemLinks.Add(skinNameBarStaticItem);
            ribbonStatusBar.ItemLinks.Add(erpUserNameBarStaticItem, true);
            ribbonStatusBar.Location = new System.Drawing.Point(0, 605);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbonControl;
            ribbonStatusBar.Size = new System.Drawing.Size(1100, 31);
            // 
            // leftMenuNavBarControl
            // 
            leftMenuNavBarControl.ActiveGroup = ordersNavBarGroup;
            leftMenuNavBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            leftMenuNavBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { ordersNavBarGroup, definitionsNavBarGroup, systemNavBarGroup, reportsNavBarGroup, labelNavBarGroup });
            leftMenuNavBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] { productionOrdersNavBarItem, wasteOrdersNavBarItem, consumeOrdersNavBarItem, depotTransferOrdersNavBarItem, buyingOrdersNavBarItem, salesReturnOrdersNavBarItem, countingOrdersNavBarItem, transDefinitionsNavBarItem, locationDefinitionsNavBarItem, barcodeHistoryNavBarItem, locationEmptyNavBarItem, locationModifyNavBarItem, periodDefinitionsNavBarItem, userDefinitionsNavBarItem, navBarItem32, navBarItem33, navBarItem34, navBarItem35, labelDesignNavBarItem, buyingLabelPrintNavBarItem, terminalDefinitionNavBarItem, roleNavBarItem, reportDesignNavBarItem, buyingReturnOrdersNavBarItem, recordLockCancelNavBarItem, labelRePrintNavBarItem, dashboardNavBarItem, terminalRoleNavBarItem, itemFifoDayNavBarItem, transTypeNavBarItem, orderParametersNavBarItem, salesLabelPrintNavBarItem, labelParameterNavBarItem, labelCancelNavBarItem, deviceDefinitionsNavBarItem, eanLabelPrintNavBarItem, quickProductionOrderNavBarItem, otoTransferMonitorNavBarItem, plannedProductionNavBarItem, quickSalesOrdersNavBarItem, sendMailNavBarItem, raporDepotsNavBarItem, weightConfigurationNavBarItem, clientReservationNavBarItem, infoScreenNavBarItem, packetLabelNavBarItem, packetTypeNavBarItem, salesOrderPickingNavBarItem, salesPacketTypeNavBarItem, salesPacketLabelNavBarItem, defaultTransferUnitDavBarItem, orderGridColorNavBarItem, itemBarcodeTypesNavBarItem, wsTerminalsNavBarItem, locationPrintNavBarItem, escrowShippingOrdersNavBarItem, locationFeedingNavBarItem, itemFefoDayNavBarItem, barcodeReservationCancelNavBarItem, packetLabelRePrintNavBarItem, clientBarcodeTemplatesNavBarItem, tareDefinitionsNavBarItem, itemTransferOrderNavBarItem, defaultPrintLabelUnitDavBarItem, buyingOrderPickingNavBarItem, demandOrderNavBarItem, orderedLabelPrintNavBarItem });
            leftMenuNavBarControl.Location = new System.Drawing.Point(0, 49);
            leftMenuNavBarControl.Name = "leftMenuNavBarControl";
            leftMenuNavBarControl.OptionsNavPane.ExpandedWidth = 225;
            leftMenuNavBarControl.OptionsNavPane.ShowOverflowButton = false;
            leftMenuNavBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            leftMenuNavBarControl.Size = new System.Drawing.Size(225, 556);
            leftMenuNavBarControl.TabIndex = 12;
            leftMenuNavBarControl.Text = "Deys";
            // 
            // labelNavBarGroup
            // 
            labelNavBarGroup.Caption = "Etiket";
            labelNavBarGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            labelNavBarGroup.ImageOptions.LargeImage = Properties.Resources.label;
            labelNavBarGroup.ImageOptions.SmallImage = Properties.Resources.label16;
            labelNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(labelDesignNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(buyingLabelPrintNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(salesLabelPrintNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(eanLabelPrintNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(orderedLabelPrintNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(packetLabelNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(salesPacketLabelNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(locationPrintNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(labelRePrintNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(packetLabelRePrintNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(labelCancelNavBarItem) });
            labelNavBarGroup.Name = "labelNavBarGroup";
            // 
            // labelDesignNavBarItem
            // 
            labelDesignNavBarItem.Caption = "Etiket Tasarım";
            labelDesignNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_design;
            labelDesignNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            labelDesignNavBarItem.Name = "labelDesignNavBarItem";
            labelDesignNavBarItem.LinkClicked += labelDesignNavBarItem_LinkClicked;
            // 
            // buyingLabelPrintNavBarItem
            // 
            buyingLabelPrintNavBarItem.Caption = "Satınalma Etiketi Yazdır";
            buyingLabelPrintNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_print;
            buyingLabelPrintNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            buyingLabelPrintNavBarItem.Name = "buyingLabelPrintNavBarItem";
            buyingLabelPrintNavBarItem.LinkClicked += buyingLabelPrintNavBarItem_LinkClicked;
            // 
            // salesLabelPrintNavBarItem
            // 
            salesLabelPrintNavBarItem.Caption = "Satış Etiketi Yazdır";
            salesLabelPrintNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_print;
            salesLabelPrintNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            salesLabelPrintNavBarItem.Name = "salesLabelPrintNavBarItem";
            salesLabelPrintNavBarItem.LinkClicked += salesLabelPrintNavBarItem_LinkClicked;
            // 
            // eanLabelPrintNavBarItem
            // 
            eanLabelPrintNavBarItem.Caption = "Ean Etiketi Yazdır";
            eanLabelPrintNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_print;
            eanLabelPrintNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            eanLabelPrintNavBarItem.Name = "eanLabelPrintNavBarItem";
            eanLabelPrintNavBarItem.LinkClicked += eanLabelPrintNavBarItem_LinkClicked;
            // 
            // orderedLabelPrintNavBarItem
            // 
            orderedLabelPrintNavBarItem.Caption = "Sıralı Etiket Yazdır";
            orderedLabelPrintNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_print;
            orderedLabelPrintNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            orderedLabelPrintNavBarItem.Name = "orderedLabelPrintNavBarItem";
            orderedLabelPrintNavBarItem.LinkClicked += orderedLabelPrintNavBarItem_LinkClicked;
            // 
            // packetLabelNavBarItem
            // 
            packetLabelNavBarItem.Caption = "Paket Etiketi Yazdır";
            packetLabelNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_print;
            packetLabelNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            packetLabelNavBarItem.Name = "packetLabelNavBarItem";
            packetLabelNavBarItem.LinkClicked += packetNavBarItem_LinkClicked;
            // 
            // salesPacketLabelNavBarItem
            // 
            salesPacketLabelNavBarItem.Caption = "Satış Sonrası Paket Etiketi Yazdır";
            salesPacketLabelNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_print;
            salesPacketLabelNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            salesPacketLabelNavBarItem.Name = "salesPacketLabelNavBarItem";
            salesPacketLabelNavBarItem.LinkClicked += salesPacketLabelNavBarItem_LinkClicked;
            // 
            // locationPrintNavBarItem
            // 
            locationPrintNavBarItem.Caption = "Lokasyon Etiketi Yazdır";
            locationPrintNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_print;
            locationPrintNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            locationPrintNavBarItem.Name = "locationPrintNavBarItem";
            locationPrintNavBarItem.LinkClicked += locationPrintNavBarItem_LinkClicked;
            // 
            // labelRePrintNavBarItem
            // 
            labelRePrintNavBarItem.Caption = "Yeniden Etiket Yazdır";
            labelRePrintNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_print;
            labelRePrintNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            labelRePrintNavBarItem.Name = "labelRePrintNavBarItem";
            labelRePrintNavBarItem.LinkClicked += labelRePrintNavBarItem_LinkClicked;
            // 
            // packetLabelRePrintNavBarItem
            // 
            packetLabelRePrintNavBarItem.Caption = "Yeniden Paket Etiket Yazdır";
            packetLabelRePrintNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_print;
            packetLabelRePrintNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            packetLabelRePrintNavBarItem.Name = "packetLabelRePrintNavBarItem";
            packetLabelRePrintNavBarItem.LinkClicked += packetLabelRePrintNavBarItem_LinkClicked;
            // 
            // labelCancelNavBarItem
            // 
            labelCancelNavBarItem.Caption = "Etiket İptal";
            labelCancelNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_cancell;
            labelCancelNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            labelCancelNavBarItem.Name = "labelCancelNavBarItem";
            labelCancelNavBarItem.LinkClicked += labelCancelNavBarItem_LinkClicked;
            // 
            // ordersNavBarGroup
            // 
            ordersNavBarGroup.Caption = "Emirler";
            ordersNavBarGroup.Expanded = true;
            ordersNavBarGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            ordersNavBarGroup.ImageOptions.LargeImage = Properties.Resources.note_accept;
            ordersNavBarGroup.ImageOptions.SmallImage = Properties.Resources.note_accept1;
            ordersNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(buyingOrdersNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(buyingReturnOrdersNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(buyingOrderPickingNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(quickSalesOrdersNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(escrowShippingOrdersNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(salesReturnOrdersNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(salesOrderPickingNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(depotTransferOrdersNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(wasteOrdersNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(consumeOrdersNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(countingOrdersNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(productionOrdersNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(quickProductionOrderNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(plannedProductionNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(locationFeedingNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(itemTransferOrderNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(demandOrderNavBarItem) });
            ordersNavBarGroup.Name = "ordersNavBarGroup";
            // 
            // buyingOrdersNavBarItem
            // 
            buyingOrdersNavBarItem.Caption = "Satınalma Emirleri";
            buyingOrdersNavBarItem.ImageOptions.SmallImage = Properties.Resources.buy;
            buyingOrdersNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            buyingOrdersNavBarItem.Name = "buyingOrdersNavBarItem";
            buyingOrdersNavBarItem.LinkClicked += buyingOrdersNavBarItem_LinkClicked;
            // 
            // buyingReturnOrdersNavBarItem
            // 
            buyingReturnOrdersNavBarItem.Caption = "Satınalma İade Emirleri";
            buyingReturnOrdersNavBarItem.ImageOptions.SmallImage = Properties.Resources.buyingreturn;
            buyingReturnOrdersNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            buyingReturnOrdersNavBarItem.Name = "buyingReturnOrdersNavBarItem";
            buyingReturnOrdersNavBarItem.LinkClicked += buyingReturnOrdersNavBarItem_LinkClicked;
            // 
            // buyingOrderPickingNavBarItem
            // 
            buyingOrderPickingNavBarItem.Caption = "Satınalma Siparişi Toplama Emirleri";
            buyingOrderPickingNavBarItem.ImageOptions.SmallImage = Properties.Resources.order_picking;
            buyingOrderPickingNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            buyingOrderPickingNavBarItem.Name = "buyingOrderPickingNavBarItem";
            buyingOrderPickingNavBarItem.LinkClicked += buyingOrderPickingNavBarItem_LinkClicked;
            // 
            // quickSalesOrdersNavBarItem
            // 
            quickSalesOrdersNavBarItem.Caption = "Satış Emirleri";
            quickSalesOrdersNavBarItem.ImageOptions.SmallImage = Properties.Resources.sale;
            quickSalesOrdersNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            quickSalesOrdersNavBarItem.Name = "quickSalesOrdersNavBarItem";
            quickSalesOrdersNavBarItem.LinkClicked += quickSalesOrdersNavBarItem_LinkClicked;
            // 
            // escrowShippingOrdersNavBarItem
            // 
            escrowShippingOrdersNavBarItem.Caption = "Emanet Sevk Emirleri";
            escrowShippingOrdersNavBarItem.ImageOptions.SmallImage = Properties.Resources.sale;
            escrowShippingOrdersNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            escrowShippingOrdersNavBarItem.Name = "escrowShippingOrdersNavBarItem";
            escrowShippingOrdersNavBarItem.LinkClicked += escrowShippingOrdersNavBarItem_LinkClicked;
            // 
            // salesReturnOrdersNavBarItem
            // 
            salesReturnOrdersNavBarItem.Caption = "Satış İade Emirleri";
            salesReturnOrdersNavBarItem.ImageOptions.SmallImage = Properties.Resources._return;
            salesReturnOrdersNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            salesReturnOrdersNavBarItem.Name = "salesReturnOrdersNavBarItem";
            salesReturnOrdersNavBarItem.LinkClicked += salesReturnOrdersNavBarItem_LinkClicked;
            // 
            // salesOrderPickingNavBarItem
            // 
            salesOrderPickingNavBarItem.Caption = "Satış Siparişi Toplama Emirleri";
            salesOrderPickingNavBarItem.ImageOptions.SmallImage = Properties.Resources.order_picking;
            salesOrderPickingNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            salesOrderPickingNavBarItem.Name = "salesOrderPickingNavBarItem";
            salesOrderPickingNavBarItem.LinkClicked += salesOrderPickingNavBarItem_LinkClicked;
            // 
            // depotTransferOrdersNavBarItem
            // 
            depotTransferOrdersNavBarItem.Caption = "Ambar Transfer Emirleri";
            depotTransferOrdersNavBarItem.ImageOptions.SmallImage = Properties.Resources.transfer_whouse;
            depotTransferOrdersNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            depotTransferOrdersNavBarItem.Name = "depotTransferOrdersNavBarItem";
            depotTransferOrdersNavBarItem.LinkClicked += depotTransferOrdersNavBarItem_LinkClicked;
            // 
            // wasteOrdersNavBarItem
            // 
            wasteOrdersNavBarItem.Caption = "Fire Emirleri";
            wasteOrdersNavBarItem.ImageOptions.SmallImage = Properties.Resources.waste;
            wasteOrdersNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            wasteOrdersNavBarItem.Name = "wasteOrdersNavBarItem";
            wasteOrdersNavBarItem.LinkClicked += wasteOrdersNavBarItem_LinkClicked;
            // 
            // consumeOrdersNavBarItem
            // 
            consumeOrdersNavBarItem.Caption = "Sarf Emirleri";
            consumeOrdersNavBarItem.ImageOptions.SmallImage = Properties.Resources.consume;
            consumeOrdersNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            consumeOrdersNavBarItem.Name = "consumeOrdersNavBarItem";
            consumeOrdersNavBarItem.LinkClicked += consumeOrdersNavBarItem_LinkClicked;
            // 
            // countingOrdersNavBarItem
            // 
            countingOrdersNavBarItem.Caption = "Sayım Emirleri";
            countingOrdersNavBarItem.ImageOptions.SmallImage = Properties.Resources.counting;
            countingOrdersNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            countingOrdersNavBarItem.Name = "countingOrdersNavBarItem";
            countingOrdersNavBarItem.LinkClicked += countingOrdersNavBarItem_LinkClicked;
            // 
            // productionOrdersNavBarItem
            // 
            productionOrdersNavBarItem.Caption = "Üretim Emirleri";
            productionOrdersNavBarItem.ImageOptions.SmallImage = Properties.Resources.production;
            productionOrdersNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            productionOrdersNavBarItem.Name = "productionOrdersNavBarItem";
            productionOrdersNavBarItem.LinkClicked += productionOrdersNavBarItem_LinkClicked;
            // 
            // quickProductionOrderNavBarItem
            // 
            quickProductionOrderNavBarItem.Caption = "Hızlı Üretim Emirleri";
            quickProductionOrderNavBarItem.ImageOptions.SmallImage = Properties.Resources.quick_production32;
            quickProductionOrderNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            quickProductionOrderNavBarItem.Name = "quickProductionOrderNavBarItem";
            quickProductionOrderNavBarItem.LinkClicked += quickProductionOrderNavBarItem_LinkClicked;
            // 
            // plannedProductionNavBarItem
            // 
            plannedProductionNavBarItem.Caption = "Planlı Üretim Emirleri";
            plannedProductionNavBarItem.ImageOptions.SmallImage = Properties.Resources.production;
            plannedProductionNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            plannedProductionNavBarItem.Name = "plannedProductionNavBarItem";
            plannedProductionNavBarItem.Visible = false;
            plannedProductionNavBarItem.LinkClicked += plannedProductionNavBarItem_LinkClicked;
            // 
            // locationFeedingNavBarItem
            // 
            locationFeedingNavBarItem.Caption = "Lokasyon Besleme Emirleri";
            locationFeedingNavBarItem.ImageOptions.SmallImage = Properties.Resources.location;
            locationFeedingNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            locationFeedingNavBarItem.Name = "locationFeedingNavBarItem";
            locationFeedingNavBarItem.LinkClicked += locationFeedingNavBarItem_LinkClicked;
            // 
            // itemTransferOrderNavBarItem
            // 
            itemTransferOrderNavBarItem.Caption = "Malzeme Virman Emirleri";
            itemTransferOrderNavBarItem.ImageOptions.SmallImage = Properties.Resources.fifo;
            itemTransferOrderNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            itemTransferOrderNavBarItem.Name = "itemTransferOrderNavBarItem";
            itemTransferOrderNavBarItem.LinkClicked += itemTransferOrderNavBarItem_LinkClicked;
            // 
            // demandOrderNavBarItem
            // 
            demandOrderNavBarItem.Caption = "Talep Emirleri";
            demandOrderNavBarItem.ImageOptions.SmallImage = Properties.Resources.lorryGreen;
            demandOrderNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            demandOrderNavBarItem.Name = "demandOrderNavBarItem";
            demandOrderNavBarItem.LinkClicked += demandOrderNavBarItem_LinkClicked;
            // 
            // definitionsNavBarGroup
            // 
            definitionsNavBarGroup.Caption = "Tanımlamalar";
            definitionsNavBarGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            definitionsNavBarGroup.ImageOptions.LargeImage = Properties.Resources.chalk_board;
            definitionsNavBarGroup.ImageOptions.SmallImage = Properties.Resources.chalk_board1;
            definitionsNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(periodDefinitionsNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(roleNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(userDefinitionsNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(deviceDefinitionsNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(terminalRoleNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(terminalDefinitionNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(transTypeNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(transDefinitionsNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(locationDefinitionsNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(itemFifoDayNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(itemFefoDayNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(packetTypeNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(salesPacketTypeNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(tareDefinitionsNavBarItem) });
            definitionsNavBarGroup.Name = "definitionsNavBarGroup";
            // 
            // periodDefinitionsNavBarItem
            // 
            periodDefinitionsNavBarItem.Caption = "Dönem Tanımları";
            periodDefinitionsNavBarItem.ImageOptions.SmallImage = Properties.Resources.disk9;
            periodDefinitionsNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            periodDefinitionsNavBarItem.Name = "periodDefinitionsNavBarItem";
            periodDefinitionsNavBarItem.LinkClicked += periodDefinitionsNavBarItem_LinkClicked;
            // 
            // roleNavBarItem
            // 
            roleNavBarItem.Caption = "Rol / Yetki Tanımları";
            roleNavBarItem.ImageOptions.SmallImage = Properties.Resources.key;
            roleNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            roleNavBarItem.Name = "roleNavBarItem";
            roleNavBarItem.LinkClicked += roleNavBarItem_LinkClicked;
            // 
            // userDefinitionsNavBarItem
            // 
            userDefinitionsNavBarItem.Caption = "Kullanıcı Tanımları";
            userDefinitionsNavBarItem.ImageOptions.SmallImage = Properties.Resources.male_user;
            userDefinitionsNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            userDefinitionsNavBarItem.Name = "userDefinitionsNavBarItem";
            userDefinitionsNavBarItem.LinkClicked += userDefinitionsNavBarItem_LinkClicked;
            // 
            // deviceDefinitionsNavBarItem
            // 
            deviceDefinitionsNavBarItem.Caption = "Cihaz Tanımları";
            deviceDefinitionsNavBarItem.ImageOptions.SmallImage = Properties.Resources.terminal;
            deviceDefinitionsNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            deviceDefinitionsNavBarItem.Name = "deviceDefinitionsNavBarItem";
            deviceDefinitionsNavBarItem.LinkClicked += deviceDefinitionsNavBarItem_LinkClicked;
            // 
            // terminalRoleNavBarItem
            // 
            terminalRoleNavBarItem.Caption = "Terminal Rol / Yetki Tanımları";
            terminalRoleNavBarItem.ImageOptions.SmallImage = Properties.Resources.terminalKey;
            terminalRoleNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            terminalRoleNavBarItem.Name = "terminalRoleNavBarItem";
            terminalRoleNavBarItem.LinkClicked += terminalRoleNavBarItem_LinkClicked;
            // 
            // terminalDefinitionNavBarItem
            // 
            terminalDefinitionNavBarItem.Caption = "Terminal Tanımları";
            terminalDefinitionNavBarItem.ImageOptions.SmallImage = Properties.Resources.terminal_user;
            terminalDefinitionNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            terminalDefinitionNavBarItem.Name = "terminalDefinitionNavBarItem";
            terminalDefinitionNavBarItem.LinkClicked += terminalDefinitionNavBarItem_LinkClicked;
            // 
            // transTypeNavBarItem
            // 
            transTypeNavBarItem.Caption = "Araç Tipi Tanımları";
            transTypeNavBarItem.ImageOptions.SmallImage = Properties.Resources.sale;
            transTypeNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            transTypeNavBarItem.Name = "transTypeNavBarItem";
            transTypeNavBarItem.LinkClicked += transTypeNavBarItem_LinkClicked;
            // 
            // transDefinitionsNavBarItem
            // 
            transDefinitionsNavBarItem.Caption = "Araç Tanımları";
            transDefinitionsNavBarItem.ImageOptions.SmallImage = Properties.Resources.lorryGreen;
            transDefinitionsNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            transDefinitionsNavBarItem.Name = "transDefinitionsNavBarItem";
            transDefinitionsNavBarItem.LinkClicked += transDefinitionsNavBarItem_LinkClicked;
            // 
            // locationDefinitionsNavBarItem
            // 
            locationDefinitionsNavBarItem.Caption = "Lokasyon Tanımları";
            locationDefinitionsNavBarItem.ImageOptions.SmallImage = Properties.Resources.location;
            locationDefinitionsNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            locationDefinitionsNavBarItem.Name = "locationDefinitionsNavBarItem";
            locationDefinitionsNavBarItem.LinkClicked += locationDefinitionsNavBarItem_LinkClicked;
            // 
            // itemFifoDayNavBarItem
            // 
            itemFifoDayNavBarItem.Caption = "Malzeme Fifo Gün Tanımları";
            itemFifoDayNavBarItem.ImageOptions.SmallImage = Properties.Resources.fifo;
            itemFifoDayNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            itemFifoDayNavBarItem.Name = "itemFifoDayNavBarItem";
            itemFifoDayNavBarItem.LinkClicked += itemFifoDayNavBarItem_LinkClicked;
            // 
            // itemFefoDayNavBarItem
            // 
            itemFefoDayNavBarItem.Caption = "Malzeme Fefo Gün Tanımları";
            itemFefoDayNavBarItem.ImageOptions.SmallImage = Properties.Resources.fifo;
            itemFefoDayNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            itemFefoDayNavBarItem.Name = "itemFefoDayNavBarItem";
            itemFefoDayNavBarItem.LinkClicked += itemFefoDayNavBarItem_LinkClicked;
            // 
            // packetTypeNavBarItem
            // 
            packetTypeNavBarItem.Caption = "Paket Tipi Tanımları";
            packetTypeNavBarItem.ImageOptions.SmallImage = Properties.Resources.package;
            packetTypeNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            packetTypeNavBarItem.Name = "packetTypeNavBarItem";
            packetTypeNavBarItem.LinkClicked += packetTypeNavBarItem_LinkClicked;
            // 
            // salesPacketTypeNavBarItem
            // 
            salesPacketTypeNavBarItem.Caption = "Satış Sonrası Paket Tipi Tanımları";
            salesPacketTypeNavBarItem.ImageOptions.SmallImage = Properties.Resources.package;
            salesPacketTypeNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            salesPacketTypeNavBarItem.Name = "salesPacketTypeNavBarItem";
            salesPacketTypeNavBarItem.LinkClicked += salesPacketTypeNavBarItem_LinkClicked;
            // 
            // tareDefinitionsNavBarItem
            // 
            tareDefinitionsNavBarItem.Caption = "Dara Tanımları";
            tareDefinitionsNavBarItem.ImageOptions.SmallImage = Properties.Resources.label;
            tareDefinitionsNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            tareDefinitionsNavBarItem.Name = "tareDefinitionsNavBarItem";
            tareDefinitionsNavBarItem.LinkClicked += tareDefinitionsNavBarItem_LinkClicked;
            // 
            // systemNavBarGroup
            // 
            systemNavBarGroup.Caption = "Sistem";
            systemNavBarGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            systemNavBarGroup.ImageOptions.LargeImage = Properties.Resources.computer;
            systemNavBarGroup.ImageOptions.SmallImage = Properties.Resources.computer1;
            systemNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(dashboardNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(sendMailNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(orderParametersNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(labelParameterNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(otoTransferMonitorNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(barcodeHistoryNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(locationEmptyNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(locationModifyNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(weightConfigurationNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(clientReservationNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(infoScreenNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(defaultTransferUnitDavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(orderGridColorNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(itemBarcodeTypesNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(wsTerminalsNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(barcodeReservationCancelNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(clientBarcodeTemplatesNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(recordLockCancelNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(defaultPrintLabelUnitDavBarItem) });
            systemNavBarGroup.Name = "systemNavBarGroup";
            // 
            // dashboardNavBarItem
            // 
            dashboardNavBarItem.Caption = "Dashboard";
            dashboardNavBarItem.ImageOptions.SmallImage = Properties.Resources.chalk_board2;
            dashboardNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            dashboardNavBarItem.Name = "dashboardNavBarItem";
            dashboardNavBarItem.LinkClicked += dashboardNavBarItem_LinkClicked;
            // 
            // sendMailNavBarItem
            // 
            sendMailNavBarItem.Caption = "Rapor Gönderme Ayarları";
            sendMailNavBarItem.ImageOptions.SmallImage = (System.Drawing.Image)resources.GetObject("sendMailNavBarItem.ImageOptions.SmallImage");
            sendMailNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            sendMailNavBarItem.Name = "sendMailNavBarItem";
            sendMailNavBarItem.LinkClicked += sendMailNavBarItem_LinkClicked;
            // 
            // orderParametersNavBarItem
            // 
            orderParametersNavBarItem.Caption = "Emir Parametreleri";
            orderParametersNavBarItem.ImageOptions.SmallImage = Properties.Resources.process;
            orderParametersNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            orderParametersNavBarItem.Name = "orderParametersNavBarItem";
            orderParametersNavBarItem.LinkClicked += orderParametersNavBarItem_LinkClicked;
            // 
            // labelParameterNavBarItem
            // 
            labelParameterNavBarItem.Caption = "Etiket Parametreleri";
            labelParameterNavBarItem.ImageOptions.SmallImage = Properties.Resources.process;
            labelParameterNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            labelParameterNavBarItem.Name = "labelParameterNavBarItem";
            labelParameterNavBarItem.LinkClicked += labelParameterNavBarItem_LinkClicked;
            // 
            // otoTransferMonitorNavBarItem
            // 
            otoTransferMonitorNavBarItem.Caption = "Otomatik Transfer Bilgileri";
            otoTransferMonitorNavBarItem.ImageOptions.SmallImage = Properties.Resources.tiger_transfer1;
            otoTransferMonitorNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            otoTransferMonitorNavBarItem.Name = "otoTransferMonitorNavBarItem";
            otoTransferMonitorNavBarItem.LinkClicked += otoTransferMonitorNavBarItem_LinkClicked;
            // 
            // barcodeHistoryNavBarItem
            // 
            barcodeHistoryNavBarItem.Caption = "Barkod Tarihçe";
            barcodeHistoryNavBarItem.ImageOptions.SmallImage = Properties.Resources.barcode_info;
            barcodeHistoryNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            barcodeHistoryNavBarItem.Name = "barcodeHistoryNavBarItem";
            barcodeHistoryNavBarItem.LinkClicked += barcodeHistoryNavBarItem_LinkClicked;
            // 
            // locationEmptyNavBarItem
            // 
            locationEmptyNavBarItem.Caption = "Lokasyon Boşalt";
            locationEmptyNavBarItem.ImageOptions.SmallImage = Properties.Resources.location_empty;
            locationEmptyNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            locationEmptyNavBarItem.Name = "locationEmptyNavBarItem";
            locationEmptyNavBarItem.LinkClicked += locationEmptyNavBarItem_LinkClicked;
            // 
            // locationModifyNavBarItem
            // 
            locationModifyNavBarItem.Caption = "Lokasyon Değiştir";
            locationModifyNavBarItem.ImageOptions.SmallImage = Properties.Resources.location_edit;
            locationModifyNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            locationModifyNavBarItem.Name = "locationModifyNavBarItem";
            locationModifyNavBarItem.LinkClicked += locationModifyNavBarItem_LinkClicked;
            // 
            // weightConfigurationNavBarItem
            // 
            weightConfigurationNavBarItem.Caption = "Kantar Bağlantı Bilgileri";
            weightConfigurationNavBarItem.ImageOptions.SmallImage = Properties.Resources.weigh;
            weightConfigurationNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            weightConfigurationNavBarItem.Name = "weightConfigurationNavBarItem";
            weightConfigurationNavBarItem.LinkClicked += weightConfigurationNavBarItem_LinkClicked;
            // 
            // clientReservationNavBarItem
            // 
            clientReservationNavBarItem.Caption = "Rezervasyon Değiştir";
            clientReservationNavBarItem.ImageOptions.SmallImage = Properties.Resources.edit;
            clientReservationNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            clientReservationNavBarItem.Name = "clientReservationNavBarItem";
            clientReservationNavBarItem.LinkClicked += clientReservationNavBarItem_LinkClicked;
            // 
            // infoScreenNavBarItem
            // 
            infoScreenNavBarItem.Caption = "El Terminali Bilgi Ekranı";
            infoScreenNavBarItem.ImageOptions.SmallImage = Properties.Resources.terminal;
            infoScreenNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            infoScreenNavBarItem.Name = "infoScreenNavBarItem";
            infoScreenNavBarItem.LinkClicked += infoScreenNavBarItem_LinkClicked;
            // 
            // defaultTransferUnitDavBarItem
            // 
            defaultTransferUnitDavBarItem.Caption = "Varsayılan Aktarım Birimleri";
            defaultTransferUnitDavBarItem.ImageOptions.SmallImage = Properties.Resources.tiger_weight;
            defaultTransferUnitDavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            defaultTransferUnitDavBarItem.Name = "defaultTransferUnitDavBarItem";
            defaultTransferUnitDavBarItem.LinkClicked += defaultTransferUnitDavBarItem_LinkClicked;
            // 
            // orderGridColorNavBarItem
            // 
            orderGridColorNavBarItem.Caption = "Emir Listeleri Renk Ayarı";
            orderGridColorNavBarItem.ImageOptions.SmallImage = Properties.Resources.palette;
            orderGridColorNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            orderGridColorNavBarItem.Name = "orderGridColorNavBarItem";
            orderGridColorNavBarItem.LinkClicked += orderGridColorNavBarItem_LinkClicked;
            // 
            // itemBarcodeTypesNavBarItem
            // 
            itemBarcodeTypesNavBarItem.Caption = "Malzeme Barkod Tipleri";
            itemBarcodeTypesNavBarItem.ImageOptions.SmallImage = Properties.Resources.barcode_info;
            itemBarcodeTypesNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            itemBarcodeTypesNavBarItem.Name = "itemBarcodeTypesNavBarItem";
            itemBarcodeTypesNavBarItem.LinkClicked += itemBarcodeTypesNavBarItem_LinkClicked;
            // 
            // wsTerminalsNavBarItem
            // 
            wsTerminalsNavBarItem.Caption = "İş İstasyonu Terminalleri";
            wsTerminalsNavBarItem.ImageOptions.SmallImage = Properties.Resources.terminal_user;
            wsTerminalsNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            wsTerminalsNavBarItem.Name = "wsTerminalsNavBarItem";
            wsTerminalsNavBarItem.LinkClicked += wsTerminalsNavBarItem_LinkClicked;
            // 
            // barcodeReservationCancelNavBarItem
            // 
            barcodeReservationCancelNavBarItem.Caption = "Barkod Rezervasyon İptal";
            barcodeReservationCancelNavBarItem.ImageOptions.SmallImage = Properties.Resources.label_cancel;
            barcodeReservationCancelNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            barcodeReservationCancelNavBarItem.Name = "barcodeReservationCancelNavBarItem";
            barcodeReservationCancelNavBarItem.LinkClicked += barcodeReservationCancelNavBarItem_LinkClicked;
            // 
            // clientBarcodeTemplatesNavBarItem
            // 
            clientBarcodeTemplatesNavBarItem.Caption = "Müşteri Barkod Şablonları";
            clientBarcodeTemplatesNavBarItem.ImageOptions.SmallImage = Properties.Resources.label;
            clientBarcodeTemplatesNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            clientBarcodeTemplatesNavBarItem.Name = "clientBarcodeTemplatesNavBarItem";
            clientBarcodeTemplatesNavBarItem.LinkClicked += clientBarcodeTemplatesNavBarItem_LinkClicked;
            // 
            // recordLockCancelNavBarItem
            // 
            recordLockCancelNavBarItem.Caption = "Kayıt Kilit";
            recordLockCancelNavBarItem.ImageOptions.SmallImage = Properties.Resources._lock;
            recordLockCancelNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            recordLockCancelNavBarItem.Name = "recordLockCancelNavBarItem";
            recordLockCancelNavBarItem.LinkClicked += recordLockCancelNavBarItem_LinkClicked;
            // 
            // defaultPrintLabelUnitDavBarItem
            // 
            defaultPrintLabelUnitDavBarItem.Caption = "Varsayılan Etiket Yazdırma Birimleri";
            defaultPrintLabelUnitDavBarItem.ImageOptions.SmallImage = Properties.Resources.label;
            defaultPrintLabelUnitDavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            defaultPrintLabelUnitDavBarItem.Name = "defaultPrintLabelUnitDavBarItem";
            defaultPrintLabelUnitDavBarItem.LinkClicked += defaultPrintLabelUnitDavBarItem_LinkClicked;
            // 
            // reportsNavBarGroup
            // 
            reportsNavBarGroup.Caption = "Raporlar";
            reportsNavBarGroup.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            reportsNavBarGroup.ImageOptions.LargeImage = Properties.Resources.report;
            reportsNavBarGroup.ImageOptions.SmallImage = Properties.Resources.report1;
            reportsNavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(reportDesignNavBarItem), new DevExpress.XtraNavBar.NavBarItemLink(raporDepotsNavBarItem) });
            reportsNavBarGroup.Name = "reportsNavBarGroup";
            // 
            // reportDesignNavBarItem
            // 
            reportDesignNavBarItem.Caption = "Rapor Tasarım";
            reportDesignNavBarItem.ImageOptions.SmallImage = Properties.Resources.report_design;
            reportDesignNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            reportDesignNavBarItem.Name = "reportDesignNavBarItem";
            reportDesignNavBarItem.LinkClicked += reportDesignNavBarItem_LinkClicked;
            // 
            // raporDepotsNavBarItem
            // 
            raporDepotsNavBarItem.Caption = "Depo Raporu";
            raporDepotsNavBarItem.ImageOptions.SmallImage = Properties.Resources.report_grid;
            raporDepotsNavBarItem.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            raporDepotsNavBarItem.Name = "raporDepotsNavBarItem";
            raporDepotsNavBarItem.LinkClicked += raporDepotsNavBarItem_LinkClicked;
            // 
            // navBarItem32
            // 
            navBarItem32.Caption = "Üretim Giriş Fişi";
            navBarItem32.Name = "navBarItem32";
            // 
            // navBarItem33
            // 
            navBarItem33.Caption = "Fire Fişi";
            navBarItem33.Name = "navBarItem33";
            // 
            // navBarItem34
            // 
            navBarItem34.Caption = "Sarf Fişi";
            navBarItem34.Name = "navBarItem34";
            // 
            // navBarItem35
            // 
            navBarItem35.Caption = "Ambar Transfer Fişi";
            navBarItem35.Name = "navBarItem35";
            // 
            // appTabbedMdiManager
            // 
            appTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            appTabbedMdiManager.Controller = appDockingController;
            appTabbedMdiManager.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.True;
            appTabbedMdiManager.MdiParent = this;
            // 
            // navBarItem1
            // 
            navBarItem1.Caption = "Satış Siparişi Toplama Emirleri";
            navBarItem1.ImageOptions.SmallImage = Properties.Resources.order_picking;
            navBarItem1.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            navBarItem1.Name = "navBarItem1";
            // 
            // MainForm
            // 
            AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1100, 636);
            Controls.Add(leftMenuNavBarControl);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbonControl);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            Name = "MainForm";
            Ribbon = ribbonControl;
            StatusBar = ribbonStatusBar;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            FormClosing += MainForm_FormClosing;
            Shown += MainForm_Shown;
            ((System.ComponentModel.ISupportInitialize)ribbonControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)appMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)appDockingController).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHypertextLabel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)leftMenuNavBarControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)appTabbedMdiManager).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem galdatixBarButtonItem;
        private DevExpress.XtraBars.BarSubItem themesBarSubItem;
        private DevExpress.XtraBars.BarButtonItem exitBarButtonItem;
        private DevExpress.XtraNavBar.NavBarControl leftMenuNavBarControl;
        private DevExpress.XtraNavBar.NavBarGroup ordersNavBarGroup;
        private DevExpress.XtraNavBar.NavBarGroup definitionsNavBarGroup;
        private DevExpress.XtraNavBar.NavBarGroup systemNavBarGroup;
        private DevExpress.XtraNavBar.NavBarGroup reportsNavBarGroup;
        private DevExpress.XtraNavBar.NavBarGroup labelNavBarGroup;
        private DevExpress.XtraNavBar.NavBarItem transDefinitionsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem locationDefinitionsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem productionOrdersNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem wasteOrdersNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem consumeOrdersNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem depotTransferOrdersNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem buyingOrdersNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem salesReturnOrdersNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem countingOrdersNavBarItem;
        private DevExpress.XtraBars.BarAndDockingController appDockingController;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager appTabbedMdiManager;
        private DevExpress.XtraBars.BarStaticItem userNameBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem skinNameBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem roleNameBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem erpUserNameBarStaticItem;
        private DevExpress.XtraNavBar.NavBarItem barcodeHistoryNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem locationEmptyNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem locationModifyNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem periodDefinitionsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem userDefinitionsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem navBarItem32;
        private DevExpress.XtraNavBar.NavBarItem navBarItem33;
        private DevExpress.XtraNavBar.NavBarItem navBarItem34;
        private DevExpress.XtraNavBar.NavBarItem navBarItem35;
        private DevExpress.XtraNavBar.NavBarItem labelDesignNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem buyingLabelPrintNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem terminalDefinitionNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem roleNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem reportDesignNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem buyingReturnOrdersNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem recordLockCancelNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem labelRePrintNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem dashboardNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem terminalRoleNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem itemFifoDayNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem transTypeNavBarItem;
        private DevExpress.XtraBars.BarSubItem logoBarSubItem;
        private DevExpress.XtraBars.BarButtonItem setLogoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem loginLogoBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem closeLogoBarButtonItem;
        private DevExpress.XtraNavBar.NavBarItem orderParametersNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem salesLabelPrintNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem labelParameterNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem labelCancelNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem deviceDefinitionsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem eanLabelPrintNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem quickProductionOrderNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem otoTransferMonitorNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem plannedProductionNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem quickSalesOrdersNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem sendMailNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem raporDepotsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem weightConfigurationNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem clientReservationNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem infoScreenNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem packetLabelNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem packetTypeNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem salesOrderPickingNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem salesPacketTypeNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem salesPacketLabelNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem defaultTransferUnitDavBarItem;
        private DevExpress.XtraNavBar.NavBarItem orderGridColorNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem itemBarcodeTypesNavBarItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private DevExpress.XtraNavBar.NavBarItem wsTerminalsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem locationPrintNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem escrowShippingOrdersNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem locationFeedingNavBarItem;
        private DevExpress.XtraBars.BarStaticItem lgsettingNameBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem databaseBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem companyPeriodBarStaticItem;
        private DevExpress.XtraBars.BarStaticItem periodInfosBarStaticItem;
        private DevExpress.XtraNavBar.NavBarItem itemFefoDayNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem barcodeReservationCancelNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem packetLabelRePrintNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem clientBarcodeTemplatesNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem tareDefinitionsNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem itemTransferOrderNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem defaultPrintLabelUnitDavBarItem;
        private DevExpress.XtraNavBar.NavBarItem buyingOrderPickingNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem demandOrderNavBarItem;
        private DevExpress.XtraNavBar.NavBarItem orderedLabelPrintNavBarItem;

        private bool closeApplicationWithDefaultModule;
        public MainForm()
        {
            InitializeComponent();
            initTopBar();
            initStatusBar();
            initSkinGallery();
            setApplicationType();
            initializeForm();
            ApplicationForm.AuthorizeModules(leftMenuNavBarControl);
            ApplicationForm.AuthorizeReports(reportsNavBarGroup);
            navBarShow();
            ordersNavBarGroup.Expanded = true;

            LocalizationManager.LocalizateForm(this, "tr");

            if (System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name == "ar" && ApplicationVariables.RightToLeft)
            {
                leftMenuNavBarControl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
                leftMenuNavBarControl.Dock = System.Windows.Forms.DockStyle.Right;
            }
        }

        public void IsLgLogin(int pStatus)
        {
            switch (pStatus)
            {
                case (int)ApplicationVariables.LogoConnect.Empty:
                    ((DevExpress.Utils.ToolTipItem)logoBarSubItem.SuperTip.Items[0]).Text = "";
                    logoBarSubItem.Glyph = null;
                    logoBarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    setLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    loginLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    closeLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;

                case (int)ApplicationVariables.LogoConnect.Disabled:
                    ((DevExpress.Utils.ToolTipItem)logoBarSubItem.SuperTip.Items[0]).Text = Galdatix.Dralebex.Backoffice.Properties.FormResources.could_not_be_configured;
                    logoBarSubItem.Glyph = Galdatix.Dralebex.Backoffice.Properties.Resources.l_gray_24;
                    logoBarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    setLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    loginLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    closeLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;

                case (int)ApplicationVariables.LogoConnect.LogoLogin:
                    ((DevExpress.Utils.ToolTipItem)logoBarSubItem.SuperTip.Items[0]).Text = Galdatix.Dralebex.Backoffice.Properties.FormResources.connected;
                    logoBarSubItem.Glyph = Galdatix.Dralebex.Backoffice.Properties.Resources.l_red_24;
                    logoBarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    setLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    loginLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    closeLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    break;

                case (int)ApplicationVariables.LogoConnect.LogoLogout:
                    ((DevExpress.Utils.ToolTipItem)logoBarSubItem.SuperTip.Items[0]).Text = Galdatix.Dralebex.Backoffice.Properties.FormResources.not_connected;
                    logoBarSubItem.Glyph = Galdatix.Dralebex.Backoffice.Properties.Resources.l_gray_24;
                    logoBarSubItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    setLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    loginLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    closeLogoBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
            }
        }
        private void initTopBar()
        {
            lgsettingNameBarStaticItem.Caption = ApplicationVariables.LgSettingName;
            databaseBarStaticItem.Caption = ApplicationVariables.DatabaseName;
            companyPeriodBarStaticItem.Caption = string.Format("{0}/{1}", ApplicationVariables.Company, ApplicationVariables.Period);
        }
        private void initStatusBar()
        {
            userNameBarStaticItem.Caption = ApplicationVariables.UserName;
            roleNameBarStaticItem.Caption = ApplicationVariables.RoleName;
            erpUserNameBarStaticItem.Caption = GlobalVariables.LogoUserName;
            skinNameBarStaticItem.Caption = ApplicationVariables.SkinName;
            Text = string.Format("{0} {1}", System.Windows.Forms.Application.ProductName, GlobalVariables.Version);
        }
        private void initSkinGallery()
        {
            DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
            foreach (DevExpress.Skins.SkinContainer skinContainer in DevExpress.Skins.SkinManager.Default.Skins)
            {                
                DevExpress.XtraBars.BarItem item = new DevExpress.XtraBars.BarButtonItem(barManager, skinContainer.SkinName)
                {
                        Glyph = Galdatix.Dralebex.Backoffice.Properties.Resources.palette_brush
                };
                themesBarSubItem.AddItem(item);
                item.ItemClick += skinItem_ItemClick;
            }
        }
        private void setApplicationType()
        {

            System.Collections.Generic.List<int> appTypeModules = ApplicationTypeModules.GetModules();             

            if (appTypeModules.Any(p => p == Modules.Satinalma.GetHashCode()))
            {
                buyingOrdersNavBarItem.Tag = string.Format("M:{0}", Modules.Satinalma.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.SatinalmaIade.GetHashCode()))
            {
                buyingReturnOrdersNavBarItem.Tag = string.Format("M:{0}", Modules.SatinalmaIade.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.SatinalmaSiparisiToplama.GetHashCode()))
            {
                buyingOrderPickingNavBarItem.Tag = string.Format("M:{0}", Modules.SatinalmaSiparisiToplama.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.HizliSatis.GetHashCode()))
            {
                quickSalesOrdersNavBarItem.Tag = string.Format("M:{0}", Modules.HizliSatis.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.SatisSiparisiToplama.GetHashCode()))
            {
                salesOrderPickingNavBarItem.Tag = string.Format("M:{0}", Modules.SatisSiparisiToplama.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.SatisIade.GetHashCode()))
            {
                salesReturnOrdersNavBarItem.Tag = string.Format("M:{0}", Modules.SatisIade.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.AmbarTransfer.GetHashCode()))
            {
                depotTransferOrdersNavBarItem.Tag = string.Format("M:{0}", Modules.AmbarTransfer.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Fire.GetHashCode()))
            {
                wasteOrdersNavBarItem.Tag = string.Format("M:{0}", Modules.Fire.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Sarf.GetHashCode()))
            {
                consumeOrdersNavBarItem.Tag = string.Format("M:{0}", Modules.Sarf.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Sayim.GetHashCode()))
            {
                countingOrdersNavBarItem.Tag = string.Format("M:{0}", Modules.Sayim.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Uretim.GetHashCode()))
            {
                productionOrdersNavBarItem.Tag = string.Format("M:{0}", Modules.Uretim.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.HizliUretim.GetHashCode()))
            {
                quickProductionOrderNavBarItem.Tag = string.Format("M:{0}", Modules.HizliUretim.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.PlanliUretim.GetHashCode()))
            {
                plannedProductionNavBarItem.Tag = string.Format("M:{0}", Modules.PlanliUretim.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Arac.GetHashCode()))
            {
                transDefinitionsNavBarItem.Tag = string.Format("M:{0}", Modules.Arac.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Lokasyon.GetHashCode()))
            {
                locationDefinitionsNavBarItem.Tag = string.Format("M:{0}", Modules.Lokasyon.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Terminal.GetHashCode()))
            {
                terminalDefinitionNavBarItem.Tag = string.Format("M:{0}", Modules.Terminal.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Kullanici.GetHashCode()))
            {
                userDefinitionsNavBarItem.Tag = string.Format("M:{0}", Modules.Kullanici.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Donem.GetHashCode()))
            {
                periodDefinitionsNavBarItem.Tag = string.Format("M:{0}", Modules.Donem.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.RolYetki.GetHashCode()))
            {
                roleNavBarItem.Tag = string.Format("M:{0}", Modules.RolYetki.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.TerminalRolYetki.GetHashCode()))
            {
                terminalRoleNavBarItem.Tag = string.Format("M:{0}", Modules.TerminalRolYetki.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.AracTipi.GetHashCode()))
            {
                transTypeNavBarItem.Tag = string.Format("M:{0}", Modules.AracTipi.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.MalzemeFifoGun.GetHashCode()))
            {
                itemFifoDayNavBarItem.Tag = string.Format("M:{0}", Modules.MalzemeFifoGun.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.PaketTipi.GetHashCode()))
            {
                packetTypeNavBarItem.Tag = string.Format("M:{0}", Modules.PaketTipi.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.SatisPaketTipi.GetHashCode()))
            {
                salesPacketTypeNavBarItem.Tag = string.Format("M:{0}", Modules.SatisPaketTipi.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Cihaz.GetHashCode()))
            {
                deviceDefinitionsNavBarItem.Tag = string.Format("M:{0}", Modules.Cihaz.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.KayitKilit.GetHashCode()))
            {
                recordLockCancelNavBarItem.Tag = string.Format("M:{0}", Modules.KayitKilit.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.BarkodBilgi.GetHashCode()))
            {
                barcodeHistoryNavBarItem.Tag = string.Format("M:{0}", Modules.BarkodBilgi.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.LokasyonDegistir.GetHashCode()))
            {
                locationModifyNavBarItem.Tag = string.Format("M:{0}", Modules.LokasyonDegistir.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.LokasyonBosalt.GetHashCode()))
            {
                locationEmptyNavBarItem.Tag = string.Format("M:{0}", Modules.LokasyonBosalt.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Dashboard.GetHashCode()))
            {
                dashboardNavBarItem.Tag = string.Format("M:{0}", Modules.Dashboard.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.EmirParametreleri.GetHashCode()))
            {
                orderParametersNavBarItem.Tag = string.Format("M:{0}", Modules.EmirParametreleri.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.OtoTransferMonitor.GetHashCode()))
            {
                otoTransferMonitorNavBarItem.Tag = string.Format("M:{0}", Modules.OtoTransferMonitor.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Etiket.GetHashCode()))
            {
                labelDesignNavBarItem.Tag = string.Format("M:{0}", Modules.Etiket.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.YenidenEtiket.GetHashCode()))
            {
                labelRePrintNavBarItem.Tag = string.Format("M:{0}", Modules.YenidenEtiket.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.SatinalmaEtiket.GetHashCode()))
            {
                buyingLabelPrintNavBarItem.Tag = string.Format("M:{0}", Modules.SatinalmaEtiket.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.SatisEtiket.GetHashCode()))
            {
                salesLabelPrintNavBarItem.Tag = string.Format("M:{0}", Modules.SatisEtiket.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.EtiketParametreleri.GetHashCode()))
            {
                labelParameterNavBarItem.Tag = string.Format("M:{0}", Modules.EtiketParametreleri.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.EtiketIptal.GetHashCode()))
            {
                labelCancelNavBarItem.Tag = string.Format("M:{0}", Modules.EtiketIptal.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.EanEtiket.GetHashCode()))
            {
                eanLabelPrintNavBarItem.Tag = string.Format("M:{0}", Modules.EanEtiket.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.PaketEtiket.GetHashCode()))
            {
                packetLabelNavBarItem.Tag = string.Format("M:{0}", Modules.PaketEtiket.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.SatisSonrasiPaketEtiket.GetHashCode()))
            {
                salesPacketLabelNavBarItem.Tag = string.Format("M:{0}", Modules.SatisSonrasiPaketEtiket.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Rapor.GetHashCode()))
            {
                reportDesignNavBarItem.Tag = string.Format("M:{0}", Modules.Rapor.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.RaporGonder.GetHashCode()))
            {
                sendMailNavBarItem.Tag = string.Format("M:{0}", Modules.RaporGonder.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.DepoRapor.GetHashCode()))
            {
                raporDepotsNavBarItem.Tag = string.Format("M:{0}", Modules.DepoRapor.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.KantarBaglantiBilgileri.GetHashCode()))
            {
                weightConfigurationNavBarItem.Tag = string.Format("M:{0}", Modules.KantarBaglantiBilgileri.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.RezervasyonDegistir.GetHashCode()))
            {
                clientReservationNavBarItem.Tag = string.Format("M:{0}", Modules.RezervasyonDegistir.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.ElTerminaliBilgiEkrani.GetHashCode()))
            {
                infoScreenNavBarItem.Tag = string.Format("M:{0}", Modules.ElTerminaliBilgiEkrani.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.VarsayilanAktarimBirimi.GetHashCode()))
            {
                defaultTransferUnitDavBarItem.Tag = string.Format("M:{0}", Modules.VarsayilanAktarimBirimi.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.VarsayılanEtiketYazdırmaBirimi.GetHashCode()))
            {
                defaultPrintLabelUnitDavBarItem.Tag = string.Format("M:{0}", Modules.VarsayılanEtiketYazdırmaBirimi.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.EmirListeleriRenkAyari.GetHashCode()))
            {
                orderGridColorNavBarItem.Tag = string.Format("M:{0}", Modules.EmirListeleriRenkAyari.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.MalzemeBarkodTipi.GetHashCode()))
            {
                itemBarcodeTypesNavBarItem.Tag = string.Format("M:{0}", Modules.MalzemeBarkodTipi.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.IsIstasyonuTerminalleri.GetHashCode()))
            {
                wsTerminalsNavBarItem.Tag = string.Format("M:{0}", Modules.IsIstasyonuTerminalleri.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.LokasyonEtiket.GetHashCode()))
            {
                locationPrintNavBarItem.Tag = string.Format("M:{0}", Modules.LokasyonEtiket.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.EmanetSevk.GetHashCode()))
            {
                escrowShippingOrdersNavBarItem.Tag = string.Format("M:{0}", Modules.EmanetSevk.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.LokasyonBesleme.GetHashCode()))
            {
                locationFeedingNavBarItem.Tag = string.Format("M:{0}", Modules.LokasyonBesleme.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.MalzemeFefoGun.GetHashCode()))
            {
                itemFefoDayNavBarItem.Tag = string.Format("M:{0}", Modules.MalzemeFefoGun.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.BarkodRezervasyonIptal.GetHashCode()))
            {
                barcodeReservationCancelNavBarItem.Tag = string.Format("M:{0}", Modules.BarkodRezervasyonIptal.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.YenidenPaketEtiket.GetHashCode()))
            {
                packetLabelRePrintNavBarItem.Tag = string.Format("M:{0}", Modules.YenidenPaketEtiket.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.MusteriBarkodSablonlari.GetHashCode()))
            {
                clientBarcodeTemplatesNavBarItem.Tag = string.Format("M:{0}", Modules.MusteriBarkodSablonlari.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Dara.GetHashCode()))
            {
                tareDefinitionsNavBarItem.Tag = string.Format("M:{0}", Modules.Dara.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.MalzemeVirman.GetHashCode()))
            {
                itemTransferOrderNavBarItem.Tag = string.Format("M:{0}", Modules.MalzemeVirman.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.Talep.GetHashCode()))
            {
                demandOrderNavBarItem.Tag = string.Format("M:{0}", Modules.Talep.GetHashCode());
            }
            if (appTypeModules.Any(p => p == Modules.SiraliEtiket.GetHashCode()))
            {
                orderedLabelPrintNavBarItem.Tag = string.Format("M:{0}", Modules.SiraliEtiket.GetHashCode());
            }
        }
        private void navBarShow()
        {
            leftMenuNavBarControl.OptionsNavPane.NavPaneState = ApplicationVariables.NavBarShow == "BAR_CLOSE" ? 
                                                                 DevExpress.XtraNavBar.NavPaneState.Collapsed : 
                                                                 DevExpress.XtraNavBar.NavPaneState.Expanded;
        }
        private void initializeForm()
        {
            ((DevExpress.Utils.ToolTipItem)erpUserNameBarStaticItem.SuperTip.Items[0]).Text = string.Format(Galdatix.Dralebex.Backoffice.Properties.FormResources.user_0,
                   Common.EnumHelper.GetEnumDescription(DbConnection.Erp));
            ((DevExpress.Utils.ToolTipItem)databaseBarStaticItem.SuperTip.Items[0]).Text = string.Format(Galdatix.Dralebex.Backoffice.Properties.FormResources._0_database,
                Common.EnumHelper.GetEnumDescription(DbConnection.Erp));
            ((DevExpress.Utils.ToolTipItem)companyPeriodBarStaticItem.SuperTip.Items[0]).Text = string.Format(Galdatix.Dralebex.Backoffice.Properties.FormResources._0_company_period,
                Common.EnumHelper.GetEnumDescription(DbConnection.Erp));
            logoBarSubItem.Glyph = Galdatix.Dralebex.Backoffice.Properties.Resources.l_gray_24;
            setLogoBarButtonItem.Glyph = Galdatix.Dralebex.Backoffice.Properties.Resources.logo_setting_r_24;
            loginLogoBarButtonItem.Glyph = Galdatix.Dralebex.Backoffice.Properties.Resources.transfer_logo_24;
            closeLogoBarButtonItem.Glyph = Galdatix.Dralebex.Backoffice.Properties.Resources.no_transfer_logo_24;
        }
        private void showDefaultModuleOnStart()
        {
            if (!ApplicationVariables.DefaultModule.HasValue) return;

            int moduleId = ApplicationVariables.DefaultModule.Value;
            if (!ApplicationTypeModules.GetModules().Contains(moduleId)) return;

            if (ApplicationVariables.RoleModules == null ||
                !ApplicationVariables.RoleModules.Any(p => p.MODULEREF == moduleId && p.AUTHORITY > 0))
                {
                    ApplicationForm.ShowWarningMessage(Galdatix.Dralebex.Backoffice.Properties.MessageResources.the_default_module_is_not_authorized_for_the_user_role);
                    return;
                }

            switch ((Modules)moduleId)
            {
                //Orders
                case Modules.Satinalma:
                    new BuyingOrderListManager().Show();
                    break;
                case Modules.SatinalmaIade:
                    new BuyingReturnOrderListManager().Show();
                    break;
                case Modules.SatisIade:
                    new SalesReturnOrderListManager().Show();
                    break;
                case Modules.AmbarTransfer:
                    new DepotTransferOrderListManager().Show();
                    break;
                case Modules.Fire:
                    new WasteOrdersListManager().Show();
                    break;
                case Modules.Sarf:
                    new ConsumeOrderListManager().Show();
                    break;
                case Modules.Sayim:
                    new CountingOrderListManager().Show();
                    break;
                case Modules.Uretim:
                    new ProductionOrderListManager().Show();
                    break;
                case Modules.HizliUretim:
                    new QuickProductionOrderListManager().Show();
                    break;
                case Modules.EmirParametreleri:
                    new OrderParametersManager().Show();
                    break;
                case Modules.PlanliUretim:
                    new PlannedProductionOrderListManager().Show();
                    break;
                case Modules.HizliSatis:
                    new QuickSalesOrderListManager().Show();
                    break;
                case Modules.SatisSiparisiToplama:
                    new SalesOrderPickingListManager().Show();
                    break;
                case Modules.EmanetSevk:
                    new ShippingOrderFromEscrowListManager().Show();
                    break;
                case Modules.LokasyonBesleme:
                    new LocationFeedingOrderListManager().Show();
                    break;
                case Modules.MalzemeVirman:
                    new ItemTransferOrderListManager().Show();
                    break;
                case Modules.SatinalmaSiparisiToplama:
                    new BuyingOrderPickingListManager().Show();
                    break;
                case Modules.Talep:
                    new DemandOrderListManager().Show();
                    break;

                //Definitions
                case Modules.Arac:
                    new TransDefinitionListManager().Show();
                    break;
                case Modules.Lokasyon:
                    new LocationDefinitionListManager().Show();
                    break;
                case Modules.Terminal:
                    new TerminalDefinitionListManager().Show();
                    break;
                case Modules.Kullanici:
                    new UserDefinitionListManager().Show();
                    break;
                case Modules.Donem:
                    new PeriodDefinitionListManager().Show();
                    break;
                case Modules.RolYetki:
                    new RoleDefinitionListManager().Show();
                    break;
                case Modules.TerminalRolYetki:
                    new TerminalRoleDefinitionListManager().Show();
                    break;
                case Modules.AracTipi:
                    new TransTypeDefinitionListManager().Show();
                    break;
                case Modules.MalzemeFifoGun:
                    new ItemFifoDayDefinitionListManager().Show();
                    break;
                case Modules.Cihaz:
                    new DeviceDefinitionListManager().Show();
                    break;
                case Modules.PaketTipi:
                    new PacketDefinitionListManager().Show();
                    break;
                case Modules.SatisPaketTipi:
                    new SalesPacketDefinitionListManager().Show();
                    break;
                case Modules.VarsayilanAktarimBirimi:
                    new DefaultTransferUnitDefinitionListManager().Show();
                    break;
                case Modules.MalzemeFefoGun:
                    new ItemFefoDayDefinitionListManager().Show();
                    break;
                case Modules.Dara:
                    new TareDefinitionListManager().Show();
                    break;
                case Modules.VarsayılanEtiketYazdırmaBirimi:
                    new ItemUnitPrintDefaultDefinitionListManager().Show();
                    break;

                //System
                case Modules.KayitKilit:
                    new RecordLockCancelManager().Show();
                    break;
                case Modules.BarkodBilgi:
                    new BarcodeHistoryListManager().Show();
                    break;
                case Modules.LokasyonDegistir:
                    new LocationModifyManager().Show();
                    break;
                case Modules.LokasyonBosalt:
                    new LocationEmptyManager().Show();
                    break;
                case Modules.Dashboard:
                    new DashboardManager().Show();
                    break;
                case Modules.OtoTransferMonitor:
                    new OtoTransferMonitorManager().Show();
                    break;
                case Modules.KantarBaglantiBilgileri:
                    new WeightBridgeSettingListManager().Show();
                    break;
                case Modules.RezervasyonDegistir:
                    new ClientReservationManager().Show();
                    break;
                case Modules.ElTerminaliBilgiEkrani:
                    new InfoScreenListManager().Show();
                    break;
                case Modules.EmirListeleriRenkAyari:
                    new Forms.Systems.OrderColoredGrid.OrderColoredGridManager().Show();
                    break;
                case Modules.MalzemeBarkodTipi:
                    new ItemBarcodeTypeDefinitionListManager().Show();
                    break;
                case Modules.IsIstasyonuTerminalleri:
                    new WsTerminalsManager().Show();
                    break;
                case Modules.BarkodRezervasyonIptal:
                    new BarcodeReservationCancelManager().Show();
                    break;
                case Modules.MusteriBarkodSablonlari:
                    new ClientBarcodeTemplateDefinitionListManager().Show();
                    break;

                //Labels
                case Modules.Etiket:
                    new LabelDesignListManager().Show();
                    break;
                case Modules.YenidenEtiket:
                    new LabelRePrintManager().Show();
                    break;
                case Modules.SatinalmaEtiket:
                    new BuyingLabelPrintManager().Show();
                    break;
                case Modules.SatisEtiket:
                    new SalesLabelPrintManager().Show();
                    break;
                case Modules.EtiketParametreleri:
                    new LabelParametersManager().Show();
                    break;
                case Modules.EtiketIptal:
                    new LabelCancelManager().Show();
                    break;
                case Modules.EanEtiket:
                    new EanLabelPrintManager().Show();
                    break;
                case Modules.PaketEtiket:
                    new PacketLabelPrintManager().Show();
                    break;
                case Modules.SatisSonrasiPaketEtiket:
                    new SalesPackingPrintManager().Show();
                    break;
                case Modules.LokasyonEtiket:
                    new LocationPrintManager().Show();
                    break;
                case Modules.YenidenPaketEtiket:
                    new PacketLabelRePrintManager().Show();
                    break;
                case Modules.SiraliEtiket:
                    new OrderedLabelPrintManager().Show();
                    break;

                //Reports
                case Modules.Rapor:
                    new ReportListManager().Show();
                    break;
                case Modules.RaporGonder:
                    new SendMailListManager().Show();
                    break;
                case Modules.DepoRapor:
                    new ReportDepotsManager().Show();
                    break;

                default:
                    return;
            }

            if (ApplicationVariables.OpenDefaultModuleInFullScreen && ActiveMdiChild != null)
            {
                configureDefaultModuleAsApplication(ActiveMdiChild);
            }
        }
        private void configureDefaultModuleAsApplication(System.Windows.Forms.Form pDefaultModuleForm)
        {
            SuspendLayout();

            ribbonControl.Visible = false;
            ribbonStatusBar.Visible = false;
            leftMenuNavBarControl.Visible = false;
            Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            appTabbedMdiManager.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            pDefaultModuleForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            pDefaultModuleForm.FormClosed += defaultModuleForm_FormClosed;

            ResumeLayout(true);
        }
        private void galdatixBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.galdatix.example");
        }
        private void skinItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationVariables.SkinName = e.Item.Caption;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = ApplicationVariables.SkinName;
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(ApplicationVariables.SkinName);
            skinNameBarStaticItem.Caption = ApplicationVariables.SkinName;
        }
        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
            if (IsDisposed)
                System.Windows.Forms.Application.Exit();
        }
        private void MainForm_Shown(object sender, System.EventArgs e)
        {
            showDefaultModuleOnStart();
        }
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (closeApplicationWithDefaultModule)
            {
                ApplicationVariables.NavBarShow = leftMenuNavBarControl.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Collapsed ? "BAR_CLOSE" : "BAR_OPEN";
                e.Cancel = false;
            }
            else
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format(Galdatix.Dralebex.Backoffice.Properties.MessageResources._0_will_be_closed, System.Windows.Forms.Application.ProductName),
                           Galdatix.Dralebex.Backoffice.Properties.TitleResources.close,
                           System.Windows.Forms.MessageBoxButtons.OKCancel,
                           System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
                {
                    ApplicationVariables.NavBarShow = leftMenuNavBarControl.OptionsNavPane.NavPaneState == DevExpress.XtraNavBar.NavPaneState.Collapsed ? "BAR_CLOSE" : "BAR_OPEN";
                    mainFormIsClosing = true;
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        private void defaultModuleForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (mainFormIsClosing) return;

            closeApplicationWithDefaultModule = true;
            mainFormIsClosing = true;
            Close();
        }
        bool mainFormIsClosing = false;

        private void loginLogoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (new GaldatixSplashScreen<Galdatix.Dralebex.Backoffice.PleaseWaitForm>())
            {
                ApplicationMethods.LoginErp();
            }
        }

        private void closeLogoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                ApplicationMethods.LogoutErp();
            }
        }

        private void setLogoBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                if (ApplicationMethods.RegisterErp())
                    IsLgLogin((int)ApplicationVariables.LogoConnect.LogoLogout);
            }
        }

        private void buyingOrdersNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new BuyingOrderListManager().Show();
        }

        private void buyingReturnOrdersNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new BuyingReturnOrderListManager().Show();
        }

        private void buyingOrderPickingNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new BuyingOrderPickingListManager().Show();
        }

        private void salesReturnOrdersNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new SalesReturnOrderListManager().Show();
        }

        private void quickSalesOrdersNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new QuickSalesOrderListManager().Show();
        }

        private void escrowShippingOrdersNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ShippingOrderFromEscrowListManager().Show();
        }

        private void salesOrderPickingNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new SalesOrderPickingListManager().Show();
        }

        private void depotTransferOrdersNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new DepotTransferOrderListManager().Show();
        }

        private void wasteOrdersNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new WasteOrdersListManager().Show();
        }

        private void consumeOrdersNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ConsumeOrderListManager().Show();
        }

        private void countingOrdersNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new CountingOrderListManager().Show();
        }

        private void locationFeedingNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new LocationFeedingOrderListManager().Show();
        }

        private void productionOrdersNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ProductionOrderListManager().Show();
        }

        private void quickProductionOrderNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new QuickProductionOrderListManager().Show();
        }

        private void orderParametersNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new OrderParametersManager().Show();
        }

        private void plannedProductionNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new PlannedProductionOrderListManager().Show();
        }

        private void itemTransferOrderNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ItemTransferOrderListManager().Show();
        }
        private void demandOrderNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new DemandOrderListManager().Show();
        }
        private void userDefinitionsNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new UserDefinitionListManager().Show();
        }

        private void periodDefinitionsNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new PeriodDefinitionListManager().Show();
        }

        private void transDefinitionsNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new TransDefinitionListManager().Show();
        }

        private void locationDefinitionsNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new LocationDefinitionListManager().Show();
        }

        private void terminalDefinitionNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new TerminalDefinitionListManager().Show();
        }

        private void roleNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new RoleDefinitionListManager().Show();
        }

        private void terminalRoleNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new TerminalRoleDefinitionListManager().Show();
        }

        private void itemFifoDayNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ItemFifoDayDefinitionListManager().Show();
        }

        private void transTypeNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new TransTypeDefinitionListManager().Show();
        }

        private void deviceDefinitionsNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new DeviceDefinitionListManager().Show();
        }

        private void packetTypeNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new PacketDefinitionListManager().Show();
        }

        private void salesPacketTypeNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new SalesPacketDefinitionListManager().Show();
        }

        private void itemFefoDayNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ItemFefoDayDefinitionListManager().Show();
        }

        private void tareDefinitionsNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new TareDefinitionListManager().Show();
        }

        private void dashboardNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new DashboardManager().Show();
        }

        private void sendMailNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new SendMailListManager().Show();
        }

        private void barcodeHistoryNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new BarcodeHistoryListManager().Show();
        }

        private void locationEmptyNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new LocationEmptyManager().Show();
        }

        private void locationModifyNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new LocationModifyManager().Show();
        }

        private void otoTransferMonitorNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new OtoTransferMonitorManager().Show();
        }

        private void weightConfigurationNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new WeightBridgeSettingListManager().Show();
        }

        private void clientReservationNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ClientReservationManager().Show();
        }

        private void infoScreenNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new InfoScreenListManager().Show();
        }

        private void defaultTransferUnitDavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new DefaultTransferUnitDefinitionListManager().Show(); 
        }

        private void orderGridColorNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new Forms.Systems.OrderColoredGrid.OrderColoredGridManager().Show();
        }

        private void itemBarcodeTypesNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ItemBarcodeTypeDefinitionListManager().Show();
        }

        private void wsTerminalsNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new WsTerminalsManager().Show();
        }

        private void barcodeReservationCancelNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new BarcodeReservationCancelManager().Show();
        }
        private void clientBarcodeTemplatesNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ClientBarcodeTemplateDefinitionListManager().Show();
        }
        private void recordLockCancelNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new RecordLockCancelManager().Show();
        }

        private void defaultPrintLabelUnitDavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ItemUnitPrintDefaultDefinitionListManager().Show();
        }

        private void labelDesignNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new LabelDesignListManager().Show();
        }

        private void buyingLabelPrintNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new BuyingLabelPrintManager().Show();
        }

        private void eanLabelPrintNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new EanLabelPrintManager().Show();
        }
        private void orderedLabelPrintNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new OrderedLabelPrintManager().Show();
        }
        private void packetNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new PacketLabelPrintManager().Show();
        }
        private void labelRePrintNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new LabelRePrintManager().Show();
        }

        private void labelParameterNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new LabelParametersManager().Show();
        }

        private void labelCancelNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new LabelCancelManager().Show();
        }

        private void salesLabelPrintNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new SalesLabelPrintManager().Show();
        }

        private void salesPacketLabelNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new SalesPackingPrintManager().Show();
        }

        private void locationPrintNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new LocationPrintManager().Show();
        }

        private void packetLabelRePrintNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new PacketLabelRePrintManager().Show();
        }

        private void reportDesignNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ReportListManager().Show();
        }

        private void raporDepotsNavBarItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            new ReportDepotsManager().Show();
        }
    }
}
