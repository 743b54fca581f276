/*
 * Drives the depot transfer order detail form: it builds or loads an ORDERFICHE header, fills the
 * form's pick lists and line grid from database views and stored procedures, and writes edits back
 * through the shared dbcontext. The header being edited lives in currOrderfiche and the open form
 * in detailForm, and every handler reads and changes both. A new fiche is added to dbcontext as
 * soon as it is created, so detailForm_Save only prepares terminals, stock fiches and order lines
 * and then calls SaveChanges. The three line pickers each merge their selection into
 * LineDataSource by reference keys and then call LockByLine so the form can lock fields to match
 * the lines it now holds. detailForm_LogoTransfer sends a saved fiche through TransferManager and
 * records the outcome as a status on the fiche and its child fiches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Entity;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Transfer.Base;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Form manager for depot transfer orders; ModuleId ties new fiches and terminal role filters
    /// to this module, and the overrides add transfer-specific header settings, source and
    /// destination branch and warehouse handling, and three ways of importing lines.
    /// </summary>
    public class DepotTransferOrderDetailManager : OrderDetailManager<DepotTransferOrderDetailForm>
    {
        #region Constructors

        public DepotTransferOrderDetailManager() : base(25, 4) { }
        #endregion

        #region Override Properties

        /// <summary>
        /// Written into MODULEREF on each new fiche and used in branchWhouseChanged to pick the
        /// terminal roles linked to this module.
        /// </summary>
        protected override int ModuleId
        {
            get { return 105; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Opens a new, unsaved transfer fiche whose lines are copied from the fiche with
        /// LOGICALREF orderficheref; only the lines are copied, and the header gets a fresh fiche
        /// number and the role's default source branch and warehouse.
        /// </summary>
        public void DepotTransferOrder(int orderficheref)
        {
            currOrderfiche = new ORDERFICHE()
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = this.trcode,
                IOCODE = this.iocode,
                DATE_ = DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
            };

            // The fiche number is created before the form is shown, so the form opens with the
            // number already in place.
            this.detailForm_CreateFicheNo();
            this.detailForm = ApplicationForm.ShowMdiForm<DepotTransferOrderDetailForm>(Enums.ProcessTypes.New.GetEnumDescription1());
            this.detailForm.ProcessType = Enums.ProcessTypes.New;

            // Adding the header to the context here means a later SaveChanges inserts it together
            // with whatever lines the form prepares.
            this.dbcontext.ORDERFICHE.Add(currOrderfiche);

            this.subscribeEvents();

            this.detailForm.TransferUnitVisible = isTransferUnitVisible();
            // At this point both flags describe the source fiche, not the new one; they decide
            // which view the lines are read from below.
            this.detailForm.HasOrderline = dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == orderficheref);
            this.detailForm.HasStline = dbcontext.STLINE.Any(p => p.ORDERFICHEREF == orderficheref);
            this.detailForm.BranchDataSource = ApplicationVariables.BranchList;
            // With BranchSourceindexDependency on, only warehouses whose DIVISNR equals the
            // fiche's branch are listed, and a null branch becomes -1; with it off, the full list
            // is used.
            this.detailForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p =>
                (GlobalVariables.BranchSourceindexDependency && p.DIVISNR == (currOrderfiche.BRANCH ?? -1)) ||
                (!GlobalVariables.BranchSourceindexDependency)).ToList();

            this.detailForm.DestBranchDataSource = ApplicationVariables.DestBranchList;
            this.detailForm.DestWhouseDataSource = ApplicationVariables.DestWhouseList.Where(p =>
                (GlobalVariables.BranchSourceindexDependency && p.DIVISNR == (currOrderfiche.DESTBRANCH ?? -1)) ||
                (!GlobalVariables.BranchSourceindexDependency)).ToList();

            // The first source branch that the user's role marks as default is preselected; if the
            // role has none, BRANCH stays as it was.
            var branchRoleDef = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && p.ISSOURCEDEFAULT == true);
            if (branchRoleDef != null) currOrderfiche.BRANCH = branchRoleDef.BRANCH;

            var whouseRoleDef = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && p.ISSOURCEDEFAULT == true);
            if (whouseRoleDef != null) currOrderfiche.SOURCEINDEX = whouseRoleDef.WHOUSE;

            this.detailForm.DataSource = currOrderfiche;

            // Lines come from the order line view unless the source fiche has stock lines and no
            // order lines, in which case the stock line view is used.
            var orderdata = this.detailForm.HasOrderline || !this.detailForm.HasStline ? dbcontext.PRO_ORDERLINE_VIEW(GlobalVariables.Lgsetref, orderficheref).ToList() : dbcontext.PRO_STLINE_VIEW(GlobalVariables.Lgsetref, orderficheref).ToList();
            // Source rows that share item, variant, unit set, unit, names, unit code, conversion
            // factors and CANCONFIGURE are merged and their amounts summed; for example two rows
            // of the same item and unit with AMOUNT 3 and 5 become one line with AMOUNT 8.
            var data = (from o in orderdata
                        group o by new
                        {
                            o.ITEMREF,
                            o.VARIANTREF,
                            o.USREF,
                            o.UOMREF,
                            o.ITEMCODE,
                            o.ITEMNAME,
                            o.ITEMNAME2,
                            o.ITEMNAME3,
                            o.VARIANTCODE,
                            o.VARIANTNAME,
                            o.UNITCODE,
                            o.CONVFACT1,
                            o.CONVFACT2,
                            o.CANCONFIGURE
                        }
                 into grp
                        select new PRO_ORDERLINE_VIEW()
                        {
                            ITEMREF = grp.Key.ITEMREF,
                            VARIANTREF = grp.Key.VARIANTREF,
                            USREF = grp.Key.USREF,
                            UOMREF = grp.Key.UOMREF,
                            ITEMCODE = grp.Key.ITEMCODE,
                            ITEMNAME = grp.Key.ITEMNAME,
                            ITEMNAME2 = grp.Key.ITEMNAME2,
                            ITEMNAME3 = grp.Key.ITEMNAME3,
                            VARIANTCODE = grp.Key.VARIANTCODE,
                            VARIANTNAME = grp.Key.VARIANTNAME,
                            UNITCODE = grp.Key.UNITCODE,
                            CONVFACT1 = grp.Key.CONVFACT1,
                            CONVFACT2 = grp.Key.CONVFACT2,
                            CANCONFIGURE = grp.Key.CANCONFIGURE,
                            AMOUNT = grp.Sum(p => p.AMOUNT)
                        });

            // Each merged line becomes a new, unsaved line: ORDERFICHEREF is 0 and STAMOUNT starts
            // at 0, and the header's current branch and warehouses are stamped onto it.
            List<PRO_ORDERLINE_VIEW> dataSource = new List<PRO_ORDERLINE_VIEW>();
            foreach (PRO_ORDERLINE_VIEW d in data)
            {
                // The transfer unit comes from PRO_LTRANSFER_DEFAULTUNIT for this item and unit
                // set; when the procedure returns no row, the line's own unit and unit code are
                // used for TUOMREF and TUNITCODE.
                var defaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, trcode, d.ITEMREF, d.USREF).FirstOrDefault();

                dataSource.Add(new PRO_ORDERLINE_VIEW()
                {
                    ORDERFICHEREF = 0,
                    TRCODE = this.trcode,
                    IOCODE = this.iocode,
                    ITEMREF = d.ITEMREF,
                    VARIANTREF = d.VARIANTREF,
                    ITEMCODE = d.ITEMCODE,
                    ITEMNAME = d.ITEMNAME,
                    ITEMNAME2 = d.ITEMNAME2,
                    ITEMNAME3 = d.ITEMNAME3,
                    VARIANTCODE = d.VARIANTCODE,
                    VARIANTNAME = d.VARIANTNAME,
                    CANCONFIGURE = d.CANCONFIGURE,
                    AMOUNT = d.AMOUNT,
                    STAMOUNT = 0.0,
                    USREF = d.USREF,
                    UOMREF = d.UOMREF,
                    UNITCODE = d.UNITCODE,
                    TUOMREF = defaultUnit != null ? defaultUnit.LOGICALREF : d.UOMREF,
                    TUNITCODE = defaultUnit != null ? defaultUnit.UNITCODE : d.UNITCODE,
                    CONVFACT1 = d.CONVFACT1,
                    CONVFACT2 = d.CONVFACT2,
                    BRANCH = this.currOrderfiche.BRANCH,
                    SOURCEINDEX = this.currOrderfiche.SOURCEINDEX,
                    DESTINDEX = this.currOrderfiche.DESTINDEX,
                    DESTBRANCH = this.currOrderfiche.DESTBRANCH
                });
            }

            this.detailForm.LineDataSource = dataSource;
            // HasOrderline is reset here so that it now describes the new fiche's lines rather
            // than the source fiche; an empty source gives false.
            this.detailForm.HasOrderline = this.detailForm.LineDataSource.Any();

            ApplicationForm.ReadUserLayout(this.detailForm);
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Loads the form for an existing fiche in currOrderfiche: line-state flags, enum pick
        /// lists, branch and warehouse lists, the line grid, and the linked transfer, client and
        /// transport card.
        /// </summary>
        protected override void getData()
        {
            this.detailForm.TransferUnitVisible = this.isTransferUnitVisible();
            // The stored parameter text is parsed as an enum member name or number; Single throws
            // if the parameter row is missing or duplicated, and Enum.Parse throws if the text
            // matches no member.
            this.detailForm.ItemFillType = (DemandItemFillParameterValue)Enum.Parse(typeof(DemandItemFillParameterValue), dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (short)OrderParameter.WhouseTransferOrderItemFillType).VALUE);
            this.detailForm.HasOrderline = dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == this.currOrderfiche.LOGICALREF);
            this.detailForm.HasStline = dbcontext.STLINE.Any(p => p.ORDERFICHEREF == this.currOrderfiche.LOGICALREF);
            // A fiche counts as demand-based when any of its order lines carries LGDEMANDLINEREF;
            // LockByLine then reads these three flags.
            this.detailForm.HasDemandline = dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == this.currOrderfiche.LOGICALREF && p.LGDEMANDLINEREF != null);
            this.detailForm.LockByLine();

            // Each enum member becomes a Text/Value pair, with the description as display text and
            // the numeric value as the bound value; the two lines below build their lists the same
            // way.
            this.detailForm.CompleteExcatlyDataSource = Enum.GetNames(typeof(CheckMissingAmountValue)).Select(p => new { Text = ((CheckMissingAmountValue)Enum.Parse(typeof(CheckMissingAmountValue), p)).GetEnumDescription1(), Value = (int)Enum.Parse(typeof(CheckMissingAmountValue), p) }).ToList();
            this.detailForm.BarcodeReservationTypeDataSource = Enum.GetNames(typeof(ReservesOfBarcodesWithinLocation)).Select(p => new { Text = ((ReservesOfBarcodesWithinLocation)Enum.Parse(typeof(ReservesOfBarcodesWithinLocation), p)).GetEnumDescription1(), Value = (int)Enum.Parse(typeof(ReservesOfBarcodesWithinLocation), p) }).ToList();
            this.detailForm.PackingTypeDataSource = Enum.GetNames(typeof(Enums.PackingType)).Select(p => new { Text = ((Enums.PackingType)Enum.Parse(typeof(Enums.PackingType), p)).GetEnumDescription1(), Value = (int)Enum.Parse(typeof(Enums.PackingType), p) }).ToList();

            this.detailForm.BranchDataSource = ApplicationVariables.BranchList;
            this.detailForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p =>
                (GlobalVariables.BranchSourceindexDependency && p.DIVISNR == (currOrderfiche.BRANCH ?? -1)) ||
                (!GlobalVariables.BranchSourceindexDependency)).ToList();

            this.detailForm.DestBranchDataSource = ApplicationVariables.DestBranchList;
            this.detailForm.DestWhouseDataSource = ApplicationVariables.DestWhouseList.Where(p =>
                (GlobalVariables.BranchSourceindexDependency && p.DIVISNR == (currOrderfiche.DESTBRANCH ?? -1)) ||
                (!GlobalVariables.BranchSourceindexDependency)).ToList();

            this.detailForm.DataSource = this.currOrderfiche;

            // A fiche opened for transfer shows PRO_TRANSSTLINE_VIEW; otherwise the stock line
            // view is used only when the fiche has stock lines and no order lines, and the order
            // line view in every other case, including a fiche with neither.
            if (this.detailForm.ProcessType == Enums.ProcessTypes.Transfer)
            {
                this.detailForm.LineDataSource = dbcontext.PRO_TRANSSTLINE_VIEW(GlobalVariables.Lgsetref, this.currOrderfiche.LOGICALREF).ToList();
            }
            else
            {
                this.detailForm.LineDataSource =
                    (!this.detailForm.HasOrderline && this.detailForm.HasStline)
                    ? dbcontext.PRO_STLINE_VIEW(GlobalVariables.Lgsetref, this.currOrderfiche.LOGICALREF).ToList()
                    : dbcontext.PRO_ORDERLINE_VIEW(GlobalVariables.Lgsetref, this.currOrderfiche.LOGICALREF).ToList();
            }

            // Only the first line is checked: if it carries LGSTFICHEREF, the matching record from
            // LG_DEPOTTRANSFER_VIEW for the fiche's two warehouses becomes CurrLogoOrder, and if
            // none matches it is set to null.
            PRO_ORDERLINE_VIEW orderLine = this.detailForm.LineDataSource.FirstOrDefault();
            if (orderLine != null && orderLine.LGSTFICHEREF != null)
            {
                this.detailForm.CurrLogoOrder = dbcontext.LG_DEPOTTRANSFER_VIEW(GlobalVariables.Lgsetref, currOrderfiche.SOURCEINDEX, currOrderfiche.DESTINDEX).FirstOrDefault(p => p.STFICHEREF == orderLine.LGSTFICHEREF);
            }

            if (currOrderfiche.CLIENTREF != null)
            {
                // The client is fetched with a filter string; for CLIENTREF 42 the string is
                // "CLC.LOGICALREF = 42".
                this.detailForm.CurrClient = dbcontext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, string.Format("{0} = {1}", "CLC.LOGICALREF", currOrderfiche.CLIENTREF)).FirstOrDefault();
            }

            // Null when TRANSREF is null or matches no TRANS_CARD.
            this.detailForm.CurrTransCard = dbcontext.TRANS_CARD.FirstOrDefault(p => p.LOGICALREF == currOrderfiche.TRANSREF);
        }

        /// <summary>
        /// Adds this form's own handlers after the base ones.
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            this.detailForm.ClientSelection += new Action<string, object, bool>(detailForm_ClientSelection);
            // detailForm_BranchWhouseChanged is detached so that branch and warehouse changes
            // arrive through ExtensiveBranchWhouseChanged, which carries source and destination
            // values together.
            this.detailForm.BranchWhouseChanged -= detailForm_BranchWhouseChanged;
            this.detailForm.ExtensiveBranchWhouseChanged += new Action<short?, short?, short?, short?>(branchWhouseChanged);
            this.detailForm.DemandSelection += new Action<bool>(demandSelection);
            this.detailForm.ContractManufacturinSelection += new Action<bool>(contractManufacturinSelection);
            this.detailForm.LogoOrderSelection += new Action(logoOrderSelection);
            this.detailForm.RefreshLine += detailForm_RefreshLine;
            this.detailForm.TransSelection += new Action<string, object, bool>(transSelection);
        }

        /// <summary>
        /// Rebuilds the terminal list and both warehouse lists after a branch or warehouse change;
        /// the parameters are, in order, source branch, source warehouse, destination branch and
        /// destination warehouse.
        /// </summary>
        protected virtual void branchWhouseChanged(short? pSourceBranch, short? pSourceWhouse, short? pDestBranch, short? pDestSource)
        {
            // Left as a query, so it is folded into the terminal queries below and run once as
            // part of each.
            var terminalRoleModules = dbcontext.TERMINAL_ROLE_MODULE.Where(p => p.TERMINALMODULEREF == ModuleId).Select(p => p.TERMINALROLEREF);
            // A terminal is offered only if it is active, its role belongs to this module, and its
            // role is linked to the source branch and warehouse with ISSOURCE; when both
            // destination values are set, the role must also be linked to them with ISDEST.
            if (pDestBranch != null && pDestSource != null)
            {
                this.detailForm.TerminalDataSource = dbcontext.TERMINAL.Where(p =>
                    p.ISACTIVE &&
                    terminalRoleModules.Contains(p.TERMINALROLEREF) &&

                    dbcontext.TERMINAL_BRANCH.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&
                        v.BRANCH == (int?)pSourceBranch &&
                        v.ISSOURCE) != null &&

                    dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&
                        v.WHOUSE == (int?)pSourceWhouse &&
                        v.ISSOURCE) != null &&

                    dbcontext.TERMINAL_BRANCH.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&
                        v.BRANCH == (int?)pDestBranch &&
                        v.ISDEST) != null &&

                    dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&
                        v.WHOUSE == (int?)pDestSource &&
                        v.ISDEST) != null).ToArray();
            }
            else
            {
                this.detailForm.TerminalDataSource = dbcontext.TERMINAL.Where(p =>
                    p.ISACTIVE &&
                    terminalRoleModules.Contains(p.TERMINALROLEREF) &&

                    dbcontext.TERMINAL_BRANCH.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&
                        v.BRANCH == (int?)pSourceBranch &&
                        v.ISSOURCE) != null &&

                    dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&
                        v.WHOUSE == (int?)pSourceWhouse &&
                        v.ISSOURCE) != null).ToArray();
            }

            // Terminals already attached to the fiche stay selected after the list is rebuilt.
            this.detailForm.SelectedTerminals = this.currOrderfiche.ORDERFICHE_TERMINAL.Select(p => p.TERMINALREF).ToArray();

            this.detailForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p =>
                (GlobalVariables.BranchSourceindexDependency && p.DIVISNR == (pSourceBranch ?? -1)) ||
                (!GlobalVariables.BranchSourceindexDependency)).ToList();

            // When the branch filter leaves no source warehouse, SOURCEINDEX is set to -1; the
            // destination warehouse gets the same treatment below.
            if (this.detailForm.WhouseDataSource.Count == 0)
            {
                currOrderfiche.SOURCEINDEX = -1;
            }

            this.detailForm.DestWhouseDataSource = ApplicationVariables.DestWhouseList.Where(p =>
                (GlobalVariables.BranchSourceindexDependency && p.DIVISNR == (pDestBranch ?? -1)) ||
                (!GlobalVariables.BranchSourceindexDependency)).ToList();

            if (this.detailForm.DestWhouseDataSource.Count == 0)
            {
                currOrderfiche.DESTINDEX = -1;
            }
        }

        /// <summary>
        /// Sipariş tutarı değiştiği zaman tetiklendi.
        /// </summary>
        protected override void detailForm_AmountChanging(double value)
        {
            detailForm.IsAmountValid = !string.IsNullOrEmpty(detailForm.SelectedLine.ORFICHENO)
                ? value > 0 && value <= detailForm.SelectedLine.DEMLAMOUNT && (!detailForm.SelectedLine.STAMOUNT.HasValue || value >= detailForm.SelectedLine.STAMOUNT)
                : value > 0 && (!detailForm.SelectedLine.STAMOUNT.HasValue || value >= detailForm.SelectedLine.STAMOUNT);
        }

        /// <summary>
        /// Ana kalem için birim seçimi OK ise tetiklenir
        /// </summary>
        protected override void detailForm_UnitChanged(string unitcode)
        {
            // The unit is left unchanged when no line is selected, when stock has already been
            // counted against the line, or when the line comes from a demand line.
            if (this.detailForm.SelectedLine == null) return;
            if (this.detailForm.SelectedLine.STAMOUNT > 0) return;
            if (this.detailForm.SelectedLine.LGDEMANDLINEREF != null) return;

            // unitcode ile seçilen birim değerlerini ayarla
            LG_UNITS_VIEW unit = this.detailForm.UnitDataSource.Single(p => p.CODE == unitcode);
            //aynı ürüne ait tüm satırlardaki birim bilgisini güncelle.
            if (Math.Abs(unit.CONVFACT1 ?? 1) > double.Epsilon && Math.Abs(unit.CONVFACT2 ?? 1) > double.Epsilon)
            {
                // ToList takes the matches before any change is made; UOMREF is part of the
                // filter, and the selected line may itself be in the list, so editing it during a
                // lazy scan would stop later rows from matching.
                foreach (PRO_ORDERLINE_VIEW o in this.detailForm.LineDataSource.Where(o =>
                    o.ITEMREF == this.detailForm.SelectedLine.ITEMREF &&
                    o.USREF == this.detailForm.SelectedLine.USREF &&
                    o.UOMREF == this.detailForm.SelectedLine.UOMREF &&
                    o.ITEMCODE == this.detailForm.SelectedLine.ITEMCODE &&
                    o.ITEMNAME == this.detailForm.SelectedLine.ITEMNAME &&
                    o.UNITCODE == this.detailForm.SelectedLine.UNITCODE &&
                    o.CANCONFIGURE == this.detailForm.SelectedLine.CANCONFIGURE &&
                    o.ORFICHENO == this.detailForm.SelectedLine.ORFICHENO).ToList())
                {
                    o.UOMREF = unit.LOGICALREF;
                    o.CONVFACT1 = unit.CONVFACT1 ?? 1;
                    o.CONVFACT2 = unit.CONVFACT2 ?? 1;
                }

                // Set again after the loop so that SelectedLine takes the unit even when it is not
                // an element of LineDataSource.
                this.detailForm.SelectedLine.UOMREF = unit.LOGICALREF;
                this.detailForm.SelectedLine.CONVFACT1 = unit.CONVFACT1 ?? 1;
                this.detailForm.SelectedLine.CONVFACT2 = unit.CONVFACT2 ?? 1;
            }
        }

        /// <summary>
        /// Yeni öğe yaratıldığı zaman tetiklendi.
        /// </summary>
        protected override void newData()
        {
            this.currOrderfiche = new ORDERFICHE()
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = this.trcode,
                IOCODE = this.iocode,
                DATE_ = DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
                COMPLETEEXACTLY = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (short)OrderParameter.WhouseTransferOrderCompleteExactly).VALUE),
                AMOUNTSURPASS = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (short)OrderParameter.WhouseTransferOrderAmountSurpass).VALUE) == 1,
                RESERVATIONTYPE = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (short)OrderParameter.WhouseTransferOrderReserveInLocationBarcodes).VALUE),
                PACKINGTYPE = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (short)OrderParameter.DepotTransferOrderPackingType).VALUE),
                PACKINGSTATUS = 0
            };

            // Role defaults are looked up separately for source and destination, first branch and
            // then warehouse; a field stays null when the role has no default for it.
            this.detailForm_CreateFicheNo();
            var branchRoleDef = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && p.ISSOURCEDEFAULT == true);
            if (branchRoleDef != null) currOrderfiche.BRANCH = branchRoleDef.BRANCH;

            var whouseRoleDef = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && p.ISSOURCEDEFAULT == true);
            if (whouseRoleDef != null) currOrderfiche.SOURCEINDEX = whouseRoleDef.WHOUSE;

            var branchRoleDefDest = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISDEST && p.ISDESTDEFAULT == true);
            if (branchRoleDefDest != null) currOrderfiche.DESTBRANCH = branchRoleDefDest.BRANCH;

            var whouseRoleDefDest = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISDEST && p.ISDESTDEFAULT == true);
            if (whouseRoleDefDest != null) currOrderfiche.DESTINDEX = whouseRoleDefDest.WHOUSE;

            // Otomatik teslimat durumu
            currOrderfiche.AUTOTRANSFER = this.isAutoTransferEnabled();

            // Teslimat kapatılırken kontrolu yapılacak mı?
            currOrderfiche.EAN1 = this.isEan1Enabled();

            // Sipariş kontrol
            currOrderfiche.ORDERCONTROL = this.isOrderControlEnabled(OrderParameter.WhouseTransferOrderCheck);

            dbcontext.ORDERFICHE.Add(currOrderfiche);
        }

        /// <summary>
        /// Copies the seven transfer-specific header settings, the same ones newData fills from
        /// parameters and role checks, from source to target.
        /// </summary>
        protected override void copyOrderSpecificFields(ORDERFICHE source, ORDERFICHE target)
        {
            target.COMPLETEEXACTLY = source.COMPLETEEXACTLY;
            target.AMOUNTSURPASS = source.AMOUNTSURPASS;
            target.RESERVATIONTYPE = source.RESERVATIONTYPE;
            target.PACKINGTYPE = source.PACKINGTYPE;
            target.AUTOTRANSFER = source.AUTOTRANSFER;
            target.EAN1 = source.EAN1;
            target.ORDERCONTROL = source.ORDERCONTROL;
        }

        /// <summary>
        /// Sipariş ekranında kaydet butonuna tıklandığı zaman tetiklendi.
        /// </summary>
        protected override void detailForm_Save()
        {
            int result = 0;
            // Nothing is prepared or saved when validation fails.
            if (!this.validate()) return;
            this.prepareTerminals();
            this.prepareStfiche();
            // prepareOrderline also runs when the form holds no order lines but the database still
            // has ORDERLINE rows for this fiche, so a fiche whose lines were all removed on the
            // form still goes through it.
            if (this.detailForm.HasOrderline || (!this.detailForm.HasOrderline && dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == this.currOrderfiche.LOGICALREF)))
            {
                this.prepareOrderline();
            }
            try
            {
                result = dbcontext.SaveChanges();
                // Called after SaveChanges so that the procedure sees the stored fiche and lines.
                int? reservationResult = dbcontext.PRO_BARCODE_RESERVATION(GlobalVariables.Lgsetref, this.currOrderfiche.LOGICALREF, GlobalVariables.Userref, null).FirstOrDefault();
                // On a return value of 12 a warning is shown and the form stays open; any other
                // value, including null, continues to the feeding check and closes the form.
                if (reservationResult == 12)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.barcode_reservation_could_not_be_made_because_the_order_was_not_reset, TitleResources.warning);
                }
                else
                {
                    if (short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (short)OrderParameter.WhouseTransferOrderOtoLocationFeedingOrderCreate).VALUE) == 1) //Location Feeding bağlantısı aktifse
                    {
                        dbcontext.PRO_LOCATION_FEEDING_ORDER_CONTROL(GlobalVariables.Lgsetref, this.currOrderfiche.LOGICALREF, GlobalVariables.Userref).FirstOrDefault();
                    }

                    this.detailForm.Close();
                }
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }

            if (result > 0) this.raiseSomethingChanged();
        }

        /// <summary>
        /// Sends the fiche to the transfer layer, sets a status on the fiche and on every fiche
        /// whose PARENTREF points to it, saves, and closes the form only on success.
        /// </summary>
        protected override void detailForm_LogoTransfer()
        {
            int result = 0;
            if (!validateTransfer()) return;

            try
            {
                // The second argument to OrderTransfer is passed as 0.
                List<TransferResult> transferResult = TransferManager.OrderTransfer(currOrderfiche.LOGICALREF, 0);

                List<ORDERFICHE> rapidsTransfers = dbcontext.ORDERFICHE.Where(p => p.PARENTREF == currOrderfiche.LOGICALREF).ToList();
                // Success means no result has IsError set; an empty result list also counts as
                // success.
                if (transferResult.All(p => !p.IsError))
                {
                    // A null ORDERCONTROL counts as false: with checking on the status becomes
                    // KontrolEdilecek, otherwise LogoyaAktarildi, and the child fiches get the
                    // same value.
                    currOrderfiche.STATUS = currOrderfiche.ORDERCONTROL ?? false ? (short)Enums.Statuses.KontrolEdilecek : (short)Enums.Statuses.LogoyaAktarildi;

                    foreach (ORDERFICHE ficheinfo in rapidsTransfers)
                    {
                        ficheinfo.STATUS = currOrderfiche.ORDERCONTROL ?? false ? (short)Enums.Statuses.KontrolEdilecek : (short)Enums.Statuses.LogoyaAktarildi;
                    }

                    ApplicationForm.ShowInformationMessage(MessageResources.transfer_completed_successfully, TitleResources.transfer);
                }
                else
                {
                    currOrderfiche.STATUS = (short)Enums.Statuses.LogoyaAktarilamadi;
                    foreach (ORDERFICHE ficheinfo in rapidsTransfers)
                    {
                        ficheinfo.STATUS = (short)Enums.Statuses.LogoyaAktarilamadi;
                    }
                    // The warning lists every failed result, one per line, under a heading
                    // message.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(MessageResources.the_transfer_encountered_the_following_errors);

                    foreach (TransferResult lInInvoice in transferResult.Where(r => r.IsError))
                    {
                        sb.AppendLine(lInInvoice.ToString());
                    }

                    ApplicationForm.ShowWarningMessage(sb.ToString());
                }

                // Saved for both outcomes, so a failed transfer is stored as LogoyaAktarilamadi
                // and the form stays open.
                result = dbcontext.SaveChanges();

                if (currOrderfiche.STATUS == (short)Enums.Statuses.LogoyaAktarildi || currOrderfiche.STATUS == (short)Enums.Statuses.KontrolEdilecek)
                {
                    this.detailForm.Close();
                }

            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(string.Format(MessageResources.the_transfer_encountered_an_unexpected_error_and_was_interrupted_0_0_Error_Message_1,
                    Environment.NewLine, ex.Message), TitleResources.error);
            }
            if (result > 0) this.raiseSomethingChanged();
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Asks for a client, passing the search column and value when given, and stores the chosen
        /// client's reference and ship-info reference on the fiche.
        /// </summary>
        private void detailForm_ClientSelection(string pColumn, object pValue, bool pShow)
        {
            StringBuilder sb = new StringBuilder();
            if (currOrderfiche.BRANCH == null) sb.AppendLine(MessageResources.the_branch_field_must_be_selected);
            if (currOrderfiche.SOURCEINDEX == null) sb.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            if (currOrderfiche.DESTBRANCH == null) sb.AppendLine(MessageResources.the_branch_field_must_be_selected);
            if (currOrderfiche.DESTINDEX == null) sb.AppendLine(MessageResources.the_target_warehouse_field_must_be_selected);
            // All four location fields must be set first, because the selection manager is built
            // from BRANCH.Value and SOURCEINDEX.Value, which would throw on null.
            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return;
            }

            LG_CLIENTS_VIEW client = null;

            BuyingOrderClientSelectionManager manager = new BuyingOrderClientSelectionManager(currOrderfiche.BRANCH.Value, currOrderfiche.SOURCEINDEX.Value, null, null);
            // Without a column or a value the plain selection list opens; otherwise the search
            // runs on that column and value, and pShow is passed through.
            if (string.IsNullOrEmpty(pColumn) || pValue == null)
            {
                client = manager.ShowSingleSelect();
            }
            else
            {
                client = manager.ShowSingleSelect(pColumn, pValue, pShow);
            }
            // A cancelled selection leaves the fiche's client unchanged.
            if (client == null) return;
            currOrderfiche.CLIENTREF = client.LOGICALREF;
            currOrderfiche.SHIPINFOREF = client.SHIPINFOREF;
            this.detailForm.CurrClient = client;
        }

        /// <summary>
        /// Syncs demand-based lines with the demand lines picked in the selection dialog: new picks
        /// are added, dropped picks are removed, and lines kept in both keep their edited values.
        /// </summary>
        private void demandSelection(bool isReadonly)
        {
            StringBuilder sb = new StringBuilder();
            if (currOrderfiche.SOURCEINDEX == null) sb.AppendLine(MessageResources.the_source_warehouse_field_must_be_selected);
            if (currOrderfiche.DESTINDEX == null) sb.AppendLine(MessageResources.the_target_warehouse_field_must_be_selected);
            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return;
            }

            // Lines already on the form are passed in for preselection; the last predicate marks
            // picks whose matching form line has STAMOUNT above 0.
            IList<LG_DEMANDLINE_VIEW> demandLines = new DemandVSelectionManager(currOrderfiche.SOURCEINDEX.Value, currOrderfiche.DESTINDEX.Value).ShowMultiSelect(isReadonly,
                    this.detailForm.LineDataSource.Where(p => p.LGDEMANDLINEREF.HasValue).ToList(),
                    (pLgOrflineView, pOrderlineView) => pLgOrflineView.LOGICALREF == pOrderlineView.LGDEMANDLINEREF,
                    (pLgOrflineView, pOrderlineView) => pLgOrflineView.LOGICALREF == pOrderlineView.LGDEMANDLINEREF && pOrderlineView.STAMOUNT > 0);

            // In read-only mode, or when the dialog returns null, the form's lines are left as
            // they are.
            if (demandLines == null | isReadonly) return;

            List<PRO_ORDERLINE_VIEW> pOrderLine = this.detailForm.LineDataSource.Where(p => p.LGDEMANDLINEREF.HasValue).ToList();

            // Both key lists are lazy, so the second loop sees lines added by the first; those
            // keys are also in receiveLineref, so they are never removed.
            var existLineRef = pOrderLine.Select(p => p.LGDEMANDLINEREF ?? -1);
            var receiveLineref = demandLines.Select(p => p.LOGICALREF);

            // Picks not yet on the form become new lines; with existing keys {1, 2} and picks {2,
            // 3}, a line is added for 3, the line for 1 is removed, and the line for 2 is not
            // touched.
            foreach (var element in receiveLineref.Except(existLineRef))
            {
                LG_DEMANDLINE_VIEW line = demandLines.First(p => p.LOGICALREF == element);
                var defaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, trcode, line.ITEMREF, line.USREF).FirstOrDefault();
                pOrderLine.Add(new PRO_ORDERLINE_VIEW()
                {
                    DEMANDFICHENO = line.FICHENO,
                    TRCODE = this.trcode,
                    IOCODE = this.iocode,
                    CANCONFIGURE = line.CANCONFIGURE,
                    ITEMREF = line.ITEMREF,
                    ITEMCODE = line.ITEMCODE,
                    ITEMNAME = line.ITEMNAME,
                    VARIANTREF = line.VARIANTREF,
                    VARIANTCODE = line.VARIANTCODE,
                    VARIANTNAME = line.VARIANTNAME,
                    AMOUNT = line.FUNGIBLEAMOUNT,
                    DEMLAMOUNT = line.FUNGIBLEAMOUNT,
                    USREF = line.USREF,
                    UOMREF = line.UOMREF,
                    UNITCODE = line.UNITCODE,
                    TUOMREF = defaultUnit != null ? defaultUnit.LOGICALREF : line.UOMREF,
                    TUNITCODE = defaultUnit != null ? defaultUnit.UNITCODE : line.UNITCODE,
                    CONVFACT1 = line.CONVFACT1,
                    CONVFACT2 = line.CONVFACT2,
                    BRANCH = this.currOrderfiche.BRANCH,
                    SOURCEINDEX = this.currOrderfiche.SOURCEINDEX,
                    DESTINDEX = this.currOrderfiche.DESTINDEX,
                    DESTBRANCH = this.currOrderfiche.DESTBRANCH,
                    LGDEMANDFICHEREF = line.DEMANDFICHEREF,
                    LGDEMANDLINEREF = line.LOGICALREF
                });
            }

            // Lines to drop are first collected, because removing from pOrderLine while
            // existLineRef still reads it would throw; Single also throws if two lines share one
            // demand line reference.
            List<PRO_ORDERLINE_VIEW> deleteRecords = new List<PRO_ORDERLINE_VIEW>();
            foreach (var element in existLineRef.Except(receiveLineref))
            {
                PRO_ORDERLINE_VIEW line = pOrderLine.Single(p => p.LGDEMANDLINEREF == element);
                deleteRecords.Add(line);
            }
            foreach (var delRecord in deleteRecords)
            {
                pOrderLine.Remove(delRecord);
            }
            // Demand lines come first, then the lines without a demand reference in their previous
            // order; the flags are recomputed from this merged list before LockByLine runs.
            this.detailForm.LineDataSource = pOrderLine.Concat(this.detailForm.LineDataSource.Where(p => !p.LGDEMANDLINEREF.HasValue)).ToList();
            this.detailForm.HasOrderline = this.detailForm.LineDataSource.Any();
            this.detailForm.HasDemandline = this.detailForm.LineDataSource.Any(p => p.LGDEMANDLINEREF != null);
            this.detailForm.LockByLine();
        }

        /// <summary>
        /// Same sync as demandSelection, but for lines picked from the contract manufacturing
        /// dialog and keyed by LGSTLINEREF.
        /// </summary>
        private void contractManufacturinSelection(bool isReadonly)
        {
            StringBuilder sb = new StringBuilder();
            if (currOrderfiche.SOURCEINDEX == null) sb.AppendLine(MessageResources.the_source_warehouse_field_must_be_selected);
            if (currOrderfiche.DESTINDEX == null) sb.AppendLine(MessageResources.the_target_warehouse_field_must_be_selected);
            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return;
            }

            IList<LG_CONTRACTMANUFACTURING_VIEW> demandLines = new ContractManufacturerVSelectionManager(currOrderfiche.SOURCEINDEX.Value, currOrderfiche.DESTINDEX.Value).ShowMultiSelect(isReadonly,
                    this.detailForm.LineDataSource.Where(p => p.LGSTLINEREF.HasValue).ToList(),
                    (pLgOrflineView, pOrderlineView) => pLgOrflineView.LGSTLINEREF == pOrderlineView.LGSTLINEREF,
                    (pLgOrflineView, pOrderlineView) => pLgOrflineView.LGSTLINEREF == pOrderlineView.LGSTLINEREF && pOrderlineView.STAMOUNT > 0);

            if (demandLines == null | isReadonly) return;

            // Every line with LGSTLINEREF counts as existing here, including lines added by
            // logoOrderSelection, so such lines are removed if they are not in this pick.
            List<PRO_ORDERLINE_VIEW> pOrderLine = this.detailForm.LineDataSource.Where(p => p.LGSTLINEREF.HasValue).ToList();

            var existLineRef = pOrderLine.Select(p => p.LGSTLINEREF ?? -1);
            var receiveLineref = demandLines.Select(p => p.LGSTLINEREF);

            foreach (var element in receiveLineref.Except(existLineRef))
            {
                LG_CONTRACTMANUFACTURING_VIEW line = demandLines.First(p => p.LGSTLINEREF == element);
                pOrderLine.Add(new PRO_ORDERLINE_VIEW()
                {
                    LGSTFICHENO = line.PDTFICHENO,
                    TRCODE = this.trcode,
                    IOCODE = this.iocode,
                    CANCONFIGURE = line.CANCONFIGURE,
                    ITEMREF = line.ITEMREF,
                    ITEMCODE = line.ITEMCODE,
                    ITEMNAME = line.ITEMNAME,
                    VARIANTREF = line.VARIANTREF,
                    VARIANTCODE = line.VARIANTCODE,
                    VARIANTNAME = line.VARIANTNAME,
                    AMOUNT = line.FUNGIBLEAMOUNT,
                    UOMREF = line.UOMREF,
                    USREF = line.USREF,
                    UNITCODE = line.UNITCODE,
                    CONVFACT1 = line.CONVFACT1,
                    CONVFACT2 = line.CONVFACT2,
                    BRANCH = this.currOrderfiche.BRANCH,
                    SOURCEINDEX = this.currOrderfiche.SOURCEINDEX,
                    DESTINDEX = this.currOrderfiche.DESTINDEX,
                    DESTBRANCH = this.currOrderfiche.DESTBRANCH,
                    LGSTLINEREF = line.LGSTLINEREF,
                    LGSTFICHEREF = line.LGSTFICHEREF
                });
            }

            List<PRO_ORDERLINE_VIEW> deleteRecords = new List<PRO_ORDERLINE_VIEW>();
            foreach (var element in existLineRef.Except(receiveLineref))
            {
                PRO_ORDERLINE_VIEW line = pOrderLine.Single(p => p.LGSTLINEREF == element);
                deleteRecords.Add(line);
            }
            foreach (var delRecord in deleteRecords)
            {
                pOrderLine.Remove(delRecord);
            }
            this.detailForm.LineDataSource = pOrderLine.Concat(this.detailForm.LineDataSource.Where(p => !p.LGSTLINEREF.HasValue)).ToList();
            this.detailForm.HasOrderline = this.detailForm.LineDataSource.Any();
            // HasDemandline is set from LGSTLINEREF here, so lines from this picker count for
            // LockByLine.
            this.detailForm.HasDemandline = this.detailForm.LineDataSource.Any(p => p.LGSTLINEREF.HasValue);
            this.detailForm.LockByLine();
        }

        /// <summary>
        /// Picks one transfer record for the two warehouses and syncs the form's LGSTLINEREF lines
        /// with that record's lines.
        /// </summary>
        private void logoOrderSelection()
        {
            StringBuilder sb = new StringBuilder();
            if (currOrderfiche.SOURCEINDEX == null) sb.AppendLine(MessageResources.the_source_warehouse_field_must_be_selected);
            if (currOrderfiche.DESTINDEX == null) sb.AppendLine(MessageResources.the_target_warehouse_field_must_be_selected);
            int? sourcewhouse = (int?)currOrderfiche.SOURCEINDEX;
            int? targetwhouse = (int?)currOrderfiche.DESTINDEX;
            // Two null warehouses also compare equal, so a form with neither set gets this message
            // as well as the two above.
            if (sourcewhouse == targetwhouse) sb.AppendLine(MessageResources.the_target_warehouse_and_the_source_warehouse_cannot_be_the_same);
            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return;
            }
            var ordersData = new DepotTransferSelectionManager(currOrderfiche.SOURCEINDEX.Value, currOrderfiche.DESTINDEX.Value).ShowSingleSelect();
            if (ordersData == null) return;

            this.detailForm.CurrLogoOrder = ordersData;

            // The short casts are reached only after validation, so both warehouses are set here.
            var data = dbcontext.LG_DEPOTTRANSFER_LINE_VIEW(GlobalVariables.Lgsetref, (short)currOrderfiche.SOURCEINDEX, (short)currOrderfiche.DESTINDEX, ordersData.STFICHEREF).ToList();
            // Lines with LGSTLINEREF from any source, including contract manufacturing lines, are
            // matched against the chosen transfer's line references; those not in it are removed
            // below.
            List<PRO_ORDERLINE_VIEW> pOrderLine = this.detailForm.LineDataSource.Where(p => p.LGSTLINEREF.HasValue).ToList();
            var existLineRef = pOrderLine.Select(p => p.LGSTLINEREF ?? -1);
            var receiveLineref = data.Select(p => p.LOGICALREF);

            foreach (var element in receiveLineref.Except(existLineRef))
            {
                LG_DEPOTTRANSFER_LINE_VIEW line = data.First(p => p.LOGICALREF == element);
                var defaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, trcode, line.ITEMREF, line.USREF).FirstOrDefault();

                pOrderLine.Add(new PRO_ORDERLINE_VIEW()
                {
                    LGSTFICHENO = line.FICHENO,
                    TRCODE = this.trcode,
                    IOCODE = this.iocode,
                    CANCONFIGURE = line.CANCONFIGURE,
                    ITEMREF = line.ITEMREF,
                    ITEMCODE = line.ITEMCODE,
                    ITEMNAME = line.ITEMNAME,
                    VARIANTREF = line.VARIANTREF,
                    VARIANTCODE = line.VARIANTCODE,
                    VARIANTNAME = line.VARIANTNAME,
                    AMOUNT = line.FUNGIBLEAMOUNT,
                    DEMLAMOUNT = line.FUNGIBLEAMOUNT,
                    USREF = line.USREF,
                    UOMREF = line.UOMREF,
                    UNITCODE = line.UNITCODE,
                    TUOMREF = defaultUnit != null ? defaultUnit.LOGICALREF : line.UOMREF,
                    TUNITCODE = defaultUnit != null ? defaultUnit.UNITCODE : line.UNITCODE,
                    CONVFACT1 = line.CONVFACT1,
                    CONVFACT2 = line.CONVFACT2,
                    BRANCH = this.currOrderfiche.BRANCH,
                    SOURCEINDEX = this.currOrderfiche.SOURCEINDEX,
                    DESTINDEX = this.currOrderfiche.DESTINDEX,
                    DESTBRANCH = this.currOrderfiche.DESTBRANCH,
                    LGSTFICHEREF = line.STFICHEREF,
                    LGSTLINEREF = line.LOGICALREF
                });
            }

            List<PRO_ORDERLINE_VIEW> deleteRecords = new List<PRO_ORDERLINE_VIEW>();
            foreach (var element in existLineRef.Except(receiveLineref))
            {
                PRO_ORDERLINE_VIEW line = pOrderLine.Single(p => p.LGSTLINEREF == element);
                deleteRecords.Add(line);
            }
            foreach (var delRecord in deleteRecords)
            {
                pOrderLine.Remove(delRecord);
            }

            this.detailForm.LineDataSource = pOrderLine.Concat(this.detailForm.LineDataSource.Where(p => !p.LGSTLINEREF.HasValue)).ToList();
            this.detailForm.HasOrderline = this.detailForm.LineDataSource.Any();
            this.detailForm.HasDemandline = this.detailForm.LineDataSource.Any(p => p.LGSTLINEREF.HasValue);
            this.detailForm.LockByLine();
        }

        /// <summary>
        /// With showCheckLines set, fills the check grid from the stock check view; otherwise
        /// reloads the line grid using the same view rule as getData for fiches that are not opened
        /// for transfer.
        /// </summary>
        private void detailForm_RefreshLine(bool showCheckLines)
        {
            if (showCheckLines)
            {
                this.detailForm.CheckLineDataSource = dbcontext.PRO_STLINE_CHECK_VIEW(GlobalVariables.Lgsetref, this.currOrderfiche.LOGICALREF).ToList();
            }
            else
            {
                this.detailForm.LineDataSource =
                    (!this.detailForm.HasOrderline && this.detailForm.HasStline)
                    ? dbcontext.PRO_STLINE_VIEW(GlobalVariables.Lgsetref, this.currOrderfiche.LOGICALREF).ToList()
                    : dbcontext.PRO_ORDERLINE_VIEW(GlobalVariables.Lgsetref, this.currOrderfiche.LOGICALREF).ToList();
            }
        }

        /// <summary>
        /// Offers only active transport cards; with no column or value the full list opens,
        /// otherwise it searches on them, and a chosen card is stored in TRANSREF and shown on the
        /// form.
        /// </summary>
        void transSelection(string pColumn, object pValue, bool pShow)
        {
            TransDefinitionListManager manager = new TransDefinitionListManager()
            {
                Constraint = p => p.ISACTIVE
            };

            TRANS_CARD trans = null;
            if (string.IsNullOrEmpty(pColumn) || pValue == null)
            {
                trans = manager.ShowSingleSelect();
            }
            else
            {
                trans = manager.ShowSingleSelect(pColumn, pValue, pShow);
            }
            if (trans == null) return;

            currOrderfiche.TRANSREF = trans.LOGICALREF;
            detailForm.CurrTransCard = trans;
        }

        #endregion Control Events
    }
}
