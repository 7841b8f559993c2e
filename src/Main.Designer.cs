namespace UHFReaderConfigurator
{
    sealed partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barItemRus = new DevExpress.XtraBars.BarButtonItem();
            this.barItemEng = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConnect = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDisconnect = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemRead = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemWrite = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupConnection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupReaderSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageSettings = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupLocalization = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBarConfigurator = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControlReaderConfigurator = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControlReaderSettings = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageReaderGeneralSettings = new DevExpress.XtraTab.XtraTabPage();
            this.propertyGridControlReaderSettings = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemCheckEditZoomer = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEditWiegand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditBandType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditOutputMode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditWorkMode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditPower = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditMaxFre = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditMinFre = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditBitNumbering = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEditPassword = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEditAddressType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditOutputData = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEditFirstWordAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEditPulseWidth = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditPulseInterval = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditDataInterval = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.categoryGeneral = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowVersion = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPower = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowZoomer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryFrequency = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowBand = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFrequencyMax = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFrequencyMin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryOutputSettings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutputDataType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutputData = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowReadInterval = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryAddresses = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowAddressType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAddressNumber = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDataLength = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryWiegandFormat = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowWiegandFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDataBegin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowImpulseWidth = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowImpulseInterval = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIntervalBetweenData = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.xtraTabPageReaderNetSettings = new DevExpress.XtraTab.XtraTabPage();
            this.propertyGridControlNetSettings = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.rowUserName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDeviceName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMAC = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNewIPAddress = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNewPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRemoteIP = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowRemotePort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGatewayIP = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMask = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.xtraTabPageFilterSettings = new DevExpress.XtraTab.XtraTabPage();
            this.propertyGridControlFilterSettings = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemCheckEditFilterEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEditFilterStartAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditFilterLength = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditFilterData = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEditFilterMode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemCheckEditPasswordEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEditFilterPassword = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.categoryFilterCommon = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowFilterMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryMaskSettings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowFilterEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFilterStartAddress = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFilterLength = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFilterData = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryPasswordSettings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowPasswordEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFilterPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.propertyGridControlConnection = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemLookUpEditConnectionType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemLookUpEditCOMPortNumber = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemTextEdit_TCPIPSettings_Address = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEditReaderModel = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.rowReaderModel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowConnectionType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryCOMSettings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowCOMSettings_PortNum = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCOMSettings_ReaderAddress = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryTCPIPSettings = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowTCPIPSettings_IP = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTCPIPSettings_Port = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTCPIPSettings_Address = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.layoutControlGroupConfigurator = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemConnectionSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipControllerAddressSetting = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReaderConfigurator)).BeginInit();
            this.layoutControlReaderConfigurator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlReaderSettings)).BeginInit();
            this.xtraTabControlReaderSettings.SuspendLayout();
            this.xtraTabPageReaderGeneralSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlReaderSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZoomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWiegand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditBandType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOutputMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWorkMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMaxFre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMinFre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditBitNumbering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditAddressType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOutputData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFirstWordAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPulseWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPulseInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditDataInterval)).BeginInit();
            this.xtraTabPageReaderNetSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlNetSettings)).BeginInit();
            this.xtraTabPageFilterSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlFilterSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFilterEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFilterStartAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFilterLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFilterData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditFilterMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditPasswordEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFilterPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditConnectionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCOMPortNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_TCPIPSettings_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditReaderModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfigurator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectionSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.barItemRus,
            this.barItemEng,
            this.barButtonItemConnect,
            this.barButtonItemDisconnect,
            this.barStaticItemStatus,
            this.barButtonItemRead,
            this.barButtonItemWrite,
            this.barButtonItemDefaults});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 15;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsPageCategories.ShowCaptions = false;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageMain,
            this.ribbonPageSettings});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(538, 158);
            this.ribbon.StatusBar = this.ribbonStatusBarConfigurator;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barItemRus
            // 
            this.barItemRus.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemRus.Caption = "Русский";
            this.barItemRus.Id = 1;
            this.barItemRus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barItemRus.ImageOptions.SvgImage")));
            this.barItemRus.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.barItemRus.Name = "barItemRus";
            this.barItemRus.Tag = "ru";
            this.barItemRus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemLang_ItemClick);
            // 
            // barItemEng
            // 
            this.barItemEng.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barItemEng.Caption = "English";
            this.barItemEng.Id = 2;
            this.barItemEng.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barItemEng.ImageOptions.SvgImage")));
            this.barItemEng.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.barItemEng.Name = "barItemEng";
            this.barItemEng.Tag = "en";
            this.barItemEng.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemLang_ItemClick);
            // 
            // barButtonItemConnect
            // 
            this.barButtonItemConnect.Caption = "Connect";
            this.barButtonItemConnect.Id = 4;
            this.barButtonItemConnect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemConnect.ImageOptions.SvgImage")));
            this.barButtonItemConnect.Name = "barButtonItemConnect";
            this.barButtonItemConnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConnect_ItemClick);
            // 
            // barButtonItemDisconnect
            // 
            this.barButtonItemDisconnect.Caption = "Disconnect";
            this.barButtonItemDisconnect.Enabled = false;
            this.barButtonItemDisconnect.Id = 5;
            this.barButtonItemDisconnect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDisconnect.ImageOptions.SvgImage")));
            this.barButtonItemDisconnect.Name = "barButtonItemDisconnect";
            this.barButtonItemDisconnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDisconnect_ItemClick);
            // 
            // barStaticItemStatus
            // 
            this.barStaticItemStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItemStatus.Caption = "Status";
            this.barStaticItemStatus.Id = 9;
            this.barStaticItemStatus.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barStaticItemStatus.ImageOptions.SvgImage")));
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemStatus.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemRead
            // 
            this.barButtonItemRead.Caption = "Read";
            this.barButtonItemRead.Id = 10;
            this.barButtonItemRead.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRead.ImageOptions.SvgImage")));
            this.barButtonItemRead.Name = "barButtonItemRead";
            this.barButtonItemRead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRead_ItemClick);
            // 
            // barButtonItemWrite
            // 
            this.barButtonItemWrite.Caption = "Write";
            this.barButtonItemWrite.Id = 11;
            this.barButtonItemWrite.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemWrite.ImageOptions.SvgImage")));
            this.barButtonItemWrite.Name = "barButtonItemWrite";
            this.barButtonItemWrite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWrite_ItemClick);
            // 
            // barButtonItemDefaults
            // 
            this.barButtonItemDefaults.Caption = "Defaults";
            this.barButtonItemDefaults.Id = 12;
            this.barButtonItemDefaults.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDefaults.ImageOptions.SvgImage")));
            this.barButtonItemDefaults.Name = "barButtonItemDefaults";
            this.barButtonItemDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDefaults_ItemClick);
            // 
            // ribbonPageMain
            // 
            this.ribbonPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupConnection,
            this.ribbonPageGroupReaderSettings});
            this.ribbonPageMain.Name = "ribbonPageMain";
            this.ribbonPageMain.Text = "Main";
            // 
            // ribbonPageGroupConnection
            // 
            this.ribbonPageGroupConnection.AllowTextClipping = false;
            this.ribbonPageGroupConnection.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupConnection.ItemLinks.Add(this.barButtonItemConnect);
            this.ribbonPageGroupConnection.ItemLinks.Add(this.barButtonItemDisconnect);
            this.ribbonPageGroupConnection.Name = "ribbonPageGroupConnection";
            this.ribbonPageGroupConnection.Text = "Connect";
            // 
            // ribbonPageGroupReaderSettings
            // 
            this.ribbonPageGroupReaderSettings.AllowTextClipping = false;
            this.ribbonPageGroupReaderSettings.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupReaderSettings.ItemLinks.Add(this.barButtonItemRead);
            this.ribbonPageGroupReaderSettings.ItemLinks.Add(this.barButtonItemWrite);
            this.ribbonPageGroupReaderSettings.ItemLinks.Add(this.barButtonItemDefaults);
            this.ribbonPageGroupReaderSettings.Name = "ribbonPageGroupReaderSettings";
            this.ribbonPageGroupReaderSettings.Text = "ReaderSettings";
            // 
            // ribbonPageSettings
            // 
            this.ribbonPageSettings.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLocalization});
            this.ribbonPageSettings.Name = "ribbonPageSettings";
            this.ribbonPageSettings.Text = "Settings";
            // 
            // ribbonPageGroupLocalization
            // 
            this.ribbonPageGroupLocalization.AllowTextClipping = false;
            this.ribbonPageGroupLocalization.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupLocalization.ItemLinks.Add(this.barItemRus);
            this.ribbonPageGroupLocalization.ItemLinks.Add(this.barItemEng);
            this.ribbonPageGroupLocalization.Name = "ribbonPageGroupLocalization";
            this.ribbonPageGroupLocalization.Text = "ribbonPageGroupLocalization";
            // 
            // ribbonStatusBarConfigurator
            // 
            this.ribbonStatusBarConfigurator.ItemLinks.Add(this.barStaticItemStatus);
            this.ribbonStatusBarConfigurator.Location = new System.Drawing.Point(0, 892);
            this.ribbonStatusBarConfigurator.Name = "ribbonStatusBarConfigurator";
            this.ribbonStatusBarConfigurator.Ribbon = this.ribbon;
            this.ribbonStatusBarConfigurator.Size = new System.Drawing.Size(538, 24);
            // 
            // layoutControlReaderConfigurator
            // 
            this.layoutControlReaderConfigurator.AllowCustomization = false;
            this.layoutControlReaderConfigurator.Controls.Add(this.xtraTabControlReaderSettings);
            this.layoutControlReaderConfigurator.Controls.Add(this.propertyGridControlConnection);
            this.layoutControlReaderConfigurator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlReaderConfigurator.Location = new System.Drawing.Point(0, 158);
            this.layoutControlReaderConfigurator.Name = "layoutControlReaderConfigurator";
            this.layoutControlReaderConfigurator.Root = this.layoutControlGroupConfigurator;
            this.layoutControlReaderConfigurator.Size = new System.Drawing.Size(538, 734);
            this.layoutControlReaderConfigurator.TabIndex = 2;
            this.layoutControlReaderConfigurator.Text = "layoutControl1";
            // 
            // xtraTabControlReaderSettings
            // 
            this.xtraTabControlReaderSettings.Location = new System.Drawing.Point(2, 196);
            this.xtraTabControlReaderSettings.Name = "xtraTabControlReaderSettings";
            this.xtraTabControlReaderSettings.SelectedTabPage = this.xtraTabPageReaderGeneralSettings;
            this.xtraTabControlReaderSettings.Size = new System.Drawing.Size(534, 536);
            this.xtraTabControlReaderSettings.TabIndex = 6;
            this.xtraTabControlReaderSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageReaderGeneralSettings,
            this.xtraTabPageReaderNetSettings,
            this.xtraTabPageFilterSettings});
            this.xtraTabControlReaderSettings.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlReaderSettings_SelectedPageChanged);
            // 
            // xtraTabPageReaderGeneralSettings
            // 
            this.xtraTabPageReaderGeneralSettings.Controls.Add(this.propertyGridControlReaderSettings);
            this.xtraTabPageReaderGeneralSettings.Name = "xtraTabPageReaderGeneralSettings";
            this.xtraTabPageReaderGeneralSettings.Size = new System.Drawing.Size(532, 511);
            this.xtraTabPageReaderGeneralSettings.Text = "Общие настройки";
            // 
            // propertyGridControlReaderSettings
            // 
            this.propertyGridControlReaderSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGridControlReaderSettings.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGridControlReaderSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControlReaderSettings.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControlReaderSettings.Name = "propertyGridControlReaderSettings";
            this.propertyGridControlReaderSettings.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControlReaderSettings.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propertyGridControlReaderSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditZoomer,
            this.repositoryItemLookUpEditWiegand,
            this.repositoryItemLookUpEditBandType,
            this.repositoryItemLookUpEditOutputMode,
            this.repositoryItemLookUpEditWorkMode,
            this.repositoryItemLookUpEditPower,
            this.repositoryItemLookUpEditMaxFre,
            this.repositoryItemLookUpEditMinFre,
            this.repositoryItemLookUpEditBitNumbering,
            this.repositoryItemTextEditPassword,
            this.repositoryItemLookUpEditAddressType,
            this.repositoryItemLookUpEditOutputData,
            this.repositoryItemTextEditFirstWordAddress,
            this.repositoryItemLookUpEditPulseWidth,
            this.repositoryItemLookUpEditPulseInterval,
            this.repositoryItemLookUpEditDataInterval});
            this.propertyGridControlReaderSettings.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryGeneral,
            this.categoryOutputSettings,
            this.categoryWiegandFormat});
            this.propertyGridControlReaderSettings.Size = new System.Drawing.Size(532, 511);
            this.propertyGridControlReaderSettings.TabIndex = 4;
            this.propertyGridControlReaderSettings.ShownEditor += new System.EventHandler(this.propertyGridControlReaderSettings_ShownEditor);
            // 
            // repositoryItemCheckEditZoomer
            // 
            this.repositoryItemCheckEditZoomer.AutoHeight = false;
            this.repositoryItemCheckEditZoomer.Name = "repositoryItemCheckEditZoomer";
            // 
            // repositoryItemLookUpEditWiegand
            // 
            this.repositoryItemLookUpEditWiegand.AutoHeight = false;
            this.repositoryItemLookUpEditWiegand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditWiegand.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.repositoryItemLookUpEditWiegand.DisplayMember = "Name";
            this.repositoryItemLookUpEditWiegand.Name = "repositoryItemLookUpEditWiegand";
            this.repositoryItemLookUpEditWiegand.ShowHeader = false;
            this.repositoryItemLookUpEditWiegand.ValueMember = "Value";
            // 
            // repositoryItemLookUpEditBandType
            // 
            this.repositoryItemLookUpEditBandType.AutoHeight = false;
            this.repositoryItemLookUpEditBandType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditBandType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name2")});
            this.repositoryItemLookUpEditBandType.DisplayMember = "Name";
            this.repositoryItemLookUpEditBandType.Name = "repositoryItemLookUpEditBandType";
            this.repositoryItemLookUpEditBandType.ShowHeader = false;
            this.repositoryItemLookUpEditBandType.ValueMember = "Value";
            // 
            // repositoryItemLookUpEditOutputMode
            // 
            this.repositoryItemLookUpEditOutputMode.AutoHeight = false;
            this.repositoryItemLookUpEditOutputMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditOutputMode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name3")});
            this.repositoryItemLookUpEditOutputMode.DisplayMember = "Name";
            this.repositoryItemLookUpEditOutputMode.Name = "repositoryItemLookUpEditOutputMode";
            this.repositoryItemLookUpEditOutputMode.ShowHeader = false;
            this.repositoryItemLookUpEditOutputMode.ValueMember = "Value";
            // 
            // repositoryItemLookUpEditWorkMode
            // 
            this.repositoryItemLookUpEditWorkMode.AutoHeight = false;
            this.repositoryItemLookUpEditWorkMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditWorkMode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name4")});
            this.repositoryItemLookUpEditWorkMode.DisplayMember = "Name";
            this.repositoryItemLookUpEditWorkMode.Name = "repositoryItemLookUpEditWorkMode";
            this.repositoryItemLookUpEditWorkMode.ShowHeader = false;
            this.repositoryItemLookUpEditWorkMode.ValueMember = "Value";
            // 
            // repositoryItemLookUpEditPower
            // 
            this.repositoryItemLookUpEditPower.AutoHeight = false;
            this.repositoryItemLookUpEditPower.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditPower.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name5")});
            this.repositoryItemLookUpEditPower.DisplayMember = "Name";
            this.repositoryItemLookUpEditPower.Name = "repositoryItemLookUpEditPower";
            this.repositoryItemLookUpEditPower.ShowHeader = false;
            this.repositoryItemLookUpEditPower.ValueMember = "Value";
            // 
            // repositoryItemLookUpEditMaxFre
            // 
            this.repositoryItemLookUpEditMaxFre.AutoHeight = false;
            this.repositoryItemLookUpEditMaxFre.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditMaxFre.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name12")});
            this.repositoryItemLookUpEditMaxFre.DisplayMember = "Name";
            this.repositoryItemLookUpEditMaxFre.KeyMember = "Value";
            this.repositoryItemLookUpEditMaxFre.Name = "repositoryItemLookUpEditMaxFre";
            this.repositoryItemLookUpEditMaxFre.ShowHeader = false;
            this.repositoryItemLookUpEditMaxFre.ValueMember = "Value";
            // 
            // repositoryItemLookUpEditMinFre
            // 
            this.repositoryItemLookUpEditMinFre.AutoHeight = false;
            this.repositoryItemLookUpEditMinFre.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditMinFre.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name13")});
            this.repositoryItemLookUpEditMinFre.DisplayMember = "Name";
            this.repositoryItemLookUpEditMinFre.Name = "repositoryItemLookUpEditMinFre";
            this.repositoryItemLookUpEditMinFre.ShowHeader = false;
            this.repositoryItemLookUpEditMinFre.ValueMember = "Value";
            // 
            // repositoryItemLookUpEditBitNumbering
            // 
            this.repositoryItemLookUpEditBitNumbering.AutoHeight = false;
            this.repositoryItemLookUpEditBitNumbering.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditBitNumbering.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name14")});
            this.repositoryItemLookUpEditBitNumbering.DisplayMember = "Name";
            this.repositoryItemLookUpEditBitNumbering.Name = "repositoryItemLookUpEditBitNumbering";
            this.repositoryItemLookUpEditBitNumbering.ShowHeader = false;
            this.repositoryItemLookUpEditBitNumbering.ValueMember = "Value";
            // 
            // repositoryItemTextEditPassword
            // 
            this.repositoryItemTextEditPassword.AutoHeight = false;
            this.repositoryItemTextEditPassword.Mask.EditMask = "[0-9A-F]{0,8}";
            this.repositoryItemTextEditPassword.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditPassword.Mask.PlaceHolder = '0';
            this.repositoryItemTextEditPassword.Name = "repositoryItemTextEditPassword";
            // 
            // repositoryItemLookUpEditAddressType
            // 
            this.repositoryItemLookUpEditAddressType.AutoHeight = false;
            this.repositoryItemLookUpEditAddressType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditAddressType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name15")});
            this.repositoryItemLookUpEditAddressType.DisplayMember = "Name";
            this.repositoryItemLookUpEditAddressType.Name = "repositoryItemLookUpEditAddressType";
            this.repositoryItemLookUpEditAddressType.ShowHeader = false;
            this.repositoryItemLookUpEditAddressType.ValueMember = "Value";
            // 
            // repositoryItemLookUpEditOutputData
            // 
            this.repositoryItemLookUpEditOutputData.AutoHeight = false;
            this.repositoryItemLookUpEditOutputData.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditOutputData.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name16")});
            this.repositoryItemLookUpEditOutputData.DisplayMember = "Name";
            this.repositoryItemLookUpEditOutputData.Name = "repositoryItemLookUpEditOutputData";
            this.repositoryItemLookUpEditOutputData.ShowHeader = false;
            this.repositoryItemLookUpEditOutputData.ValueMember = "Value";
            // 
            // repositoryItemTextEditFirstWordAddress
            // 
            this.repositoryItemTextEditFirstWordAddress.AutoHeight = false;
            this.repositoryItemTextEditFirstWordAddress.Mask.EditMask = "[0-9A-F]{0,2}";
            this.repositoryItemTextEditFirstWordAddress.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditFirstWordAddress.Mask.PlaceHolder = '0';
            this.repositoryItemTextEditFirstWordAddress.Name = "repositoryItemTextEditFirstWordAddress";
            // 
            // repositoryItemLookUpEditPulseWidth
            // 
            this.repositoryItemLookUpEditPulseWidth.AutoHeight = false;
            this.repositoryItemLookUpEditPulseWidth.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditPulseWidth.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name1")});
            this.repositoryItemLookUpEditPulseWidth.DisplayMember = "Name";
            this.repositoryItemLookUpEditPulseWidth.Name = "repositoryItemLookUpEditPulseWidth";
            this.repositoryItemLookUpEditPulseWidth.ShowHeader = false;
            this.repositoryItemLookUpEditPulseWidth.ValueMember = "Value";
            // 
            // repositoryItemLookUpEditPulseInterval
            // 
            this.repositoryItemLookUpEditPulseInterval.AutoHeight = false;
            this.repositoryItemLookUpEditPulseInterval.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditPulseInterval.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name2")});
            this.repositoryItemLookUpEditPulseInterval.DisplayMember = "Name";
            this.repositoryItemLookUpEditPulseInterval.Name = "repositoryItemLookUpEditPulseInterval";
            this.repositoryItemLookUpEditPulseInterval.ShowHeader = false;
            this.repositoryItemLookUpEditPulseInterval.ValueMember = "Value";
            // 
            // repositoryItemLookUpEditDataInterval
            // 
            this.repositoryItemLookUpEditDataInterval.AutoHeight = false;
            this.repositoryItemLookUpEditDataInterval.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditDataInterval.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name3")});
            this.repositoryItemLookUpEditDataInterval.DisplayMember = "Name";
            this.repositoryItemLookUpEditDataInterval.Name = "repositoryItemLookUpEditDataInterval";
            this.repositoryItemLookUpEditDataInterval.ShowHeader = false;
            this.repositoryItemLookUpEditDataInterval.ValueMember = "Value";
            // 
            // categoryGeneral
            // 
            this.categoryGeneral.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowVersion,
            this.rowPower,
            this.rowZoomer,
            this.categoryFrequency});
            this.categoryGeneral.Height = 20;
            this.categoryGeneral.Name = "categoryGeneral";
            this.categoryGeneral.Properties.Caption = "Общие параметры";
            // 
            // rowVersion
            // 
            this.rowVersion.Height = 20;
            this.rowVersion.Name = "rowVersion";
            this.rowVersion.Properties.Caption = "Прошивка";
            this.rowVersion.Properties.FieldName = "Version";
            this.rowVersion.Properties.ReadOnly = true;
            // 
            // rowPower
            // 
            this.rowPower.Height = 20;
            this.rowPower.Name = "rowPower";
            this.rowPower.Properties.Caption = "Мощность";
            this.rowPower.Properties.FieldName = "Power";
            this.rowPower.Properties.RowEdit = this.repositoryItemLookUpEditPower;
            // 
            // rowZoomer
            // 
            this.rowZoomer.Height = 20;
            this.rowZoomer.Name = "rowZoomer";
            this.rowZoomer.Properties.Caption = "Зумер";
            this.rowZoomer.Properties.FieldName = "BeepEnabled";
            this.rowZoomer.Properties.RowEdit = this.repositoryItemCheckEditZoomer;
            // 
            // categoryFrequency
            // 
            this.categoryFrequency.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowBand,
            this.rowFrequencyMax,
            this.rowFrequencyMin});
            this.categoryFrequency.Height = 20;
            this.categoryFrequency.Name = "categoryFrequency";
            this.categoryFrequency.Properties.Caption = "Частота";
            // 
            // rowBand
            // 
            this.rowBand.Height = 20;
            this.rowBand.Name = "rowBand";
            this.rowBand.Properties.Caption = "Диапазон";
            this.rowBand.Properties.FieldName = "BandType";
            this.rowBand.Properties.RowEdit = this.repositoryItemLookUpEditBandType;
            // 
            // rowFrequencyMax
            // 
            this.rowFrequencyMax.Height = 20;
            this.rowFrequencyMax.Name = "rowFrequencyMax";
            this.rowFrequencyMax.Properties.Caption = "Max";
            this.rowFrequencyMax.Properties.FieldName = "BandMaxFrequency";
            this.rowFrequencyMax.Properties.ReadOnly = false;
            this.rowFrequencyMax.Properties.RowEdit = this.repositoryItemLookUpEditMaxFre;
            // 
            // rowFrequencyMin
            // 
            this.rowFrequencyMin.Height = 20;
            this.rowFrequencyMin.Name = "rowFrequencyMin";
            this.rowFrequencyMin.Properties.Caption = "Min";
            this.rowFrequencyMin.Properties.FieldName = "BandMinFrequency";
            this.rowFrequencyMin.Properties.ReadOnly = false;
            this.rowFrequencyMin.Properties.RowEdit = this.repositoryItemLookUpEditMinFre;
            // 
            // categoryOutputSettings
            // 
            this.categoryOutputSettings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMode,
            this.rowOutputDataType,
            this.rowOutputData,
            this.rowReadInterval,
            this.rowPassword,
            this.categoryAddresses});
            this.categoryOutputSettings.Height = 20;
            this.categoryOutputSettings.Name = "categoryOutputSettings";
            this.categoryOutputSettings.Properties.Caption = "Настройки выходных данных";
            // 
            // rowMode
            // 
            this.rowMode.Height = 20;
            this.rowMode.Name = "rowMode";
            this.rowMode.Properties.Caption = "Режим";
            this.rowMode.Properties.FieldName = "WorkMode";
            this.rowMode.Properties.RowEdit = this.repositoryItemLookUpEditWorkMode;
            // 
            // rowOutputDataType
            // 
            this.rowOutputDataType.Height = 20;
            this.rowOutputDataType.Name = "rowOutputDataType";
            this.rowOutputDataType.Properties.Caption = "Тип выхода";
            this.rowOutputDataType.Properties.FieldName = "OutputMode";
            this.rowOutputDataType.Properties.RowEdit = this.repositoryItemLookUpEditOutputMode;
            // 
            // rowOutputData
            // 
            this.rowOutputData.Height = 20;
            this.rowOutputData.Name = "rowOutputData";
            this.rowOutputData.Properties.Caption = "Выходные данные";
            this.rowOutputData.Properties.FieldName = "MemoryInventory";
            this.rowOutputData.Properties.RowEdit = this.repositoryItemLookUpEditOutputData;
            // 
            // rowReadInterval
            // 
            this.rowReadInterval.Height = 20;
            this.rowReadInterval.Name = "rowReadInterval";
            this.rowReadInterval.Properties.Caption = "Интревал считывания";
            this.rowReadInterval.Properties.FieldName = "TagTime";
            // 
            // rowPassword
            // 
            this.rowPassword.Height = 20;
            this.rowPassword.Name = "rowPassword";
            this.rowPassword.Properties.Caption = "Пароль";
            this.rowPassword.Properties.FieldName = "Password";
            this.rowPassword.Properties.RowEdit = this.repositoryItemTextEditPassword;
            // 
            // categoryAddresses
            // 
            this.categoryAddresses.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowAddressType,
            this.rowAddressNumber,
            this.rowDataLength});
            this.categoryAddresses.Height = 20;
            this.categoryAddresses.Name = "categoryAddresses";
            this.categoryAddresses.Properties.Caption = "Адресация";
            // 
            // rowAddressType
            // 
            this.rowAddressType.Height = 20;
            this.rowAddressType.Name = "rowAddressType";
            this.rowAddressType.Properties.Caption = "Тип";
            this.rowAddressType.Properties.FieldName = "AddressType";
            this.rowAddressType.Properties.RowEdit = this.repositoryItemLookUpEditAddressType;
            // 
            // rowAddressNumber
            // 
            this.rowAddressNumber.Height = 20;
            this.rowAddressNumber.Name = "rowAddressNumber";
            this.rowAddressNumber.Properties.Caption = "Адрес";
            this.rowAddressNumber.Properties.FieldName = "FirstWordAddress";
            this.rowAddressNumber.Properties.ReadOnly = true;
            this.rowAddressNumber.Properties.RowEdit = this.repositoryItemTextEditFirstWordAddress;
            // 
            // rowDataLength
            // 
            this.rowDataLength.Height = 20;
            this.rowDataLength.Name = "rowDataLength";
            this.rowDataLength.Properties.Caption = "Длина";
            this.rowDataLength.Properties.FieldName = "WordNum";
            // 
            // categoryWiegandFormat
            // 
            this.categoryWiegandFormat.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowWiegandFormat,
            this.rowDataBegin,
            this.rowImpulseWidth,
            this.rowImpulseInterval,
            this.rowIntervalBetweenData});
            this.categoryWiegandFormat.Height = 20;
            this.categoryWiegandFormat.Name = "categoryWiegandFormat";
            this.categoryWiegandFormat.Properties.Caption = "Wiegand формат";
            // 
            // rowWiegandFormat
            // 
            this.rowWiegandFormat.Height = 20;
            this.rowWiegandFormat.Name = "rowWiegandFormat";
            this.rowWiegandFormat.Properties.Caption = "Формат";
            this.rowWiegandFormat.Properties.FieldName = "WiegandFormat";
            this.rowWiegandFormat.Properties.RowEdit = this.repositoryItemLookUpEditWiegand;
            // 
            // rowDataBegin
            // 
            this.rowDataBegin.Height = 20;
            this.rowDataBegin.Name = "rowDataBegin";
            this.rowDataBegin.Properties.Caption = "Начало данных";
            this.rowDataBegin.Properties.FieldName = "BitNumbering";
            this.rowDataBegin.Properties.RowEdit = this.repositoryItemLookUpEditBitNumbering;
            // 
            // rowImpulseWidth
            // 
            this.rowImpulseWidth.Height = 20;
            this.rowImpulseWidth.Name = "rowImpulseWidth";
            this.rowImpulseWidth.Properties.Caption = "Длительность импульса";
            this.rowImpulseWidth.Properties.FieldName = "WiegandPulseWidth";
            this.rowImpulseWidth.Properties.RowEdit = this.repositoryItemLookUpEditPulseWidth;
            // 
            // rowImpulseInterval
            // 
            this.rowImpulseInterval.Height = 20;
            this.rowImpulseInterval.Name = "rowImpulseInterval";
            this.rowImpulseInterval.Properties.Caption = "Интервал импульса";
            this.rowImpulseInterval.Properties.FieldName = "WiegandPulseInterval";
            this.rowImpulseInterval.Properties.RowEdit = this.repositoryItemLookUpEditPulseInterval;
            // 
            // rowIntervalBetweenData
            // 
            this.rowIntervalBetweenData.Height = 20;
            this.rowIntervalBetweenData.Name = "rowIntervalBetweenData";
            this.rowIntervalBetweenData.Properties.Caption = "Интервал между данными";
            this.rowIntervalBetweenData.Properties.FieldName = "WiegandDataInterval";
            this.rowIntervalBetweenData.Properties.RowEdit = this.repositoryItemLookUpEditDataInterval;
            // 
            // xtraTabPageReaderNetSettings
            // 
            this.xtraTabPageReaderNetSettings.Controls.Add(this.propertyGridControlNetSettings);
            this.xtraTabPageReaderNetSettings.Name = "xtraTabPageReaderNetSettings";
            this.xtraTabPageReaderNetSettings.Size = new System.Drawing.Size(532, 511);
            this.xtraTabPageReaderNetSettings.Text = "Сетевые настройки";
            // 
            // propertyGridControlNetSettings
            // 
            this.propertyGridControlNetSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGridControlNetSettings.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGridControlNetSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControlNetSettings.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControlNetSettings.MenuManager = this.ribbon;
            this.propertyGridControlNetSettings.Name = "propertyGridControlNetSettings";
            this.propertyGridControlNetSettings.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControlNetSettings.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propertyGridControlNetSettings.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowUserName,
            this.rowDeviceName,
            this.rowMAC,
            this.rowNewIPAddress,
            this.rowNewPort,
            this.rowRemoteIP,
            this.rowRemotePort,
            this.rowGatewayIP,
            this.rowMask});
            this.propertyGridControlNetSettings.Size = new System.Drawing.Size(532, 511);
            this.propertyGridControlNetSettings.TabIndex = 0;
            this.propertyGridControlNetSettings.ShownEditor += new System.EventHandler(this.propertyGridControlNetSettings_ShownEditor);
            // 
            // rowUserName
            // 
            this.rowUserName.Height = 20;
            this.rowUserName.Name = "rowUserName";
            this.rowUserName.Properties.Caption = "User Name";
            this.rowUserName.Properties.FieldName = "UserName";
            // 
            // rowDeviceName
            // 
            this.rowDeviceName.Height = 20;
            this.rowDeviceName.Name = "rowDeviceName";
            this.rowDeviceName.Properties.Caption = "Device Name";
            this.rowDeviceName.Properties.FieldName = "DeviceName";
            // 
            // rowMAC
            // 
            this.rowMAC.Height = 20;
            this.rowMAC.Name = "rowMAC";
            this.rowMAC.Properties.Caption = "MAC";
            this.rowMAC.Properties.FieldName = "MAC";
            this.rowMAC.Properties.ReadOnly = true;
            // 
            // rowNewIPAddress
            // 
            this.rowNewIPAddress.Height = 20;
            this.rowNewIPAddress.Name = "rowNewIPAddress";
            this.rowNewIPAddress.Properties.Caption = "IP адрес";
            this.rowNewIPAddress.Properties.FieldName = "IPAddress";
            // 
            // rowNewPort
            // 
            this.rowNewPort.Height = 20;
            this.rowNewPort.Name = "rowNewPort";
            this.rowNewPort.Properties.Caption = "Порт";
            this.rowNewPort.Properties.FieldName = "Port";
            // 
            // rowRemoteIP
            // 
            this.rowRemoteIP.Height = 20;
            this.rowRemoteIP.Name = "rowRemoteIP";
            this.rowRemoteIP.Properties.Caption = "Remote IP";
            this.rowRemoteIP.Properties.FieldName = "RemoteIP";
            // 
            // rowRemotePort
            // 
            this.rowRemotePort.Height = 20;
            this.rowRemotePort.Name = "rowRemotePort";
            this.rowRemotePort.Properties.Caption = "Remote Port";
            this.rowRemotePort.Properties.FieldName = "RemotePort";
            // 
            // rowGatewayIP
            // 
            this.rowGatewayIP.Height = 20;
            this.rowGatewayIP.Name = "rowGatewayIP";
            this.rowGatewayIP.Properties.Caption = "Gateway";
            this.rowGatewayIP.Properties.FieldName = "GatewayIP";
            // 
            // rowMask
            // 
            this.rowMask.Height = 20;
            this.rowMask.Name = "rowMask";
            this.rowMask.Properties.Caption = "Mask";
            this.rowMask.Properties.FieldName = "Mask";
            // 
            // xtraTabPageFilterSettings
            // 
            this.xtraTabPageFilterSettings.Controls.Add(this.propertyGridControlFilterSettings);
            this.xtraTabPageFilterSettings.Name = "xtraTabPageFilterSettings";
            this.xtraTabPageFilterSettings.Size = new System.Drawing.Size(532, 511);
            this.xtraTabPageFilterSettings.Text = "Настройки фильтра";
            // 
            // propertyGridControlFilterSettings
            // 
            this.propertyGridControlFilterSettings.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGridControlFilterSettings.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGridControlFilterSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControlFilterSettings.Location = new System.Drawing.Point(0, 0);
            this.propertyGridControlFilterSettings.MenuManager = this.ribbon;
            this.propertyGridControlFilterSettings.Name = "propertyGridControlFilterSettings";
            this.propertyGridControlFilterSettings.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControlFilterSettings.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propertyGridControlFilterSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditFilterEnabled,
            this.repositoryItemTextEditFilterStartAddress,
            this.repositoryItemTextEditFilterLength,
            this.repositoryItemTextEditFilterData,
            this.repositoryItemLookUpEditFilterMode,
            this.repositoryItemCheckEditPasswordEnabled,
            this.repositoryItemTextEditFilterPassword});
            this.propertyGridControlFilterSettings.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryFilterCommon,
            this.categoryMaskSettings,
            this.categoryPasswordSettings});
            this.propertyGridControlFilterSettings.Size = new System.Drawing.Size(532, 511);
            this.propertyGridControlFilterSettings.TabIndex = 0;
            this.propertyGridControlFilterSettings.ShownEditor += new System.EventHandler(this.propertyGridControlFilterSettings_ShownEditor);
            // 
            // repositoryItemCheckEditFilterEnabled
            // 
            this.repositoryItemCheckEditFilterEnabled.AutoHeight = false;
            this.repositoryItemCheckEditFilterEnabled.Name = "repositoryItemCheckEditFilterEnabled";
            // 
            // repositoryItemTextEditFilterStartAddress
            // 
            this.repositoryItemTextEditFilterStartAddress.AutoHeight = false;
            this.repositoryItemTextEditFilterStartAddress.Name = "repositoryItemTextEditFilterStartAddress";
            // 
            // repositoryItemTextEditFilterLength
            // 
            this.repositoryItemTextEditFilterLength.AutoHeight = false;
            this.repositoryItemTextEditFilterLength.Name = "repositoryItemTextEditFilterLength";
            // 
            // repositoryItemTextEditFilterData
            // 
            this.repositoryItemTextEditFilterData.AutoHeight = false;
            this.repositoryItemTextEditFilterData.Name = "repositoryItemTextEditFilterData";
            // 
            // repositoryItemLookUpEditFilterMode
            // 
            this.repositoryItemLookUpEditFilterMode.AutoHeight = false;
            this.repositoryItemLookUpEditFilterMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditFilterMode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.repositoryItemLookUpEditFilterMode.DisplayMember = "Name";
            this.repositoryItemLookUpEditFilterMode.Name = "repositoryItemLookUpEditFilterMode";
            this.repositoryItemLookUpEditFilterMode.ShowHeader = false;
            this.repositoryItemLookUpEditFilterMode.ValueMember = "Value";
            // 
            // repositoryItemCheckEditPasswordEnabled
            // 
            this.repositoryItemCheckEditPasswordEnabled.AutoHeight = false;
            this.repositoryItemCheckEditPasswordEnabled.Name = "repositoryItemCheckEditPasswordEnabled";
            // 
            // repositoryItemTextEditFilterPassword
            // 
            this.repositoryItemTextEditFilterPassword.AutoHeight = false;
            this.repositoryItemTextEditFilterPassword.Name = "repositoryItemTextEditFilterPassword";
            // 
            // categoryFilterCommon
            // 
            this.categoryFilterCommon.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowFilterMode});
            this.categoryFilterCommon.Name = "categoryFilterCommon";
            this.categoryFilterCommon.Properties.Caption = "category";
            // 
            // rowFilterMode
            // 
            this.rowFilterMode.Name = "rowFilterMode";
            this.rowFilterMode.Properties.Caption = "Фильтр";
            this.rowFilterMode.Properties.FieldName = "FilterMode";
            this.rowFilterMode.Properties.RowEdit = this.repositoryItemLookUpEditFilterMode;
            // 
            // categoryMaskSettings
            // 
            this.categoryMaskSettings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowFilterEnabled,
            this.rowFilterStartAddress,
            this.rowFilterLength,
            this.rowFilterData});
            this.categoryMaskSettings.Height = 18;
            this.categoryMaskSettings.Name = "categoryMaskSettings";
            this.categoryMaskSettings.Properties.Caption = "category";
            // 
            // rowFilterEnabled
            // 
            this.rowFilterEnabled.Height = 20;
            this.rowFilterEnabled.Name = "rowFilterEnabled";
            this.rowFilterEnabled.Properties.Caption = "Фильтрация";
            this.rowFilterEnabled.Properties.FieldName = "FilterEnabled";
            this.rowFilterEnabled.Properties.RowEdit = this.repositoryItemCheckEditFilterEnabled;
            // 
            // rowFilterStartAddress
            // 
            this.rowFilterStartAddress.Height = 20;
            this.rowFilterStartAddress.Name = "rowFilterStartAddress";
            this.rowFilterStartAddress.Properties.Caption = "Адрес";
            this.rowFilterStartAddress.Properties.FieldName = "FilterStartAddress";
            this.rowFilterStartAddress.Properties.RowEdit = this.repositoryItemTextEditFilterStartAddress;
            // 
            // rowFilterLength
            // 
            this.rowFilterLength.Height = 20;
            this.rowFilterLength.Name = "rowFilterLength";
            this.rowFilterLength.Properties.Caption = "Длина";
            this.rowFilterLength.Properties.FieldName = "FilterLength";
            this.rowFilterLength.Properties.RowEdit = this.repositoryItemTextEditFilterLength;
            // 
            // rowFilterData
            // 
            this.rowFilterData.Height = 20;
            this.rowFilterData.Name = "rowFilterData";
            this.rowFilterData.Properties.Caption = "Маска фильтра";
            this.rowFilterData.Properties.FieldName = "FilterData";
            this.rowFilterData.Properties.RowEdit = this.repositoryItemTextEditFilterData;
            // 
            // categoryPasswordSettings
            // 
            this.categoryPasswordSettings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPasswordEnabled,
            this.rowFilterPassword});
            this.categoryPasswordSettings.Name = "categoryPasswordSettings";
            this.categoryPasswordSettings.Properties.Caption = "category";
            // 
            // rowPasswordEnabled
            // 
            this.rowPasswordEnabled.Name = "rowPasswordEnabled";
            this.rowPasswordEnabled.Properties.Caption = "Пароль";
            this.rowPasswordEnabled.Properties.FieldName = "FilterPasswordEnabled";
            this.rowPasswordEnabled.Properties.RowEdit = this.repositoryItemCheckEditPasswordEnabled;
            // 
            // rowFilterPassword
            // 
            this.rowFilterPassword.Name = "rowFilterPassword";
            this.rowFilterPassword.Properties.Caption = "Пароль (HEX)";
            this.rowFilterPassword.Properties.FieldName = "FilterPassword";
            this.rowFilterPassword.Properties.RowEdit = this.repositoryItemTextEditFilterPassword;
            // 
            // propertyGridControlConnection
            // 
            this.propertyGridControlConnection.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.propertyGridControlConnection.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGridControlConnection.Location = new System.Drawing.Point(2, 2);
            this.propertyGridControlConnection.MenuManager = this.ribbon;
            this.propertyGridControlConnection.Name = "propertyGridControlConnection";
            this.propertyGridControlConnection.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.propertyGridControlConnection.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.propertyGridControlConnection.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditConnectionType,
            this.repositoryItemLookUpEditCOMPortNumber,
            this.repositoryItemTextEdit_TCPIPSettings_Address,
            this.repositoryItemLookUpEditReaderModel});
            this.propertyGridControlConnection.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowReaderModel,
            this.rowConnectionType,
            this.categoryCOMSettings,
            this.categoryTCPIPSettings});
            this.propertyGridControlConnection.Size = new System.Drawing.Size(534, 190);
            this.propertyGridControlConnection.TabIndex = 5;
            this.propertyGridControlConnection.ShownEditor += new System.EventHandler(this.propertyGridControlConnection_ShownEditor);
            // 
            // repositoryItemLookUpEditConnectionType
            // 
            this.repositoryItemLookUpEditConnectionType.AutoHeight = false;
            this.repositoryItemLookUpEditConnectionType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditConnectionType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.repositoryItemLookUpEditConnectionType.DisplayMember = "Name";
            this.repositoryItemLookUpEditConnectionType.Name = "repositoryItemLookUpEditConnectionType";
            this.repositoryItemLookUpEditConnectionType.ShowHeader = false;
            this.repositoryItemLookUpEditConnectionType.ValueMember = "Value";
            // 
            // repositoryItemLookUpEditCOMPortNumber
            // 
            this.repositoryItemLookUpEditCOMPortNumber.AutoHeight = false;
            this.repositoryItemLookUpEditCOMPortNumber.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditCOMPortNumber.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.repositoryItemLookUpEditCOMPortNumber.DisplayMember = "Name";
            this.repositoryItemLookUpEditCOMPortNumber.Name = "repositoryItemLookUpEditCOMPortNumber";
            this.repositoryItemLookUpEditCOMPortNumber.ShowHeader = false;
            this.repositoryItemLookUpEditCOMPortNumber.ValueMember = "Value";
            // 
            // repositoryItemTextEdit_TCPIPSettings_Address
            // 
            this.repositoryItemTextEdit_TCPIPSettings_Address.AutoHeight = false;
            this.repositoryItemTextEdit_TCPIPSettings_Address.Name = "repositoryItemTextEdit_TCPIPSettings_Address";
            // 
            // repositoryItemLookUpEditReaderModel
            // 
            this.repositoryItemLookUpEditReaderModel.AutoHeight = false;
            this.repositoryItemLookUpEditReaderModel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditReaderModel.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.repositoryItemLookUpEditReaderModel.DisplayMember = "Name";
            this.repositoryItemLookUpEditReaderModel.Name = "repositoryItemLookUpEditReaderModel";
            this.repositoryItemLookUpEditReaderModel.ShowHeader = false;
            this.repositoryItemLookUpEditReaderModel.ValueMember = "Value";
            // 
            // rowReaderModel
            // 
            this.rowReaderModel.Name = "rowReaderModel";
            this.rowReaderModel.Properties.Caption = "Модель";
            this.rowReaderModel.Properties.FieldName = "ReaderModel";
            this.rowReaderModel.Properties.RowEdit = this.repositoryItemLookUpEditReaderModel;
            // 
            // rowConnectionType
            // 
            this.rowConnectionType.Height = 20;
            this.rowConnectionType.Name = "rowConnectionType";
            this.rowConnectionType.Properties.Caption = "Тип соединения";
            this.rowConnectionType.Properties.FieldName = "ConnectionType";
            this.rowConnectionType.Properties.RowEdit = this.repositoryItemLookUpEditConnectionType;
            // 
            // categoryCOMSettings
            // 
            this.categoryCOMSettings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowCOMSettings_PortNum,
            this.rowCOMSettings_ReaderAddress});
            this.categoryCOMSettings.Height = 20;
            this.categoryCOMSettings.Name = "categoryCOMSettings";
            this.categoryCOMSettings.Properties.Caption = "Настройки COM";
            this.categoryCOMSettings.ShowCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // rowCOMSettings_PortNum
            // 
            this.rowCOMSettings_PortNum.Height = 20;
            this.rowCOMSettings_PortNum.Name = "rowCOMSettings_PortNum";
            this.rowCOMSettings_PortNum.Properties.Caption = "COM порт";
            this.rowCOMSettings_PortNum.Properties.FieldName = "Com";
            this.rowCOMSettings_PortNum.Properties.RowEdit = this.repositoryItemLookUpEditCOMPortNumber;
            // 
            // rowCOMSettings_ReaderAddress
            // 
            this.rowCOMSettings_ReaderAddress.Height = 20;
            this.rowCOMSettings_ReaderAddress.Name = "rowCOMSettings_ReaderAddress";
            this.rowCOMSettings_ReaderAddress.Properties.Caption = "Адрес";
            this.rowCOMSettings_ReaderAddress.Properties.FieldName = "ReaderAddress";
            // 
            // categoryTCPIPSettings
            // 
            this.categoryTCPIPSettings.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowTCPIPSettings_IP,
            this.rowTCPIPSettings_Port,
            this.rowTCPIPSettings_Address});
            this.categoryTCPIPSettings.Height = 20;
            this.categoryTCPIPSettings.Name = "categoryTCPIPSettings";
            this.categoryTCPIPSettings.Properties.Caption = "Настройки TCP/IP";
            this.categoryTCPIPSettings.ShowCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // rowTCPIPSettings_IP
            // 
            this.rowTCPIPSettings_IP.Height = 20;
            this.rowTCPIPSettings_IP.Name = "rowTCPIPSettings_IP";
            this.rowTCPIPSettings_IP.Properties.Caption = "IP";
            this.rowTCPIPSettings_IP.Properties.FieldName = "ConnectedIPAddress";
            // 
            // rowTCPIPSettings_Port
            // 
            this.rowTCPIPSettings_Port.Height = 20;
            this.rowTCPIPSettings_Port.Name = "rowTCPIPSettings_Port";
            this.rowTCPIPSettings_Port.Properties.Caption = "Порт";
            this.rowTCPIPSettings_Port.Properties.FieldName = "ConnectedPort";
            // 
            // rowTCPIPSettings_Address
            // 
            this.rowTCPIPSettings_Address.Height = 20;
            this.rowTCPIPSettings_Address.Name = "rowTCPIPSettings_Address";
            this.rowTCPIPSettings_Address.Properties.Caption = "Адрес";
            this.rowTCPIPSettings_Address.Properties.FieldName = "ReaderAddress";
            this.rowTCPIPSettings_Address.Properties.ReadOnly = false;
            // 
            // layoutControlGroupConfigurator
            // 
            this.layoutControlGroupConfigurator.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupConfigurator.GroupBordersVisible = false;
            this.layoutControlGroupConfigurator.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemConnectionSettings,
            this.layoutControlItemSettings});
            this.layoutControlGroupConfigurator.Name = "layoutControlGroupConfigurator";
            this.layoutControlGroupConfigurator.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupConfigurator.Size = new System.Drawing.Size(538, 734);
            this.layoutControlGroupConfigurator.TextVisible = false;
            // 
            // layoutControlItemConnectionSettings
            // 
            this.layoutControlItemConnectionSettings.Control = this.propertyGridControlConnection;
            this.layoutControlItemConnectionSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemConnectionSettings.Name = "layoutControlItemConnectionSettings";
            this.layoutControlItemConnectionSettings.Size = new System.Drawing.Size(538, 194);
            this.layoutControlItemConnectionSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemConnectionSettings.TextVisible = false;
            // 
            // layoutControlItemSettings
            // 
            this.layoutControlItemSettings.Control = this.xtraTabControlReaderSettings;
            this.layoutControlItemSettings.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItemSettings.Name = "layoutControlItemSettings";
            this.layoutControlItemSettings.Size = new System.Drawing.Size(538, 540);
            this.layoutControlItemSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSettings.TextVisible = false;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 916);
            this.Controls.Add(this.layoutControlReaderConfigurator);
            this.Controls.Add(this.ribbonStatusBarConfigurator);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Main.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(540, 823);
            this.Name = "Main";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBarConfigurator;
            this.Text = "UHF reader configurator";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlReaderConfigurator)).EndInit();
            this.layoutControlReaderConfigurator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlReaderSettings)).EndInit();
            this.xtraTabControlReaderSettings.ResumeLayout(false);
            this.xtraTabPageReaderGeneralSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlReaderSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZoomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWiegand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditBandType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOutputMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditWorkMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMaxFre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditMinFre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditBitNumbering)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditAddressType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditOutputData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFirstWordAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPulseWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditPulseInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditDataInterval)).EndInit();
            this.xtraTabPageReaderNetSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlNetSettings)).EndInit();
            this.xtraTabPageFilterSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlFilterSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFilterEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFilterStartAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFilterLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFilterData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditFilterMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditPasswordEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFilterPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditConnectionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCOMPortNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit_TCPIPSettings_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditReaderModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfigurator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConnectionSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSettings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupConnection;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBarConfigurator;
        private DevExpress.XtraBars.BarButtonItem barItemRus;
        private DevExpress.XtraBars.BarButtonItem barItemEng;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLocalization;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConnect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDisconnect;
        private DevExpress.XtraBars.BarStaticItem barStaticItemStatus;
        private DevExpress.XtraLayout.LayoutControl layoutControlReaderConfigurator;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConfigurator;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlReaderSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditZoomer;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryGeneral;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVersion;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPower;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryFrequency;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBand;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFrequencyMax;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFrequencyMin;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowZoomer;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryOutputSettings;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPassword;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowReadInterval;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutputDataType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutputData;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryAddresses;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAddressType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAddressNumber;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryWiegandFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWiegandFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDataBegin;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowImpulseWidth;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowImpulseInterval;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIntervalBetweenData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRead;
        private DevExpress.XtraBars.BarButtonItem barButtonItemWrite;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDefaults;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupReaderSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWiegand;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditBandType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditOutputMode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWorkMode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPower;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMaxFre;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditMinFre;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditBitNumbering;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPassword;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditAddressType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditOutputData;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFirstWordAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPulseWidth;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPulseInterval;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditDataInterval;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlConnection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConnectionSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditConnectionType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowConnectionType;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryCOMSettings;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCOMSettings_PortNum;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryTCPIPSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCOMPortNumber;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCOMSettings_ReaderAddress;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTCPIPSettings_IP;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTCPIPSettings_Port;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTCPIPSettings_Address;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit_TCPIPSettings_Address;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDataLength;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlReaderSettings;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReaderGeneralSettings;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReaderNetSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSettings;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlNetSettings;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUserName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDeviceName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMAC;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNewIPAddress;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNewPort;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRemoteIP;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowRemotePort;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMask;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGatewayIP;
        private DevExpress.Utils.ToolTipController toolTipControllerAddressSetting;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditReaderModel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowReaderModel;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFilterSettings;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlFilterSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditFilterEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFilterEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFilterStartAddress;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFilterLength;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFilterStartAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFilterLength;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFilterData;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFilterData;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditFilterMode;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditPasswordEnabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFilterPassword;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryFilterCommon;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFilterMode;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryMaskSettings;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryPasswordSettings;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPasswordEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFilterPassword;
    }
}
