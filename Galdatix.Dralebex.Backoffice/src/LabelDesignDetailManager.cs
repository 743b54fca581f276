/*
 * Edits one LABEL_DESIGN record, its item, client, user and terminal links, and the serialized
 * report layout it keeps in CONTEXT. newData, currentData and copyData each set currEntity on the
 * shared dbcontext, and getData then loads the form's lists from it. Import, export and the
 * designer move layout bytes between a .repx file, an XtraReport and currEntity.CONTEXT. The
 * designer gets sample data whose shape depends on TYPE. Item and client picks stay in the form's
 * lists until save, when validate runs and the prepare methods turn the form's selections into
 * added and removed link rows before a single SaveChanges call.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Builds on the generic detail-manager base with LabelDesignDetailForm as the form and
    /// LABEL_DESIGN as the entity. detailForm, dbcontext and currEntity are not declared in this
    /// class and come from that base.
    /// </summary>
    public class LabelDesignDetailManager : DefinitionDetailManager<LabelDesignDetailForm, LABEL_DESIGN>
    {
        protected override int ModuleId { get { return 400; } }

        /// <summary>
        /// Calls the base first so its own subscriptions still happen, then routes each of the
        /// form's label-specific events to a private handler in this class.
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();

            detailForm.Import += import;
            detailForm.Export += export;
            detailForm.Design += design;

            // These three handlers fill and change the user, terminal, item and client selections
            // that detailForm_Save later reads through the prepare methods.
            detailForm.FormShown += formShown;
            detailForm.ItemSelection += itemSelection;
            detailForm.ClientSelection += clientSelection;
        }

        /// <summary>
        /// Fills every lookup and selection list the form shows. The item and client lists hold
        /// only rows already linked to this design, not the whole catalogue. itemSelection and
        /// clientSelection later change these lists in memory only.
        /// </summary>
        protected override void getData()
        {
            base.getData();

            // Label type names are limited to rows whose LANGUAGE equals the default thread
            // culture name.
            detailForm.TypeDataSource = dbcontext.LABEL_TYPE_NAME.Where(p => p.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name).ToArray();
            // Tells the form whether a stored layout exists; import and design set this again
            // after they write CONTEXT.
            detailForm.HasContext = currEntity.CONTEXT != null;

            // Uses the role's default source warehouse for the item view; when no such row exists,
            // the view is queried with warehouse 0.
            ROLE_WHOUSE w = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && p.ISDEFAULT);
            short? whouse = w != null ? w.WHOUSE : (short?)0;
            // Builds composite keys such as "15|2" for item 15 with variant 2. A null VARIANTREF
            // formats as an empty string, giving "15|", and both sides of the match are formatted
            // the same way.
            HashSet<string> labelItemKeys = new HashSet<string>(currEntity.LABEL_DESIGN_ITEM.Select(x => string.Format("{0}|{1}", x.ITEMREF, x.VARIANTREF)));

            // Keeps only item-view rows whose LOGICALREF and VARIANTREF form a key in that set, so
            // only linked items reach the grid.
            detailForm.ItemDataSource = dbcontext.LG_ITEMS_VIEW2(GlobalVariables.Lgsetref, whouse, string.Empty).Where(item => labelItemKeys.Contains(string.Format("{0}|{1}", item.LOGICALREF, item.VARIANTREF))).ToList();

            // Client keys are CLIENTREF formatted as text and are compared the same way with each
            // client's LOGICALREF.
            HashSet<string> labelClientKeys = new HashSet<string>(currEntity.LABEL_DESIGN_CLIENT.Select(x => string.Format("{0}", x.CLIENTREF)));
            detailForm.ClientDataSource = dbcontext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, string.Empty).Where(client => labelClientKeys.Contains(string.Format("{0}", client.LOGICALREF))).ToList();
            // Only active users and terminals are listed. prepareUsers and prepareTerminals treat
            // the form's selections as positions in these same lists.
            detailForm.UserDataSource = dbcontext.USER.Where(p => p.ISACTIVE).ToArray();
            detailForm.TerminalDataSource = dbcontext.TERMINAL.Where(p => p.ISACTIVE).ToArray();
        }

        /// <summary>
        /// Starts a new design as active, not default and with TYPE 1, so the TYPE check in
        /// validate passes unless the user clears the type.
        /// </summary>
        protected override void newData()
        {
            currEntity = new LABEL_DESIGN
            {
                ISACTIVE = true,
                ISDEFAULT = false,
                TYPE = 1
            };

            // Adding the entity to the DbSet right away means the later SaveChanges inserts it
            // together with any links added to it.
            dbcontext.LABEL_DESIGN.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            // Eager-loads all four link collections, which getData, formShown and the prepare
            // methods read. FirstOrDefault leaves currEntity null when no row has this id; import,
            // export and design return early in that case.
            currEntity = dbcontext.LABEL_DESIGN.Include("LABEL_DESIGN_CLIENT").Include("LABEL_DESIGN_ITEM").Include("LABEL_DESIGN_TERMINAL").Include("LABEL_DESIGN_USER").FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        /// <summary>
        /// Clones an existing design as a new, unsaved one. The source graph is read with
        /// AsNoTracking, so the context does not already track these objects and they can be added
        /// again as new entities.
        /// </summary>
        protected override void copyData(int pRecordId)
        {
            LABEL_DESIGN t = dbcontext.LABEL_DESIGN.Include("LABEL_DESIGN_CLIENT").Include("LABEL_DESIGN_ITEM").Include("LABEL_DESIGN_TERMINAL").Include("LABEL_DESIGN_USER").AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            // An unknown id returns here and leaves currEntity as it was.
            if (t == null) return;

            // Keys are set to 0 on the parent and on every link row so the copies do not carry the
            // source's keys. LABELDESINGREF is cleared as well, so each link row reaches its new
            // parent only through the navigation collections.
            t.LOGICALREF = 0;
            foreach (var item in t.LABEL_DESIGN_ITEM)
            {
                item.LOGICALREF = 0;
                item.LABELDESINGREF = 0;
            }
            foreach (var item in t.LABEL_DESIGN_CLIENT)
            {
                item.LOGICALREF = 0;
                item.LABELDESINGREF = 0;
            }
            foreach (var item in t.LABEL_DESIGN_USER)
            {
                item.LOGICALREF = 0;
                item.LABELDESINGREF = 0;
            }
            foreach (var item in t.LABEL_DESIGN_TERMINAL)
            {
                item.LOGICALREF = 0;
                item.LABELDESINGREF = 0;
            }
            currEntity = t;
            // Adding the detached root also puts every untracked entity reachable from its
            // collections into the Added state, so the parent and all its links are inserted
            // together on save.
            dbcontext.LABEL_DESIGN.Add(currEntity);
        }

        /// <summary>
        /// Collects every failing rule into one text so the user sees them all in a single warning.
        /// Returns false only when at least one rule failed.
        /// </summary>
        protected override bool validate()
        {
            StringBuilder sb = new StringBuilder();
            if (string.IsNullOrEmpty(currEntity.NAME))
            {
                sb.AppendLine(MessageResources.label_name_cannot_be_left_blank);
            }
            // Name uniqueness is checked within the same TYPE and excludes the record itself by
            // LOGICALREF, so the same name under another type passes. For a new record LOGICALREF
            // is still 0, so any saved row with this name and type counts as a clash.
            if (dbcontext.LABEL_DESIGN.FirstOrDefault(p => p.NAME == currEntity.NAME && p.LOGICALREF != currEntity.LOGICALREF && p.TYPE == currEntity.TYPE) != null)
            {
                sb.AppendLine(MessageResources.label_name_must_be_different);
            }
            // TYPE 0 is treated as no type selected.
            if (currEntity.TYPE == 0)
            {
                sb.AppendLine(MessageResources.label_type_must_be_selected);
            }
            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The order of steps matters. Validation runs first, then other defaults are cleared, then
        /// the form's selections become link rows, and only then is everything written with one
        /// SaveChanges. A failed validation returns before any of this and leaves the form open.
        /// </summary>
        protected override void detailForm_Save()
        {
            // Stays 0 when validation fails or saving throws, which keeps raiseSomethingChanged
            // from firing.
            int changeCount = 0;
            try
            {
                if (!validate()) return;

                // Keeps one default design per TYPE. When this design is marked default, every
                // other row of the same type gets ISDEFAULT set to false in the context, and those
                // updates go out in the same SaveChanges.
                if (currEntity.ISDEFAULT)
                {
                    dbcontext.LABEL_DESIGN.Where(p => p.LOGICALREF != currEntity.LOGICALREF && p.TYPE == currEntity.TYPE).ToList().ForEach(p => p.ISDEFAULT = false);
                }

                // Each prepare call compares one form selection with the matching link collection
                // on currEntity and queues the adds and removes in dbcontext.
                prepareItems();
                prepareClients();
                prepareUsers();
                prepareTerminals();

                // SaveChanges returns the number of state entries written. The form closes only
                // after the call succeeds.
                changeCount = dbcontext.SaveChanges();
                detailForm.Close();
            }
            catch (Exception)
            {
                // An exception from the prepare steps or SaveChanges shows a generic error and
                // leaves the form open. The queued changes remain in dbcontext.
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }

            // Listeners are notified only when at least one entry was actually written.
            if (changeCount > 0)
            {
                raiseSomethingChanged();
            }
        }

        /// <summary>
        /// Reads a .repx file into a new XtraReport and stores the report's own serialized layout
        /// in CONTEXT, not the raw file bytes.
        /// </summary>
        private void import()
        {
            if (currEntity == null)
            {
                return;
            }

            OpenFileDialog files = new OpenFileDialog();
            files.Filter = string.Format("{0} (*.repx)|*.repx", FormResources.design_file);
            files.FilterIndex = 0;

            using (OpenFileDialog openFileDialog = files)
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        XtraReport xtraReport = new XtraReport();
                        xtraReport.LoadLayout(openFileDialog.FileName);
                        // Stores the layout only when a report was loaded; otherwise CONTEXT stays
                        // unchanged.
                        if (xtraReport.Report != null)
                        {
                            MemoryStream memoryStream = new MemoryStream();
                            xtraReport.SaveLayout(memoryStream);
                            // ToArray copies the layout written to memory into the byte array kept
                            // on the entity, replacing any earlier layout.
                            currEntity.CONTEXT = memoryStream.ToArray();
                            detailForm.HasContext = currEntity.CONTEXT != null;
                        }
                    }
                    catch
                    {
                        // If the file cannot be read or parsed, CONTEXT is left as it was and only
                        // a warning is shown.
                        ApplicationForm.ShowWarningMessage(MessageResources.an_error_occurred_while_moving_the_label_design_in, TitleResources.label_design);
                    }
                }
            }
        }
        /// <summary>
        /// Writes the stored layout to a chosen .repx file by loading CONTEXT into an XtraReport
        /// and saving it again. With no stored layout, the MemoryStream constructor throws on the
        /// null array and the catch shows the export warning.
        /// </summary>
        private void export()
        {
            if (currEntity == null)
            {
                return;
            }

            SaveFileDialog files = new SaveFileDialog();
            files.Filter = string.Format("{0} (*.repx)|*.repx", FormResources.design_file);
            files.FilterIndex = 0;

            using (SaveFileDialog saveFileDialog = files)
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        XtraReport xtraReport = new XtraReport();
                        xtraReport.LoadLayout(new MemoryStream(currEntity.CONTEXT));
                        xtraReport.SaveLayout(saveFileDialog.FileName);
                    }
                    catch
                    {
                        ApplicationForm.ShowWarningMessage(MessageResources.an_error_occurred_while_exporting_the_label_design, TitleResources.label_design);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the report designer on the stored layout, or on the built-in labelTemplate
        /// resource when CONTEXT is null. The report's data source is a one-record sample whose
        /// shape depends on TYPE, so the designer lists the matching fields. Only a layout the user
        /// saved in the designer is written back to CONTEXT.
        /// </summary>
        private void design()
        {
            if (currEntity == null)
            {
                return;
            }
            // Declared outside the try so the finally block can dispose the wait screen whatever
            // path the method takes.
            GaldatixSplashScreen<PleaseWaitForm> pls = null;
            try
            {
                pls = new GaldatixSplashScreen<PleaseWaitForm>();
                XtraReport report = new XtraReport();
                report.LoadLayout(new MemoryStream(currEntity.CONTEXT ?? Properties.Resources.labelTemplate));
                // The report gets a fixed name before the designer opens it.
                report.Name = "Etiket";
                // Each branch builds a single sample record for one TYPE value. Its property names
                // and nested lists are what the designer offers as bindable fields.
                if (currEntity.TYPE == 3)
                {
                    // The TYPE 3 sample has no NAME, production or expiration date, TARE or lot
                    // fields. Its shipment name field is SHIPINFODEFINITION rather than
                    // SHIPINFONAME.
                    report.DataSource = new List<object>
                    {
                        new
                        {
                            AMOUNT = 1.0,
                            AREA = 0.0,
                            BARCODE = "1900000000000",
                            HEIGHT = 0.0,
                            ITEMCODE = "TK40",
                            ITEMNAME = "Türk Kahvesi",
                            LENGTH = 0.0,
                            PROCESSDATE = DateTime.Now,
                            UNITCODE = "PK",
                            VOLUME = 0.0,
                            WEIGHT = 0.0,
                            WIDTH = 0.0,
                            CONVFACT1 = 1,
                            CONVFACT2 = 12,
                            IMAGE1 = (byte[])null,
                            IMAGE2 = (byte[])null,
                            SPECODE = "Özel Kod",
                            SPECODE2 = "Özel Kod 2",
                            SPECODE3 = "Özel Kod 3",
                            SPECODE4 = "Özel Kod 4",
                            SPECODE5 = "Özel Kod 5",
                            ITEMREF = 0,
                            ITEMNAME2 = "Türk Kahvesi 2",
                            ITEMNAME3 = "Türk Kahvesi 3",
                            EANBARCODE = "00000000",
                            CLIENTCODE = "GALDATIX",
                            CLIENTDEFINITION = "ORNEK FIRMA",
                            CLIENTDEFINITION2 = "ORNEK FIRMA2",
                            ORDERFICHENO = "000019",
                            ORDERDATE = DateTime.Now,
                            ORDERDOCODE = "",
                            ORDERSPECODE = "Sipariş özel kodu",
                            ORDERCYPHCODE = "",
                            ORDERPROJECTCODE = "",
                            ORDERDESCRIPTION1 = "",
                            ORDERDESCRIPTION2 = "",
                            ORDERDESCRIPTION3 = "",
                            ORDERDESCRIPTION4 = "",
                            SLSMANCODE = "",
                            SLSMANDEFINITION = "",
                            SHIPINFOCODE = "",
                            SHIPINFODEFINITION = "",
                            ORDERLINESPECODE = "",
                            ORDERLINESPECODE2 = "",
                            ORDERLINEDEFINITION = "",
                            ORDERLINEBRANCH = "",
                            ORDERLINESOURCEINDEX = "",
                            ORDERLINEBRANCHNAME = "",
                            ORDERLINESOURCENAME = "",
                            ORDERLINEDUEDATE = "",
                            ORDERFICHEREF = 0,
                            ORDERLINEREF = 0,
                            PPRODORDREF = 0,
                            PPRODORDFICHEREF = 0,
                            PPRODLINEREF = 0,
                            PRO_LABEL_CARD_UNITA_INFO = new List<PRO_LABEL_CARD_UNITA_INFO>
                            {
                                new PRO_LABEL_CARD_UNITA_INFO
                                {
                                    // The sample unit rows pair a non-main PK row (AMOUNT 1,
                                    // CONVFACT2 12) with a main AD row whose AMOUNT is 12,
                                    // matching the top-level CONVFACT1 1 and CONVFACT2 12.
                                    UNITCODE = "PK",
                                    AMOUNT = 1.0,
                                    MAINUNIT = false,
                                    CONVFACT1 = 1.0,
                                    CONVFACT2 = 12.0
                                },
                                new PRO_LABEL_CARD_UNITA_INFO
                                {
                                    UNITCODE = "AD",
                                    AMOUNT = 12.0,
                                    MAINUNIT = true,
                                    CONVFACT1 = 1.0,
                                    CONVFACT2 = 1.0
                                }
                            }
                        }
                    };
                }
                else if (currEntity.TYPE == 2)
                {
                    // The TYPE 2 sample adds NAME, production and expiration dates (expiration 90
                    // days after now), TARE, lot and barcode special code fields, and CLIENTREF,
                    // ORDFICHEREF and ORFLINEREF to the TYPE 3 shape. It uses SHIPINFONAME.
                    report.DataSource = new List<object>
                    {
                        new
                        {
                            AMOUNT = 1.0,
                            AREA = 0.0,
                            BARCODE = "1900000000000",
                            NAME = "Seri Barkod",
                            HEIGHT = 0.0,
                            ITEMCODE = "TK40",
                            ITEMNAME = "Türk Kahvesi",
                            LENGTH = 0.0,
                            PROCESSDATE = DateTime.Now,
                            PRODUCTIONDATE = DateTime.Now,
                            EXPIRATIONDATE = DateTime.Now.AddDays(90.0),
                            UNITCODE = "PK",
                            VOLUME = 0.0,
                            WEIGHT = 0.0,
                            WIDTH = 0.0,
                            TARE = 0.0,
                            CONVFACT1 = 1,
                            CONVFACT2 = 12,
                            IMAGE1 = (byte[])null,
                            IMAGE2 = (byte[])null,
                            SPECODE = "Özel Kod",
                            SPECODE2 = "Özel Kod 2",
                            SPECODE3 = "Özel Kod 3",
                            SPECODE4 = "Özel Kod 4",
                            SPECODE5 = "Özel Kod 5",
                            CLIENTLOTNO = "M. Lot Nu.",
                            BARCODESPECODE = "Barkod Özel Kod",
                            ITEMREF = 0,
                            CLIENTREF = 0,
                            ORDFICHEREF = 0,
                            ORFLINEREF = 0,
                            ITEMNAME2 = "Türk Kahvesi 2",
                            ITEMNAME3 = "Türk Kahvesi 3",
                            EANBARCODE = "00000000",
                            CLIENTCODE = "GALDATIX",
                            CLIENTDEFINITION = "ORNEK FIRMA",
                            CLIENTDEFINITION2 = "ORNEK FIRMA2",
                            ORDERFICHENO = "000019",
                            ORDERDATE = DateTime.Now,
                            ORDERDOCODE = "",
                            ORDERSPECODE = "Sipariş özel kodu",
                            ORDERCYPHCODE = "",
                            ORDERPROJECTCODE = "",
                            ORDERDESCRIPTION1 = "",
                            ORDERDESCRIPTION2 = "",
                            ORDERDESCRIPTION3 = "",
                            ORDERDESCRIPTION4 = "",
                            SLSMANCODE = "",
                            SLSMANDEFINITION = "",
                            SHIPINFOCODE = "",
                            SHIPINFONAME = "",
                            ORDERLINESPECODE = "",
                            ORDERLINESPECODE2 = "",
                            ORDERLINEDEFINITION = "",
                            ORDERLINEBRANCH = "",
                            ORDERLINESOURCEINDEX = "",
                            ORDERLINEBRANCHNAME = "",
                            ORDERLINESOURCENAME = "",
                            ORDERLINEDUEDATE = "",
                            ORDERFICHEREF = 0,
                            ORDERLINEREF = 0,
                            PPRODORDREF = 0,
                            PPRODORDFICHEREF = 0,
                            PPRODLINEREF = 0,
                            PRO_LABEL_CARD_UNITA_INFO = new List<PRO_LABEL_CARD_UNITA_INFO>
                            {
                                new PRO_LABEL_CARD_UNITA_INFO
                                {
                                    UNITCODE = "PK",
                                    AMOUNT = 1.0,
                                    MAINUNIT = false,
                                    CONVFACT1 = 1.0,
                                    CONVFACT2 = 12.0
                                },
                                new PRO_LABEL_CARD_UNITA_INFO
                                {
                                    UNITCODE = "AD",
                                    AMOUNT = 12.0,
                                    MAINUNIT = true,
                                    CONVFACT1 = 1.0,
                                    CONVFACT2 = 1.0
                                }
                            }
                        }
                    };
                }
                else if (currEntity.TYPE == 1)
                {
                    // The TYPE 1 sample is the TYPE 2 shape plus PRODORDFICHENO and
                    // PRODORDFACTORY, both as empty strings.
                    report.DataSource = new List<object>
                    {
                        new
                        {
                            AMOUNT = 1.0,
                            AREA = 0.0,
                            BARCODE = "1900000000000",
                            NAME = "Seri Barkod",
                            HEIGHT = 0.0,
                            ITEMCODE = "TK40",
                            ITEMNAME = "Türk Kahvesi",
                            LENGTH = 0.0,
                            PROCESSDATE = DateTime.Now,
                            PRODUCTIONDATE = DateTime.Now,
                            EXPIRATIONDATE = DateTime.Now.AddDays(90.0),
                            UNITCODE = "PK",
                            VOLUME = 0.0,
                            WEIGHT = 0.0,
                            WIDTH = 0.0,
                            TARE = 0.0,
                            CONVFACT1 = 1,
                            CONVFACT2 = 12,
                            IMAGE1 = (byte[])null,
                            IMAGE2 = (byte[])null,
                            SPECODE = "Özel Kod",
                            SPECODE2 = "Özel Kod 2",
                            SPECODE3 = "Özel Kod 3",
                            SPECODE4 = "Özel Kod 4",
                            SPECODE5 = "Özel Kod 5",
                            CLIENTLOTNO = "M. Lot Nu.",
                            BARCODESPECODE = "Barkod Özel Kod",
                            ITEMREF = 0,
                            CLIENTREF = 0,
                            ORDFICHEREF = 0,
                            ORFLINEREF = 0,
                            ITEMNAME2 = "Türk Kahvesi 2",
                            ITEMNAME3 = "Türk Kahvesi 3",
                            EANBARCODE = "00000000",
                            CLIENTCODE = "GALDATIX",
                            CLIENTDEFINITION = "ORNEK FIRMA",
                            CLIENTDEFINITION2 = "ORNEK FIRMA2",
                            ORDERFICHENO = "000019",
                            ORDERDATE = DateTime.Now,
                            ORDERDOCODE = "",
                            ORDERSPECODE = "Sipariş özel kodu",
                            ORDERCYPHCODE = "",
                            ORDERPROJECTCODE = "",
                            ORDERDESCRIPTION1 = "",
                            ORDERDESCRIPTION2 = "",
                            ORDERDESCRIPTION3 = "",
                            ORDERDESCRIPTION4 = "",
                            SLSMANCODE = "",
                            SLSMANDEFINITION = "",
                            SHIPINFOCODE = "",
                            SHIPINFONAME = "",
                            ORDERLINESPECODE = "",
                            ORDERLINESPECODE2 = "",
                            ORDERLINEDEFINITION = "",
                            ORDERLINEBRANCH = "",
                            ORDERLINESOURCEINDEX = "",
                            ORDERLINEBRANCHNAME = "",
                            ORDERLINESOURCENAME = "",
                            ORDERLINEDUEDATE = "",
                            PRODORDFICHENO = "",
                            PRODORDFACTORY = "",
                            ORDERFICHEREF = 0,
                            ORDERLINEREF = 0,
                            PPRODORDREF = 0,
                            PPRODORDFICHEREF = 0,
                            PPRODLINEREF = 0,
                            PRO_LABEL_CARD_UNITA_INFO = new List<PRO_LABEL_CARD_UNITA_INFO>
                            {
                                new PRO_LABEL_CARD_UNITA_INFO
                                {
                                    UNITCODE = "PK",
                                    AMOUNT = 1.0,
                                    MAINUNIT = false,
                                    CONVFACT1 = 1.0,
                                    CONVFACT2 = 12.0
                                },
                                new PRO_LABEL_CARD_UNITA_INFO
                                {
                                    UNITCODE = "AD",
                                    AMOUNT = 12.0,
                                    MAINUNIT = true,
                                    CONVFACT1 = 1.0,
                                    CONVFACT2 = 1.0
                                }
                            }
                        }
                    };
                }
                else if (currEntity.TYPE == 7)
                {
                    // The TYPE 7 sample is a packet record whose PACKET_TYPE uses the nested
                    // helper class, so the designer shows SHORTCODE and NAME under it.
                    report.DataSource = new List<object>
                    {
                        new
                        {
                            BARCODE = "PK19030000000",
                            PACKETTYPE = 3,
                            GROUPCODE = 1,
                            LEVEL_ = 3,
                            ADDALLLEVEL = true,
                            ISMIXED = false,
                            PACKET_TYPE = new PACKET_TYPE
                            {
                                SHORTCODE = "03",
                                NAME = "Paket"
                            }
                        }
                    };
                }
                else if (currEntity.TYPE == 8)
                {
                    // The TYPE 8 sample is a sales packet with one nested item row and one nested
                    // sub-packet row, so both detail lists appear as bindable collections.
                    report.DataSource = new List<object>
                    {
                        new
                        {
                            BARCODE = "PK19010000000",
                            SALESPACKETTYPE = 4,
                            PROCESSDATE = DateTime.Now,
                            ORDERFICHEREF = 1,
                            FICHENO = "000019",
                            CLIENTCODE = "GALDATIX",
                            CLIENTNAME = "ORNEK FIRMA",
                            SHIPCODE = "",
                            SHIPNAME = "",
                            ADDR1 = "",
                            ADDR2 = "",
                            CITY = "",
                            COUNTRY = "",
                            TOWN = "",
                            SALESPACKET_TYPE = new SALESPACKET_TYPE
                            {
                                SHORTCODE = "03",
                                NAME = "Paket",
                                ACTIONNAME = "Paketleme"
                            },
                            SUBITEMLIST = new List<PRO_SALESPACKING_PACKETITEM_VIEW>
                            {
                                new PRO_SALESPACKING_PACKETITEM_VIEW
                                {
                                    ITEMREF = 0,
                                    CLIENTDEFINITION = "ORNEK FIRMA",
                                    ITEMCODE = "TK40",
                                    FICHENO = "000019",
                                    AMOUNT = 1,
                                    VARIANTREF = 0,
                                    CLIENTCODE = "GALDATIX",
                                    ITEMNAME = "Türk Kahvesi",
                                    UNITCODE = "PK"
                                }
                            },
                            SUBPACKETLIST = new List<PRO_SALESPACKING_PACKETDETAIL_VIEW>
                            {
                                new PRO_SALESPACKING_PACKETDETAIL_VIEW
                                {
                                    LOGICALREF = 0,
                                    CLIENTNAME = "ORNEK FIRMA",
                                    PROCESSDATE = DateTime.Now,
                                    BARCODE = "PK19020000000",
                                    FICHENO = "000019",
                                    LINECOUNT = 1
                                }
                            }
                        }
                    };
                }
                else if (currEntity.TYPE == 9)
                {
                    // The TYPE 9 sample is a flat location record with no nested lists.
                    report.DataSource = new List<object>
                    {
                        new
                        {
                            CODE = "A01",
                            NAME = "Test Lokasyonu",
                            BARCODE = "000",
                            DESCRIPTION = "Açıklama",
                            BRANCH = 0,
                            SOURCEINDEX = 0,
                            QUEUENR = 999,
                            ISMIXED = true,
                            ISSHIPPINGAREA = false
                        }
                    };
                }
                else
                {
                    // Every other TYPE uses a typed PRINT_LABEL_INFO record with variant fields
                    // and several nullable values. Unlike the other branches, it queries the
                    // database: PROPERTYLIST is filled from LG_VARIANTALLCHAR_VIEW for the current
                    // Lgsetref.
                    List<PRINT_LABEL_INFO> data = new List<PRINT_LABEL_INFO>()
                    {
                        new PRINT_LABEL_INFO
                        {
                            VARIANTCODE = "TK40.001",
                            VARIANTNAME = "Türk Kahvesi Şekerli",
                            AMOUNT = 1,
                            AREA = 0,
                            BARCODE = "1900000000000",
                            NAME = "Barkod",
                            HEIGHT = 0,
                            ITEMCODE = "TK40",
                            ITEMNAME = "Türk Kahvesi",
                            LENGTH = 0,
                            PROCESSDATE = DateTime.Now,
                            PRODUCTIONDATE = DateTime.Now,
                            EXPIRATIONDATE = DateTime.Now.AddDays(90),
                            UNITCODE = "PK",
                            VOLUME = 0,
                            WEIGHT = 0,
                            WIDTH = 0,
                            TARE = null,
                            CONVFACT1 = 1,
                            CONVFACT2 = 12,
                            IMAGE1 = null,
                            IMAGE2 = null,
                            SPECODE = "Özel Kod",
                            SPECODE2 = "Özel Kod 2",
                            SPECODE3 = "Özel Kod 3",
                            SPECODE4 = "Özel Kod 4",
                            SPECODE5 = "Özel Kod 5",
                            CLIENTLOTNO = "M. Lot Nu.",
                            BARCODESPECODE = "Barkod Özel Kodu",
                            ITEMREF = 0,
                            VARIANTREF = 0,
                            CLIENTREF = 0,
                            ORDFICHEREF = 0,
                            ORFLINEREF = 0,
                            ITEMNAME2 = "Türk Kahvesi 2",
                            ITEMNAME3 = "Türk Kahvesi 3",
                            EANBARCODE = "00000000",
                            CLIENTCODE = "GALDATIX",
                            CLIENTDEFINITION = "ORNEK FIRMA",
                            CLIENTDEFINITION2 = "ORNEK FIRMA2",
                            ORDERFICHENO = "000019",
                            ORDERDATE = DateTime.Now,
                            ORDERDOCODE = "",
                            ORDERSPECODE = "Sipariş özel kodu",
                            ORDERCYPHCODE = "",
                            ORDERPROJECTCODE = "",
                            ORDERDESCRIPTION1 = "",
                            ORDERDESCRIPTION2 = "",
                            ORDERDESCRIPTION3 = "",
                            ORDERDESCRIPTION4 = "",
                            SLSMANCODE = "",
                            SLSMANDEFINITION = "",
                            SHIPINFOCODE = "",
                            SHIPINFONAME = "",
                            ORDERLINESPECODE = "",
                            ORDERLINESPECODE2 = "",
                            ORDERLINEDEFINITION = "",
                            ORDERLINEBRANCH = null,
                            ORDERLINESOURCEINDEX = null,
                            ORDERLINEBRANCHNAME = "",
                            ORDERLINESOURCENAME = "",
                            ORDERLINEDUEDATE = default(DateTime?),
                            PRODORDFICHENO = "",
                            PRODORDFACTORY = 1,
                            PROPERTYLIST = dbcontext.LG_VARIANTALLCHAR_VIEW(GlobalVariables.Lgsetref).ToList(),
                            PRO_LABEL_CARD_UNITA_INFO = new List<PRO_LABEL_CARD_UNITA_INFO>
                            {
                                new PRO_LABEL_CARD_UNITA_INFO
                                {
                                    UNITCODE = "PK",
                                    AMOUNT = 1,
                                    MAINUNIT = false,
                                    CONVFACT1 = 1,
                                    CONVFACT2 = 12,
                                },
                                new PRO_LABEL_CARD_UNITA_INFO
                                {
                                    UNITCODE = "AD",
                                    AMOUNT = 12,
                                    MAINUNIT = true,
                                    CONVFACT1 = 1,
                                    CONVFACT2 = 1
                                }
                            }
                        }
                    };

                    // This list is not bound directly. VariantPrintItemConverter.ToDataSet
                    // converts it into the data source the designer receives.
                    report.DataSource = VariantPrintItemConverter.ToDataSet(data);
                }

                // The designer runs as a modal ribbon form owned by the detail form. The
                // SaveCommandHandler is registered on its design panel before OpenReport, and the
                // layout is read back from the panel after the dialog closes.
                XRDesignRibbonFormEx xrDesignRibbonFormEx = new XRDesignRibbonFormEx();
                MemoryStream memoryStream = new MemoryStream();
                xrDesignRibbonFormEx.DesignPanel.AddCommandHandler(new SaveCommandHandler(xrDesignRibbonFormEx.DesignPanel));
                xrDesignRibbonFormEx.OpenReport(report);
                xrDesignRibbonFormEx.Icon = ApplicationForm.MainForm.Icon;
                xrDesignRibbonFormEx.ShowDialog(detailForm);
                // Any ReportState other than Saved, such as after closing without saving, returns
                // here and discards the designer's changes. The finally block still disposes the
                // wait screen.
                if (xrDesignRibbonFormEx.DesignPanel.ReportState != ReportState.Saved) return;
                // Serializes the panel's report into memory and replaces CONTEXT with those bytes;
                // HasContext then reports a stored layout.
                xrDesignRibbonFormEx.DesignPanel.Report.SaveLayout(memoryStream);
                currEntity.CONTEXT = memoryStream.ToArray();
                detailForm.HasContext = currEntity.CONTEXT != null;
            }
            catch
            {
                pls.Dispose();
                ApplicationForm.ShowWarningMessage(MessageResources.the_label_design_could_not_be_done_properly, TitleResources.label_design);
            }
            finally
            {
                if (pls != null)
                    pls.Dispose();
            }
        }

        /// <summary>
        /// Runs once the form is shown and hands it the USERREF and TERMINALREF values from the
        /// loaded link collections as its initial selections.
        /// </summary>
        private void formShown()
        {
            detailForm.SelectedUsers = currEntity.LABEL_DESIGN_USER.Select(p => p.USERREF).ToList();
            detailForm.SelectedTerminals = currEntity.LABEL_DESIGN_TERMINAL.Select(p => p.TERMINALREF).ToList();
        }

        /// <summary>
        /// Lets the user pick items in a multi-select dialog and applies the difference to the
        /// form's item list only. Nothing reaches the database until save runs prepareItems. In
        /// read-only mode the dialog is still shown, but its result is ignored.
        /// </summary>
        private void itemSelection(bool isReadOnly)
        {
            // Uses the same default source warehouse lookup as getData, with 0 as a plain short
            // fallback.
            ROLE_WHOUSE w = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && p.ISDEFAULT);
            short whouse = w != null ? w.WHOUSE : (short)0;
            // Current items are passed in as PRO_ORDERLINE_VIEW rows built by
            // itemsToOrderlineConverter. Both predicates match a view row to a line by item
            // (LOGICALREF to ITEMREF) and by unit set (UNITSETREF to USREF). The second predicate
            // also requires ORFLAMOUNT above 0.
            IList<LG_ITEMS_VIEW2> lgItemsViews = (new ItemVSelectionManager(whouse, string.Empty))
                .ShowMultiSelect(
                isReadOnly,
                itemsToOrderlineConverter(detailForm.ItemDataSource.ToList()),
                (pLgItemsView, pLgItemsView2) =>
                    pLgItemsView.LOGICALREF == pLgItemsView2.ITEMREF && pLgItemsView.UNITSETREF == pLgItemsView2.USREF,
                (pLgItemsView, pLgItemsView2) =>
                    pLgItemsView.LOGICALREF == pLgItemsView2.ITEMREF && pLgItemsView.UNITSETREF == pLgItemsView2.USREF && pLgItemsView2.ORFLAMOUNT > 0);

            // The non-short-circuit | evaluates both operands and gives the same result as ||
            // here: a cancelled dialog (null) or read-only mode leaves the list unchanged.
            if (lgItemsViews == null | isReadOnly) { return; }

            var dataSource = detailForm.ItemDataSource.ToList();

            // Keys are anonymous objects of LOGICALREF, unit set and VARIANTREF. Anonymous types
            // compare by value, so Except below works as a set difference on these three fields.
            var dataSourceKeyEnumerable = dataSource.Select(p => new { LOGICALREF = p.LOGICALREF, USREF = p.UNITSETREF, VARIANTREF = p.VARIANTREF });
            var newSelectionListKeyEnumerable = lgItemsViews.Select(p => new { LOGICALREF = p.LOGICALREF, USREF = p.UNITSETREF, VARIANTREF = p.VARIANTREF });

            // For example, current keys {A, B} and chosen keys {B, C} give addList {C} and
            // removedList {A}. Both queries are lazy and are evaluated only when looped over.
            var addList = newSelectionListKeyEnumerable.Except(dataSourceKeyEnumerable);
            var removedList = dataSourceKeyEnumerable.Except(newSelectionListKeyEnumerable);

            // addToList appends a copy of each new pick. It skips a pick when a row with the same
            // LOGICALREF and VARIANTREF is already in the list, whatever its unit set.
            foreach (var element in addList)
            {
                // First always finds a row here, because every key in addList was built from
                // lgItemsViews.
                var addedItem = lgItemsViews.First(p => p.LOGICALREF == element.LOGICALREF && p.VARIANTREF == element.VARIANTREF && p.UNITSETREF == element.USREF);
                addToList(dataSource, addedItem);
            }

            // Removals are collected first and applied in a separate loop. removedList enumerates
            // dataSource lazily, and removing from a List while it is being enumerated throws.
            List<LG_ITEMS_VIEW2> removedItemViewList = new List<LG_ITEMS_VIEW2>();
            foreach (var element in removedList)
            {
                // Single expects exactly one row per key in dataSource and throws if two rows
                // share item, variant and unit set.
                var removedItem = dataSource.Single(p => p.LOGICALREF == element.LOGICALREF && p.VARIANTREF == element.VARIANTREF && p.UNITSETREF == element.USREF);
                removedItemViewList.Add(removedItem);
            }

            foreach (var item in removedItemViewList)
            {
                dataSource.Remove(item);
            }

            // Assigning the list back is what updates the form; the earlier copy was edited in
            // place.
            detailForm.ItemDataSource = dataSource;
        }
        /// <summary>
        /// Applies the same add and remove difference as itemSelection, keyed on LOGICALREF only.
        /// isReadOnly is not passed to the dialog, so it is checked only after the user closes it.
        /// </summary>
        private void clientSelection(bool isReadOnly)
        {
            IList<LG_CLIENTS_VIEW> clients = (new ClientSelectionManager(string.Empty)).ShowMultiSelect(detailForm.ClientDataSource.ToList());
            if (clients == null | isReadOnly) { return; }

            var dataSource = detailForm.ClientDataSource.ToList();

            var dataSourceKeyEnumerable = dataSource.Select(p => new { LOGICALREF = p.LOGICALREF });
            var newSelectionListKeyEnumerable = clients.Select(p => new { LOGICALREF = p.LOGICALREF });

            var addList = newSelectionListKeyEnumerable.Except(dataSourceKeyEnumerable);
            var removedList = dataSourceKeyEnumerable.Except(newSelectionListKeyEnumerable);

            foreach (var element in addList)
            {
                var addedClient = clients.First(p => p.LOGICALREF == element.LOGICALREF);
                addToList(dataSource, addedClient);
            }

            // As with items, removals are gathered before dataSource changes, because removedList
            // still enumerates it.
            List<LG_CLIENTS_VIEW> removedClients = new List<LG_CLIENTS_VIEW>();
            foreach (var element in removedList)
            {
                var removedClient = dataSource.Single(p => p.LOGICALREF == element.LOGICALREF);
                removedClients.Add(removedClient);
            }

            foreach (var client in removedClients)
            {
                dataSource.Remove(client);
            }

            detailForm.ClientDataSource = dataSource;
        }

        /// <summary>
        /// Turns the form's item list into LABEL_DESIGN_ITEM rows by matching item and variant in
        /// both directions. Unit set plays no part in this matching.
        /// </summary>
        private void prepareItems()
        {
            // A null collection is treated as empty. ToList takes a snapshot before new rows are
            // added, so the removal pass below does not see them.
            var itemList = currEntity.LABEL_DESIGN_ITEM?.ToList() ?? new List<LABEL_DESIGN_ITEM>();
            // SelectMany with DefaultIfEmpty acts as a left outer join. Each form row pairs with
            // its matching link rows or with null, and only the null pairs become new rows. For
            // example, form rows (15,1) and (20,null) against one link (15,1) give a single new
            // link for item 20.
            List<LABEL_DESIGN_ITEM> itemsToAdd = detailForm.ItemDataSource.
                SelectMany(form => itemList.Where(p => p.ITEMREF == form.LOGICALREF && p.VARIANTREF == form.VARIANTREF).DefaultIfEmpty(), (form, db) => new { form, db }).
                Where(b => b.db == null).
                Select(b => new LABEL_DESIGN_ITEM()
                {
                    LABEL_DESIGN = currEntity,
                    ITEMREF = b.form.LOGICALREF,
                    VARIANTREF = b.form.VARIANTREF
                }).ToList();
            // New rows are tied to the design through the LABEL_DESIGN navigation and registered
            // with AddRange, so SaveChanges inserts them under the current design.
            dbcontext.LABEL_DESIGN_ITEM.AddRange(itemsToAdd);
            // The reverse join finds link rows with no matching form row. For example, links
            // (15,1) and (30,2) against form rows (15,1) and (20,null) remove only (30,2).
            List<LABEL_DESIGN_ITEM> itemsToRemove = itemList.
                SelectMany(db => detailForm.ItemDataSource.Where(p => p.LOGICALREF == db.ITEMREF && p.VARIANTREF == db.VARIANTREF).DefaultIfEmpty(), (db, form) => new { db, form }).
                Where(b => b.form == null).
                Select(b => b.db).ToList();
            dbcontext.LABEL_DESIGN_ITEM.RemoveRange(itemsToRemove);

            // The parent is passed to SetModified only when a link was added or removed.
            if (itemsToAdd.Any() || itemsToRemove.Any())
            {
                dbcontext.SetModified(currEntity);
            }
        }

        /// <summary>
        /// Client links use the same two-way outer join as prepareItems, matching CLIENTREF to each
        /// client's LOGICALREF.
        /// </summary>
        private void prepareClients()
        {
            var clientList = currEntity.LABEL_DESIGN_CLIENT?.ToList() ?? new List<LABEL_DESIGN_CLIENT>();
            List<LABEL_DESIGN_CLIENT> clientsToAdd = detailForm.ClientDataSource.
                SelectMany(form => clientList.Where(p => p.CLIENTREF == form.LOGICALREF).DefaultIfEmpty(), (form, db) => new { form, db }).
                Where(b => b.db == null).
                Select(b => new LABEL_DESIGN_CLIENT()
                {
                    LABEL_DESIGN = currEntity,
                    CLIENTREF = b.form.LOGICALREF
                }).ToList();
            dbcontext.LABEL_DESIGN_CLIENT.AddRange(clientsToAdd);
            List<LABEL_DESIGN_CLIENT> clientsToRemove = clientList.
                SelectMany(db => detailForm.ClientDataSource.Where(p => p.LOGICALREF == db.CLIENTREF).DefaultIfEmpty(), (db, form) => new { db, form }).
                Where(b => b.form == null).
                Select(b => b.db).ToList();
            dbcontext.LABEL_DESIGN_CLIENT.RemoveRange(clientsToRemove);

            if (clientsToAdd.Any() || clientsToRemove.Any())
            {
                dbcontext.SetModified(currEntity);
            }
        }
        /// <summary>
        /// Turns the form's selected users into LABEL_DESIGN_USER rows. Each value in SelectedUsers
        /// is used as a position in UserDataSource, the active-user list from getData, and is
        /// resolved to that user's LOGICALREF before any comparison.
        /// </summary>
        protected virtual void prepareUsers()
        {
            // An array copy of the list allows direct lookup by position.
            USER[] users = detailForm.UserDataSource.ToArray<USER>();

            // Kullanıcı listesinde listede olmayanları tespit edip siliyoruz.
            foreach (LABEL_DESIGN_USER eskiVeri in currEntity.LABEL_DESIGN_USER.ToList<LABEL_DESIGN_USER>())
            {
                // The outer loop runs over a ToList copy, so removing links from the DbSet cannot
                // disturb it. A link is kept if any selected position points to a user with the
                // same LOGICALREF.
                bool listedeVarMi = false;
                foreach (int index in detailForm.SelectedUsers)
                {
                    if (users[index].LOGICALREF == eskiVeri.USERREF)
                    {
                        listedeVarMi = true;
                        break;
                    }
                }

                // Unmatched links are removed through the DbSet, and the parent is passed to
                // SetModified.
                if (!listedeVarMi)
                {
                    dbcontext.LABEL_DESIGN_USER.Remove(eskiVeri);
                    dbcontext.SetModified(currEntity);
                }
            }

            // Yeni liste üzerinde geziyoruz.
            // Kullanıcı listesinde olup entity içinde olmayanları ekliyoruz.
            foreach (int index in detailForm.SelectedUsers)
            {
                int UserRef = users[index].LOGICALREF;
                // This lookup runs after the removals, so a user kept above is found and not added
                // again. A repeated position also finds the link added on its first pass.
                LABEL_DESIGN_USER eskiVeri = currEntity.LABEL_DESIGN_USER.FirstOrDefault(p => p.USERREF == UserRef);
                if (eskiVeri == null)
                {
                    eskiVeri = new LABEL_DESIGN_USER
                    {
                        USERREF = UserRef
                    };
                    // Adding to the navigation collection ties the new row to currEntity, and the
                    // context picks it up through that relationship when saving.
                    currEntity.LABEL_DESIGN_USER.Add(eskiVeri);
                    dbcontext.SetModified(currEntity);
                }
            }
        }
        /// <summary>
        /// Runs the same two passes as prepareUsers over SelectedTerminals, using positions in the
        /// active TerminalDataSource and comparing TERMINALREF.
        /// </summary>
        protected virtual void prepareTerminals()
        {
            TERMINAL[] terminals = detailForm.TerminalDataSource.ToArray<TERMINAL>();

            // Terminal listesinde listede olmayanları tespit edip siliyoruz.
            foreach (LABEL_DESIGN_TERMINAL eskiVeri in currEntity.LABEL_DESIGN_TERMINAL.ToList<LABEL_DESIGN_TERMINAL>())
            {
                bool listedeVarMi = false;
                foreach (int index in detailForm.SelectedTerminals)
                {
                    if (terminals[index].LOGICALREF == eskiVeri.TERMINALREF)
                    {
                        listedeVarMi = true;
                        break;
                    }
                }

                if (!listedeVarMi)
                {
                    dbcontext.LABEL_DESIGN_TERMINAL.Remove(eskiVeri);
                    dbcontext.SetModified(currEntity);
                }
            }

            // Yeni liste üzerinde geziyoruz.
            // Terminal listesinde olup entity içinde olmayanları ekliyoruz.
            foreach (int index in detailForm.SelectedTerminals)
            {
                int terminalRef = terminals[index].LOGICALREF;
                // As with users, a selected terminal that is already linked is left alone, and a
                // repeated position adds only one link.
                LABEL_DESIGN_TERMINAL eskiVeri = currEntity.LABEL_DESIGN_TERMINAL.FirstOrDefault(p => p.TERMINALREF == terminalRef);
                if (eskiVeri == null)
                {
                    eskiVeri = new LABEL_DESIGN_TERMINAL
                    {
                        TERMINALREF = terminalRef
                    };
                    currEntity.LABEL_DESIGN_TERMINAL.Add(eskiVeri);
                    dbcontext.SetModified(currEntity);
                }
            }
        }

        /// <summary>
        /// Maps each grid item to a PRO_ORDERLINE_VIEW for the selection dialog. LOGICALREF is
        /// copied to both LOGICALREF and ITEMREF, and UNITSETREF becomes USREF; these are the
        /// fields the predicates in itemSelection compare. ORFLAMOUNT is always 0.
        /// </summary>
        List<PRO_ORDERLINE_VIEW> itemsToOrderlineConverter(IList<LG_ITEMS_VIEW2> list)
        {
            List<PRO_ORDERLINE_VIEW> data = new List<PRO_ORDERLINE_VIEW>();

            foreach (LG_ITEMS_VIEW2 lgItemsViewItem in list)
            {
                data.Add(new PRO_ORDERLINE_VIEW
                {
                    LOGICALREF = lgItemsViewItem.LOGICALREF,
                    ITEMNAME = lgItemsViewItem.NAME,
                    ITEMCODE = lgItemsViewItem.CODE,
                    UNITCODE = lgItemsViewItem.UNITCODE,
                    UOMREF = lgItemsViewItem.UOMREF,
                    ITEMREF = lgItemsViewItem.LOGICALREF,
                    ORFLAMOUNT = 0,
                    USREF = lgItemsViewItem.UNITSETREF,
                    CONVFACT1 = lgItemsViewItem.CONVFACT1,
                    CONVFACT2 = lgItemsViewItem.CONVFACT2,
                    VARIANTREF = lgItemsViewItem.VARIANTREF,
                    VARIANTCODE = lgItemsViewItem.VARIANTCODE,
                    VARIANTNAME = lgItemsViewItem.VARIANTNAME,
                    CANCONFIGURE = lgItemsViewItem.CANCONFIGURE
                });
            }

            return data;
        }
        /// <summary>
        /// Appends a new LG_ITEMS_VIEW2 built from the chosen row rather than the dialog's own
        /// object. Only the copied fields carry over, and every other property keeps its default.
        /// </summary>
        void addToList(IList<LG_ITEMS_VIEW2> itemViewList, LG_ITEMS_VIEW2 addedItem)
        {
            if (itemViewList.Any(p => p.LOGICALREF == addedItem.LOGICALREF && p.VARIANTREF == addedItem.VARIANTREF)) return;

            itemViewList.Add(new LG_ITEMS_VIEW2
            {
                LOGICALREF = addedItem.LOGICALREF,
                CODE = addedItem.CODE,
                NAME = addedItem.NAME,
                NAME2 = addedItem.NAME2,
                NAME3 = addedItem.NAME3,
                UNITSETREF = addedItem.UNITSETREF,
                UOMREF = addedItem.UOMREF,
                UNITCODE = addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                VARIANTREF = addedItem.VARIANTREF,
                VARIANTCODE = addedItem.VARIANTCODE,
                VARIANTNAME = addedItem.VARIANTNAME,
                CANCONFIGURE = addedItem.CANCONFIGURE,
                EANBARCODE = addedItem.EANBARCODE,
                LAMOUNT = addedItem.LAMOUNT,
                PAMOUNT = addedItem.PAMOUNT
            });
        }
        /// <summary>
        /// Client version of addToList. It skips a LOGICALREF that is already listed; otherwise it
        /// appends a new LG_CLIENTS_VIEW holding only the copied fields.
        /// </summary>
        void addToList(IList<LG_CLIENTS_VIEW> clientViewList, LG_CLIENTS_VIEW addedClient)
        {
            if (clientViewList.Any(p => p.LOGICALREF == addedClient.LOGICALREF)) return;

            clientViewList.Add(new LG_CLIENTS_VIEW
            {
                LOGICALREF = addedClient.LOGICALREF,
                CODE = addedClient.CODE,
                DEFINITION_ = addedClient.DEFINITION_,
                TOWN = addedClient.TOWN,
                CITY = addedClient.CITY,
                ADDR1 = addedClient.ADDR1,
                TELNRS1 = addedClient.TELNRS1,
                ISORDERCLIENT = addedClient.ISORDERCLIENT,
                SHIPINFOCODE = addedClient.SHIPINFOCODE,
                SHIPINFONAME = addedClient.SHIPINFONAME,
                SHIPINFOREF = addedClient.SHIPINFOREF,
                PAYMENTREF = addedClient.PAYMENTREF,
                TRADEGROUPREF = addedClient.TRADEGROUPREF
            });
        }

        /// <summary>
        /// Shape of the nested PACKET_TYPE in the TYPE 7 sample; design is its only user.
        /// </summary>
        class PACKET_TYPE
        {
            public string SHORTCODE { get; set; }

            public string NAME { get; set; }
        }
        /// <summary>
        /// Shape of the nested SALESPACKET_TYPE in the TYPE 8 sample, which adds ACTIONNAME to the
        /// packet type fields.
        /// </summary>
        class SALESPACKET_TYPE
        {
            public string SHORTCODE { get; set; }

            public string NAME { get; set; }

            public string ACTIONNAME { get; set; }
        }
    }
}
