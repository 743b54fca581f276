/*
 * Shows order parameters in a vertical property grid and turns the user's edits back into
 * ORDER_PARAMETER objects. Assigning DataSource walks the OrderParameterGroup and OrderParameter
 * enums and keeps the members whose attribute masks match GlobalVariables.ApplicationType. It adds
 * one category row per kept group and one editor row per kept parameter, and preloads each stored
 * VALUE. Reading DataSource walks those rows and pairs each row's int tag with its edited value.
 * The expected order is: construct, assign DataSource once, let the user edit, then read
 * DataSource from a Save handler, which the ribbon save button raises.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class OrderParametersForm : XtraForm, IBaseView
    {
        /// <summary>
        /// Only the designer-built controls exist before localization runs.
        /// </summary>
        public OrderParametersForm()
        {
            // Construction must finish before DataSource is assigned. The setter appends rows to
            // orderParametersVGridControl and the getter walks that same control's rows.
            InitializeComponent();

            // Runs after InitializeComponent because the controls handed over for localization
            // must already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region properties

        /// <summary>
        /// A plain auto-property with no side effects. Setting it does not rebuild or filter the
        /// grid, whose rows depend only on GlobalVariables.ApplicationType and the list given to
        /// DataSource.
        /// </summary>
        public Galdatix.Dralebex.Common.Enums.ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// The setter builds the grid from enum metadata, and the getter reads the edited grid
        /// back. They are not mirror images. The getter returns new ORDER_PARAMETER objects with
        /// only PARAMETERREF and VALUE filled in. It returns only rows that hold a value. Entries
        /// of the assigned list that match no visible row are dropped.
        /// </summary>
        public List<ORDER_PARAMETER> DataSource
        {
            // The read relies on the shape the setter built: one category row per group, with
            // editor rows as its direct children, each child tagged with its parameter's int
            // value. For example, a child row tagged 12 whose lookup Value is the int 3 yields
            // PARAMETERREF 12 and VALUE "3". The getter never consults the enums or attributes
            // again, so it reflects only what is in the grid at the moment of the read.
            get
            {
                // A new list is built on every read, and entries follow grid order.
                List<ORDER_PARAMETER> liste = new List<ORDER_PARAMETER>();
                // This variable is shared by all rows as the TryParse out target. TryParse always
                // writes to it, so the value tested below always belongs to the current row and
                // never to the previous one.
                int id;

                // Only top-level category rows and their direct children are read. An editor row
                // placed at top level or nested deeper would be ignored.
                foreach(BaseRow baseRow in orderParametersVGridControl.Rows)
                {
                    // The type test keeps editor rows placed directly at top level from being
                    // read. The as-cast on the next line cannot give null, because the test has
                    // just passed.
                    if(baseRow is CategoryRow)
                    {
                        // Children come back in the order the setter added them, which is
                        // OrderParameter value order within each category. Categories follow
                        // OrderParameterGroup value order, so the returned list is sorted first by
                        // group and then by parameter value.
                        foreach(BaseRow orderParameter in (baseRow as CategoryRow).ChildRows)
                        {
                            // Reset for each row. TryParse also writes 0 when parsing fails.
                            id = 0;
                            // Tags are set as boxed ints by the setter, so ToString gives digits
                            // such as "12" and TryParse reads back 12. A tag that is missing,
                            // empty or not an integer leaves the row out of the result.
                            if(orderParameter.Tag != null && !String.IsNullOrEmpty(orderParameter.Tag.ToString()) && int.TryParse(orderParameter.Tag.ToString(), out id))
                            {
                                // Only ids above zero are collected, so a parameter whose enum
                                // value is zero or negative can be shown and edited but is never
                                // returned. A row whose Value is still null (never loaded, never
                                // touched) or an empty string is also left out. Such a parameter
                                // is omitted from the list, not returned with an empty value.
                                if(id > 0 && orderParameter.Properties.Value != null && !String.IsNullOrEmpty(orderParameter.Properties.Value.ToString()))
                                {
                                    // The editor type decides how Value becomes text. The lookup
                                    // branch and the text branch both store Value.ToString(), so
                                    // they give the same result, and only the check branch
                                    // converts its value. A row with any other editor type is
                                    // skipped silently, even when it holds a value.
                                    if(orderParameter.Properties.RowEdit is RepositoryItemCheckEdit)
                                    {
                                        // The check editor holds a bool, and its ToString gives
                                        // "True" or "False", which bool.Parse accepts. The value
                                        // is stored as a digit: checked gives "1", unchecked gives
                                        // "0". Any other Value text would make bool.Parse throw
                                        // and abort the whole read.
                                        liste.Add(new ORDER_PARAMETER { PARAMETERREF = id, VALUE = (bool.Parse(orderParameter.Properties.Value.ToString())) ? (1).ToString() : (0).ToString() });
                                    }
                                    else if (orderParameter.Properties.RowEdit is RepositoryItemLookUpEdit)
                                    {
                                        // The lookup Value is the selected item's int Id, so
                                        // choosing Id 3 stores "3".
                                        liste.Add(new ORDER_PARAMETER { PARAMETERREF = id, VALUE = orderParameter.Properties.Value.ToString() });
                                    }
                                    else if (orderParameter.Properties.RowEdit is RepositoryItemTextEdit)
                                    {
                                        // The numeric row's Value is written with ToString,
                                        // whether it still holds the loaded string or an edited
                                        // value.
                                        liste.Add(new ORDER_PARAMETER { PARAMETERREF = id, VALUE = orderParameter.Properties.Value.ToString() });
                                    }
                                }
                            }
                        }
                    }
                }

                // An empty list is returned when no row has a value.
                return liste;
            }
            // The assigned list is used only through lookups by PARAMETERREF. Its order, and any
            // entries for hidden or unknown parameters, have no effect on the rows built. If a
            // missing attribute or bad stored text throws partway through, the rows already added
            // stay in the grid and the final CollapseAllRows call is not reached, so that partial
            // grid shows expanded.
            set
            {
                // The setter appends rows to whatever the grid already holds. It expects to be
                // assigned once, onto an empty grid.
                CategoryRow categoryRow;
                // This variable is declared before the loops and reassigned by every switch case.
                // Each case must set it to a new EditorRow before configuring it, or it would
                // reconfigure the row added in an earlier iteration.
                EditorRow editorRow;
                // This variable is reassigned for every parameter of every visible group. A null
                // therefore always means the list has no entry for this parameter, never a value
                // left over from the previous one.
                ORDER_PARAMETER data;

                // Enum.GetValues returns members sorted by value, so categories appear in the
                // numeric order of OrderParameterGroup, not in declaration order.
                foreach(OrderParameterGroup group in Enum.GetValues(typeof(OrderParameterGroup)))
                {
                    // Every group member must carry exactly one OrderParameterGroupInfoAttribute.
                    // With none, the next line throws NullReferenceException, and with two or
                    // more, SingleOrDefault throws InvalidOperationException.
                    var groupDatabaseValues = group.GetType().GetField(group.ToString()).GetCustomAttributes(false).OfType<OrderParameterGroupInfoAttribute>().SingleOrDefault();

                    // A group is shown only when every bit of the current ApplicationType is
                    // present in its mask. For example, a mask of 6 (binary 110) with
                    // ApplicationType 2 gives 6 & 2 = 2, so it is shown. With ApplicationType 1 it
                    // gives 0, so it is hidden. If ApplicationType is 0 the test is always true.
                    if ((groupDatabaseValues.ApplicationTypes & Galdatix.Dralebex.Common.GlobalVariables.ApplicationType) == GlobalVariables.ApplicationType)
                    {
                        // The category is created and added before any parameter is checked. A
                        // visible group whose parameters are all hidden, or all have value groups
                        // with no case, still shows as an empty category row.
                        categoryRow = new CategoryRow();
                        // The category tag is never read back. Only child row tags become
                        // PARAMETERREF.
                        categoryRow.Tag = (int)group;
                        // The caption is the group attribute's Description, taken as is. These
                        // rows are created after the constructor's localization call has already
                        // run.
                        categoryRow.Properties.Caption = groupDatabaseValues.Description;

                        // The category is placed in the grid first, and its children are attached
                        // afterwards through its ChildRows. That puts them exactly one level below
                        // this row, which is the only depth the getter reads.
                        orderParametersVGridControl.Rows.Add(categoryRow);

                        // Every parameter is scanned once per visible group, and the group filter
                        // below decides where it lands. So each parameter ends up under at most
                        // one category.
                        foreach (OrderParameter parameter in Enum.GetValues(typeof(OrderParameter)))
                        {
                            // This lookup runs for every OrderParameter member in every visible
                            // group, before the group test. A member without exactly one
                            // OrderParameterInfoAttribute therefore fails the build even when it
                            // belongs to a hidden group: with none, databaseValues is null and the
                            // test below throws NullReferenceException. With 5 visible groups and
                            // 40 parameters, the reflection runs 200 times.
                            var databaseValues = parameter.GetType().GetField(parameter.ToString()).GetCustomAttributes(false).OfType<OrderParameterInfoAttribute>().SingleOrDefault();

                            // FirstOrDefault throws ArgumentNullException if the assigned list is
                            // null. If the list holds the same PARAMETERREF twice, the first entry
                            // wins. A missing entry leaves data null and the row starts empty.
                            data = value.FirstOrDefault(p => p.PARAMETERREF == (int)parameter);

                            // Both tests must hold. The parameter's own mask follows the same bit
                            // rule as the group's. A mask of 3 (binary 011) with ApplicationType 4
                            // gives 3 & 4 = 0, which is not 4, so the parameter stays hidden even
                            // though its group is shown. With ApplicationType 2 it gives 3 & 2 =
                            // 2, so the parameter is shown.
                            if (databaseValues.Group == group && (databaseValues.ApplicationTypes & Galdatix.Dralebex.Common.GlobalVariables.ApplicationType) == GlobalVariables.ApplicationType)
                            {
                                // The value group alone chooses the editor kind and the list of
                                // choices. The parameter itself supplies only the tag, the caption
                                // and the stored value picked into data above.
                                OrderParameterValueGroup valueGroup = databaseValues.ValueGroup;

                                #region create editor row for parameter value

                                // A ValueGroup with no case below gets no row at all. Such a
                                // parameter is neither shown nor returned by the getter.
                                switch (valueGroup)
                                {
                                    // Check-box case. The saved form is always "1" or "0",
                                    // whatever number was stored. For example, stored "7" parses
                                    // to 7, and the enum cast accepts it without checking that it
                                    // is a defined member. It is not Yes, so the box loads
                                    // unchecked, and the next read writes "0".
                                    case OrderParameterValueGroup.BoolParameterValue:

                                        // A new EditorRow is created for this parameter. It is
                                        // held in the shared editorRow variable until it is added
                                        // to the category below.
                                        editorRow = new EditorRow();
                                        // DevExpress applies TextOptions only when UseTextOptions
                                        // is true, so these two settings go together.
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        // This tag is what the getter turns into PARAMETERREF, so
                                        // it must remain the parameter's int value.
                                        editorRow.Tag = (int)parameter;
                                        // Each row's caption comes from the parameter attribute's
                                        // Description, in the same way as its category's caption.
                                        editorRow.Properties.Caption = databaseValues.Description;
                                        // The check editor keeps its default settings, so its
                                        // Value is a bool or null. That is what the getter's
                                        // bool.Parse on Value.ToString() expects. Making the
                                        // editor hold a non-bool value for checked or unchecked
                                        // would make that parse throw on read.
                                        editorRow.Properties.RowEdit = new RepositoryItemCheckEdit();

                                        // A missing or empty stored value leaves Value null. The
                                        // getter skips null, so the parameter is not returned
                                        // until the user ticks or unticks the box.
                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            // Stored text must be an integer, or int.Parse throws
                                            // and stops the build. Rows already added stay in the
                                            // grid.
                                            BoolParameterValue boolValue = (BoolParameterValue)int.Parse(data.VALUE);
                                            // Only Yes maps to checked, and every other
                                            // number loads as unchecked. The getter writes "1" for
                                            // checked, so a save and reload keep the box checked
                                            // only while Yes has the value 1.
                                            editorRow.Properties.Value = (boolValue == BoolParameterValue.Yes) ? true : false;
                                        }

                                        // The row joins the category only after its editor and
                                        // initial Value are in place, so it is never visible
                                        // half-configured.
                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    // The lookup cases below all follow this shape. Each builds an
                                    // Id/Name list from one enum, binds it to a drop-down, and
                                    // preloads the stored int.
                                    case OrderParameterValueGroup.CheckMissingAmountValue:

                                        // First of the drop-down cases. Every member of
                                        // CheckMissingAmountValue is offered. The stored text is
                                        // the member's int value, so renumbering an enum member
                                        // changes what saved data means, while renaming a member
                                        // leaves saved data unaffected.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        // A new repository item is made for each row, so each
                                        // drop-down owns its own list.
                                        RepositoryItemLookUpEdit layoutCheckMissingAmount = new RepositoryItemLookUpEdit();

                                        // Each entry pairs the member's int value, which is stored
                                        // and returned, with the text from GetEnumDescription1,
                                        // which the user sees. The two are taken from the same
                                        // enumValue, so an entry's Id and Name always belong to
                                        // the same member.
                                        List<LookUpEditItem> checkMissingAmountItems = new List<LookUpEditItem>();

                                        // Members come in enum value order, which is the order of
                                        // the drop-down entries.
                                        foreach (var enumValue in Enum.GetValues(typeof(CheckMissingAmountValue)))
                                        {
                                            // Unboxing with (int) works only while the enum's
                                            // underlying type is int. Any other underlying type
                                            // throws InvalidCastException here.
                                            checkMissingAmountItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((CheckMissingAmountValue)enumValue).GetEnumDescription1() });
                                        }

                                        // Value holds the Id (an int), and the box shows Name. The
                                        // getter relies on Value being the Id.
                                        layoutCheckMissingAmount.ValueMember = "Id";
                                        // ValueMember and DisplayMember are strings matched
                                        // against LookUpEditItem property names at run time.
                                        // Renaming Id or Name on that type is not caught by the
                                        // compiler and would break this binding and the same
                                        // binding in every lookup case below.
                                        layoutCheckMissingAmount.DisplayMember = "Name";
                                        // Only the Name column is listed, so Ids stay out of the
                                        // popup.
                                        layoutCheckMissingAmount.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        // The list is bound after the column is defined. Each row
                                        // gets a list built just for it, and none is shared with
                                        // another row.
                                        layoutCheckMissingAmount.DataSource = checkMissingAmountItems;

                                        // With this editor set, the getter recognises the row
                                        // through its RepositoryItemLookUpEdit type and stores its
                                        // Value as text.
                                        editorRow.Properties.RowEdit = layoutCheckMissingAmount;

                                        // Empty or missing stored text leaves Value null. The
                                        // getter skips null, so the parameter is not returned
                                        // until a choice is made.
                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            // The value is parsed to int so it matches the int Id
                                            // members. Non-numeric text throws FormatException,
                                            // and text beyond the int range throws
                                            // OverflowException. Either one aborts the rest of the
                                            // build.
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        // The row is added under the category of the current group
                                        // only. The group test above lets a parameter through in
                                        // just one group iteration, so it is never added twice.
                                        categoryRow.ChildRows.Add(editorRow);

                                        break;
                                    // Same shape as CheckMissingAmount, but the list is filtered.
                                    case OrderParameterValueGroup.ItemFillParameterValue:

                                        // Filtered drop-down over ItemFillParameterValue. CheckErp
                                        // is called for every member each time DataSource is
                                        // assigned, so the offered entries reflect what that check
                                        // returns at build time.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit layoutItemFill = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> itemFillItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(ItemFillParameterValue)))
                                        {
                                            // Only members passing CheckErp are offered. A stored
                                            // Id outside the filtered list still loads into Value
                                            // and is written back unchanged by the getter unless
                                            // the user picks another entry.
                                            if (((ItemFillParameterValue)enumValue).CheckErp())
                                                itemFillItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((ItemFillParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        layoutItemFill.ValueMember = "Id";
                                        layoutItemFill.DisplayMember = "Name";
                                        layoutItemFill.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        // The bound list can be shorter than the enum, or even
                                        // empty when CheckErp rejects every member. The row is
                                        // still added, and a stored Id still loads into Value.
                                        layoutItemFill.DataSource = itemFillItems;

                                        editorRow.Properties.RowEdit = layoutItemFill;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            // int.Parse with its default style allows surrounding
                                            // spaces and a leading sign. Stored " 03 " therefore
                                            // loads as 3, and the getter later writes it back as
                                            // "3", so such text is normalised by one load and
                                            // save. Text like "3.0" throws FormatException.
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    // Same filtered shape as ItemFill.
                                    case OrderParameterValueGroup.DemandItemFillParameterValue:

                                        // Filtered drop-down over DemandItemFillParameterValue. It
                                        // is built the same way as the ItemFill row, but with its
                                        // own list and editor objects.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        // The lookup and list variables in each case need unique
                                        // names, because all sections of one switch share a single
                                        // declaration scope. Reusing a name from another case
                                        // would not compile. editorRow avoids this by being
                                        // declared before the loops.
                                        RepositoryItemLookUpEdit layoutDemandItemFill = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> demandItemFillItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(DemandItemFillParameterValue)))
                                        {
                                            // Filtered by CheckErp, as for ItemFill. A stored
                                            // value outside the list still round-trips.
                                            if (((DemandItemFillParameterValue)enumValue).CheckErp())
                                                demandItemFillItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((DemandItemFillParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        layoutDemandItemFill.ValueMember = "Id";
                                        layoutDemandItemFill.DisplayMember = "Name";
                                        layoutDemandItemFill.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        layoutDemandItemFill.DataSource = demandItemFillItems;

                                        editorRow.Properties.RowEdit = layoutDemandItemFill;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    // Same filtered shape as ItemFill.
                                    case OrderParameterValueGroup.DispatchItemFillParameterValue:

                                        // Filtered drop-down over DispatchItemFillParameterValue.
                                        // As with the other filtered cases, only the offered
                                        // entries depend on CheckErp; the stored Id is loaded
                                        // whether or not it is offered.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit layoutDispatchItemFill = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> dispatchItemFillItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(DispatchItemFillParameterValue)))
                                        {
                                            // Filtered by CheckErp, as for ItemFill. A stored
                                            // value outside the list still round-trips.
                                            if (((DispatchItemFillParameterValue)enumValue).CheckErp())
                                                dispatchItemFillItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((DispatchItemFillParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        layoutDispatchItemFill.ValueMember = "Id";
                                        layoutDispatchItemFill.DisplayMember = "Name";
                                        layoutDispatchItemFill.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        layoutDispatchItemFill.DataSource = dispatchItemFillItems;

                                        editorRow.Properties.RowEdit = layoutDispatchItemFill;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            // The parsed int is assigned directly. It is not
                                            // checked against the filtered list or against the
                                            // enum's defined members, so any int in range loads.
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.CreateOrderParameterValue:

                                        // Unfiltered drop-down over CreateOrderParameterValue.
                                        // Stored text such as "2" becomes the int 2, which matches
                                        // the entry whose Id is 2, and the getter writes it back
                                        // as "2".
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit layoutCreate = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> createItems = new List<LookUpEditItem>();

                                        // Unlike the ItemFill cases, every member of the enum is
                                        // offered.
                                        foreach (var enumValue in Enum.GetValues(typeof(CreateOrderParameterValue)))
                                        {
                                            createItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((CreateOrderParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        layoutCreate.ValueMember = "Id";
                                        layoutCreate.DisplayMember = "Name";
                                        layoutCreate.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        layoutCreate.DataSource = createItems;

                                        editorRow.Properties.RowEdit = layoutCreate;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            // An int that is no member's Id still becomes Value
                                            // here. Because the getter only calls ToString on
                                            // Value, that number is saved back unchanged unless
                                            // the user picks an entry.
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.CreateReturnOrderParameterValue:

                                        // Unfiltered drop-down over
                                        // CreateReturnOrderParameterValue. Its entries come from a
                                        // different enum than the CreateOrderParameterValue row,
                                        // so the same Id can mean different choices in the two
                                        // rows.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit layoutCreateReturn = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> createReturnItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(CreateReturnOrderParameterValue)))
                                        {
                                            createReturnItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((CreateReturnOrderParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        layoutCreateReturn.ValueMember = "Id";
                                        layoutCreateReturn.DisplayMember = "Name";
                                        layoutCreateReturn.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        layoutCreateReturn.DataSource = createReturnItems;

                                        editorRow.Properties.RowEdit = layoutCreateReturn;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.EANAmountChecking:

                                        // Unfiltered drop-down over EANAmountChecking. The
                                        // drop-down lists the members in ascending value order, so
                                        // changing their int values reorders the choices the user
                                        // sees.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit layoutEANChecking = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> eanCheckingItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(EANAmountChecking)))
                                        {
                                            eanCheckingItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((EANAmountChecking)enumValue).GetEnumDescription1() });
                                        }

                                        layoutEANChecking.ValueMember = "Id";
                                        layoutEANChecking.DisplayMember = "Name";
                                        layoutEANChecking.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        layoutEANChecking.DataSource = eanCheckingItems;

                                        editorRow.Properties.RowEdit = layoutEANChecking;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.ProductionLogoTransferParameterValue:

                                        // Unfiltered drop-down over
                                        // ProductionLogoTransferParameterValue. If that enum had
                                        // no members, the row would show an empty drop-down but
                                        // still load and return a stored value.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit layoutProductionLogoTransfer = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> productionLogoTransferItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(ProductionLogoTransferParameterValue)))
                                        {
                                            productionLogoTransferItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((ProductionLogoTransferParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        layoutProductionLogoTransfer.ValueMember = "Id";
                                        layoutProductionLogoTransfer.DisplayMember = "Name";
                                        layoutProductionLogoTransfer.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        layoutProductionLogoTransfer.DataSource = productionLogoTransferItems;

                                        editorRow.Properties.RowEdit = layoutProductionLogoTransfer;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    // The only free-entry case. Its editor is a masked text box,
                                    // not a drop-down.
                                    case OrderParameterValueGroup.NumericParameterValue:

                                        // Free-entry numeric case. Its row is still tagged and
                                        // captioned like the lookup rows, so the getter finds it
                                        // the same way.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        // A text editor, not a lookup. The getter matches this row
                                        // through its RepositoryItemTextEdit branch.
                                        RepositoryItemTextEdit layout = new RepositoryItemTextEdit();

                                        // The numeric mask limits typing to the format in
                                        // SystemResources.integerFormat. Changing that resource
                                        // changes what can be entered here.
                                        layout.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                                        // The mask shapes only what can be typed. A stored string
                                        // loaded below is not checked against it, so text the mask
                                        // would reject can still sit in the row until it is
                                        // edited.
                                        layout.Mask.EditMask = Properties.SystemResources.integerFormat;

                                        // The editor is set before Value. The value assigned below
                                        // is the raw stored string, not a number.
                                        editorRow.Properties.RowEdit = layout;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            // The stored string is assigned as is, without
                                            // int.Parse. Unlike the lookup cases, text that is not
                                            // a number does not throw while loading.
                                            editorRow.Properties.Value = data.VALUE;
                                        }

                                        // The numeric row is added last in its case, like every
                                        // other row, after its editor and value are set.
                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.GeneralCurrencyParameterValue:

                                        // Unfiltered drop-down over GeneralCurrencyParameterValue.
                                        // The stored VALUE is the member's int value written as
                                        // text, not its description or name.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit layoutGeneralCurrency = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> generalCurrencyItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(GeneralCurrencyParameterValue)))
                                        {
                                            generalCurrencyItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((GeneralCurrencyParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        layoutGeneralCurrency.ValueMember = "Id";
                                        layoutGeneralCurrency.DisplayMember = "Name";
                                        layoutGeneralCurrency.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        layoutGeneralCurrency.DataSource = generalCurrencyItems;

                                        editorRow.Properties.RowEdit = layoutGeneralCurrency;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.CountingLinesCurrencyParameterValue:

                                        // Unfiltered drop-down over
                                        // CountingLinesCurrencyParameterValue, built on a separate
                                        // list and editor object named countingLinesCurrency.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit countingLinesCurrency = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> countingLinesCurrencyItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(CountingLinesCurrencyParameterValue)))
                                        {
                                            countingLinesCurrencyItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((CountingLinesCurrencyParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        countingLinesCurrency.ValueMember = "Id";
                                        countingLinesCurrency.DisplayMember = "Name";
                                        countingLinesCurrency.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        countingLinesCurrency.DataSource = countingLinesCurrencyItems;

                                        editorRow.Properties.RowEdit = countingLinesCurrency;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.LinesCurrencyParameterValue:

                                        // Unfiltered drop-down over LinesCurrencyParameterValue.
                                        // Its entries are independent of the CountingLinesCurrency
                                        // row above, although both rows share the same case shape.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit linesCurrency = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> linesCurrencyItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(LinesCurrencyParameterValue)))
                                        {
                                            linesCurrencyItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((LinesCurrencyParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        linesCurrency.ValueMember = "Id";
                                        linesCurrency.DisplayMember = "Name";
                                        linesCurrency.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        linesCurrency.DataSource = linesCurrencyItems;

                                        editorRow.Properties.RowEdit = linesCurrency;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.OrderTransferDateValue:

                                        // Unfiltered drop-down over OrderTransferDateValue. The
                                        // parameter's choice is kept as an enum int, not as a
                                        // date, so the getter returns that int as text.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit layoutOrderTransferDate = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> orderTransferDateItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(OrderTransferDateValue)))
                                        {
                                            orderTransferDateItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((OrderTransferDateValue)enumValue).GetEnumDescription1() });
                                        }

                                        layoutOrderTransferDate.ValueMember = "Id";
                                        layoutOrderTransferDate.DisplayMember = "Name";
                                        layoutOrderTransferDate.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        layoutOrderTransferDate.DataSource = orderTransferDateItems;

                                        editorRow.Properties.RowEdit = layoutOrderTransferDate;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.CreateSalesOrderByMobileParameterValue:

                                        // Unfiltered drop-down over
                                        // CreateSalesOrderByMobileParameterValue. A missing entry
                                        // in the assigned list leaves the row empty, and the
                                        // parameter stays out of the result until a choice is
                                        // made.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit createSalesOrderByMobileValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> createSalesOrderByMobileItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(CreateSalesOrderByMobileParameterValue)))
                                        {
                                            createSalesOrderByMobileItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((CreateSalesOrderByMobileParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        createSalesOrderByMobileValue.ValueMember = "Id";
                                        createSalesOrderByMobileValue.DisplayMember = "Name";
                                        createSalesOrderByMobileValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        createSalesOrderByMobileValue.DataSource = createSalesOrderByMobileItems;

                                        editorRow.Properties.RowEdit = createSalesOrderByMobileValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.CreateBuyingOrderByMobileParameterValue:

                                        // Unfiltered drop-down over
                                        // CreateBuyingOrderByMobileParameterValue. The stored text
                                        // must parse as an int or the whole build stops here,
                                        // leaving later groups and parameters without rows.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit createBuyingOrderByMobileValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> createBuyingOrderByMobileItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(CreateBuyingOrderByMobileParameterValue)))
                                        {
                                            createBuyingOrderByMobileItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((CreateBuyingOrderByMobileParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        createBuyingOrderByMobileValue.ValueMember = "Id";
                                        createBuyingOrderByMobileValue.DisplayMember = "Name";
                                        createBuyingOrderByMobileValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        createBuyingOrderByMobileValue.DataSource = createBuyingOrderByMobileItems;

                                        editorRow.Properties.RowEdit = createBuyingOrderByMobileValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;


                                    case OrderParameterValueGroup.SalesTranseferValue:

                                        // Unfiltered drop-down over SalesTranseferValue. The
                                        // variables use the names
                                        // createSalesReturnOrderByMobileValue and
                                        // createSalesReturnOrderByMobileItems, but they hold only
                                        // this row's SalesTranseferValue entries.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit createSalesReturnOrderByMobileValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> createSalesReturnOrderByMobileItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(SalesTranseferValue)))
                                        {
                                            createSalesReturnOrderByMobileItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((SalesTranseferValue)enumValue).GetEnumDescription1() });
                                        }

                                        createSalesReturnOrderByMobileValue.ValueMember = "Id";
                                        createSalesReturnOrderByMobileValue.DisplayMember = "Name";
                                        createSalesReturnOrderByMobileValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        createSalesReturnOrderByMobileValue.DataSource = createSalesReturnOrderByMobileItems;

                                        editorRow.Properties.RowEdit = createSalesReturnOrderByMobileValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.SalesReturnTranseferValue:

                                        // Unfiltered drop-down over SalesReturnTranseferValue. The
                                        // variables use the names createSalesReturnOrderOnErpValue
                                        // and createSalesReturnOrderOnErpItems, and they are local
                                        // to this case.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit createSalesReturnOrderOnErpValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> createSalesReturnOrderOnErpItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(SalesReturnTranseferValue)))
                                        {
                                            createSalesReturnOrderOnErpItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((SalesReturnTranseferValue)enumValue).GetEnumDescription1() });
                                        }

                                        createSalesReturnOrderOnErpValue.ValueMember = "Id";
                                        createSalesReturnOrderOnErpValue.DisplayMember = "Name";
                                        createSalesReturnOrderOnErpValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        createSalesReturnOrderOnErpValue.DataSource = createSalesReturnOrderOnErpItems;

                                        editorRow.Properties.RowEdit = createSalesReturnOrderOnErpValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.LineUnitValue:

                                        // Unfiltered drop-down over LineUnitValue. As in every
                                        // lookup case, the text shown comes from
                                        // GetEnumDescription1, so changing a description changes
                                        // only the display and not the saved value.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit lineUnitParameter = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> lineUnitParameterItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(LineUnitValue)))
                                        {
                                            lineUnitParameterItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((LineUnitValue)enumValue).GetEnumDescription1() });
                                        }

                                        lineUnitParameter.ValueMember = "Id";
                                        lineUnitParameter.DisplayMember = "Name";
                                        lineUnitParameter.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        lineUnitParameter.DataSource = lineUnitParameterItems;

                                        editorRow.Properties.RowEdit = lineUnitParameter;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.OrderApprovalValue:

                                        // Unfiltered drop-down over OrderApprovalValue. The row is
                                        // centred like every other row, through the alignment pair
                                        // set just below.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit layoutOrderApprovalValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> layoutOrderApprovalItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(OrderApprovalValue)))
                                        {
                                            layoutOrderApprovalItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((OrderApprovalValue)enumValue).GetEnumDescription1() });
                                        }

                                        layoutOrderApprovalValue.ValueMember = "Id";
                                        layoutOrderApprovalValue.DisplayMember = "Name";
                                        layoutOrderApprovalValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        layoutOrderApprovalValue.DataSource = layoutOrderApprovalItems;

                                        editorRow.Properties.RowEdit = layoutOrderApprovalValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;


                                    case OrderParameterValueGroup.LabelChecking:

                                        // Unfiltered drop-down over LabelChecking. This enum, this
                                        // editor type and this value group share one name, but the
                                        // list is taken from the enum type only.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit checkLabelingValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> checkLabelingValueItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(LabelChecking)))
                                        {
                                            checkLabelingValueItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((LabelChecking)enumValue).GetEnumDescription1() });
                                        }

                                        checkLabelingValue.ValueMember = "Id";
                                        checkLabelingValue.DisplayMember = "Name";
                                        checkLabelingValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        checkLabelingValue.DataSource = checkLabelingValueItems;

                                        editorRow.Properties.RowEdit = checkLabelingValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.LabelPrintChecking:

                                        // Unfiltered drop-down over LabelPrintChecking. Its list
                                        // and editor objects are separate from the LabelChecking
                                        // row above.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit checkLabelingPrintValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> checkLabelingPrintItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(LabelPrintChecking)))
                                        {
                                            checkLabelingPrintItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((LabelPrintChecking)enumValue).GetEnumDescription1() });
                                        }

                                        checkLabelingPrintValue.ValueMember = "Id";
                                        checkLabelingPrintValue.DisplayMember = "Name";
                                        checkLabelingPrintValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        checkLabelingPrintValue.DataSource = checkLabelingPrintItems;

                                        editorRow.Properties.RowEdit = checkLabelingPrintValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.ClientFilterParameterValue:

                                        // Filtered drop-down over ClientFilterParameterValue.
                                        // Members for which CheckErp returns false are missing
                                        // from the list, but a stored value equal to one of them
                                        // is still parsed and loaded.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit clientFilterValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> clientFilterValueItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(ClientFilterParameterValue)))
                                        {
                                            // Filtered by CheckErp, as for ItemFill. A stored
                                            // value outside the list still round-trips.
                                            if (((ClientFilterParameterValue)enumValue).CheckErp())
                                                clientFilterValueItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((ClientFilterParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        clientFilterValue.ValueMember = "Id";
                                        clientFilterValue.DisplayMember = "Name";
                                        clientFilterValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        clientFilterValue.DataSource = clientFilterValueItems;

                                        editorRow.Properties.RowEdit = clientFilterValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.DefaultClientParameterValue:

                                        // Filtered drop-down over DefaultClientParameterValue. The
                                        // list is rebuilt from CheckErp on every DataSource
                                        // assignment, never cached between assignments.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit defaultClientParameterValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> defaultClientParameterItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(DefaultClientParameterValue)))
                                        {
                                            // Filtered by CheckErp, as for ItemFill. A stored
                                            // value outside the list still round-trips.
                                            if (((DefaultClientParameterValue)enumValue).CheckErp())
                                                defaultClientParameterItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((DefaultClientParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        defaultClientParameterValue.ValueMember = "Id";
                                        defaultClientParameterValue.DisplayMember = "Name";
                                        defaultClientParameterValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        defaultClientParameterValue.DataSource = defaultClientParameterItems;

                                        editorRow.Properties.RowEdit = defaultClientParameterValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.WhouseStatus:

                                        // Unfiltered drop-down over WhouseStatus. The stored int
                                        // is matched against the Id members by value, so loading
                                        // "1" selects the entry whose Id is 1.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit layoutWhouseStatusValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> layoutWhouseStatusValueItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(WhouseStatus)))
                                        {
                                            layoutWhouseStatusValueItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((WhouseStatus)enumValue).GetEnumDescription1() });
                                        }

                                        layoutWhouseStatusValue.ValueMember = "Id";
                                        layoutWhouseStatusValue.DisplayMember = "Name";
                                        layoutWhouseStatusValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        layoutWhouseStatusValue.DataSource = layoutWhouseStatusValueItems;

                                        editorRow.Properties.RowEdit = layoutWhouseStatusValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.BuyingTranseferValue:

                                        // Unfiltered drop-down over BuyingTranseferValue. The
                                        // variables are named buyingTransferValue and
                                        // buyingTransferValueItems, and they hold this row's
                                        // entries.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit buyingTransferValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> buyingTransferValueItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(BuyingTranseferValue)))
                                        {
                                            buyingTransferValueItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((BuyingTranseferValue)enumValue).GetEnumDescription1() });
                                        }

                                        buyingTransferValue.ValueMember = "Id";
                                        buyingTransferValue.DisplayMember = "Name";
                                        buyingTransferValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        buyingTransferValue.DataSource = buyingTransferValueItems;

                                        editorRow.Properties.RowEdit = buyingTransferValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.BuyingReturnTranseferValue:

                                        // Unfiltered drop-down over BuyingReturnTranseferValue,
                                        // built separately from the BuyingTranseferValue row
                                        // above.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit buyingReturnTransferValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> buyingReturnTransferValueItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(BuyingReturnTranseferValue)))
                                        {
                                            buyingReturnTransferValueItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((BuyingReturnTranseferValue)enumValue).GetEnumDescription1() });
                                        }

                                        buyingReturnTransferValue.ValueMember = "Id";
                                        buyingReturnTransferValue.DisplayMember = "Name";
                                        buyingReturnTransferValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        buyingReturnTransferValue.DataSource = buyingReturnTransferValueItems;

                                        editorRow.Properties.RowEdit = buyingReturnTransferValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.FormOfCompletingValue:

                                        // Filtered drop-down over FormOfCompletingValue. The if
                                        // statement inside its loop has no braces, so only the Add
                                        // call depends on CheckErp.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit orderCompletingTypeValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> orderCompletingTypeItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(FormOfCompletingValue)))
                                        {
                                            // Filtered by CheckErp, as for ItemFill. A stored
                                            // value outside the list still round-trips.
                                            if (((FormOfCompletingValue)enumValue).CheckErp())
                                            orderCompletingTypeItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((FormOfCompletingValue)enumValue).GetEnumDescription1() });
                                        }

                                        orderCompletingTypeValue.ValueMember = "Id";
                                        orderCompletingTypeValue.DisplayMember = "Name";
                                        orderCompletingTypeValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        orderCompletingTypeValue.DataSource = orderCompletingTypeItems;

                                        editorRow.Properties.RowEdit = orderCompletingTypeValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.OrderRotaOrderByParameterValue:

                                        // Filtered drop-down over OrderRotaOrderByParameterValue.
                                        // Only the offered entries depend on CheckErp; the tag,
                                        // caption and value loading are the same as in the
                                        // unfiltered cases.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit orderRotaOrderByParameterValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> orderRotaOrderByParameterItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(OrderRotaOrderByParameterValue)))
                                        {
                                            // Filtered by CheckErp, as for ItemFill. A stored
                                            // value outside the list still round-trips.
                                            if (((OrderRotaOrderByParameterValue)enumValue).CheckErp())
                                                orderRotaOrderByParameterItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((OrderRotaOrderByParameterValue)enumValue).GetEnumDescription1() });
                                        }

                                        orderRotaOrderByParameterValue.ValueMember = "Id";
                                        orderRotaOrderByParameterValue.DisplayMember = "Name";
                                        orderRotaOrderByParameterValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        orderRotaOrderByParameterValue.DataSource = orderRotaOrderByParameterItems;

                                        editorRow.Properties.RowEdit = orderRotaOrderByParameterValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.ReservesOfBarcodesWithinLocation:

                                        // Filtered drop-down over
                                        // ReservesOfBarcodesWithinLocation. When CheckErp rejects
                                        // every member, the user sees an empty drop-down but can
                                        // still keep a stored choice.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit orderRotaReservesOfBarcodesWithinLocationValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> orderRotaReservesOfBarcodesWithinLocationItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(ReservesOfBarcodesWithinLocation)))
                                        {
                                            // Filtered by CheckErp, as for ItemFill. A stored
                                            // value outside the list still round-trips.
                                            if (((ReservesOfBarcodesWithinLocation)enumValue).CheckErp())
                                                orderRotaReservesOfBarcodesWithinLocationItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((ReservesOfBarcodesWithinLocation)enumValue).GetEnumDescription1() });
                                        }

                                        orderRotaReservesOfBarcodesWithinLocationValue.ValueMember = "Id";
                                        orderRotaReservesOfBarcodesWithinLocationValue.DisplayMember = "Name";
                                        orderRotaReservesOfBarcodesWithinLocationValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        orderRotaReservesOfBarcodesWithinLocationValue.DataSource = orderRotaReservesOfBarcodesWithinLocationItems;

                                        editorRow.Properties.RowEdit = orderRotaReservesOfBarcodesWithinLocationValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.PrintableLabelType:

                                        // Unfiltered drop-down over PrintableLabelType.
                                        // Non-numeric stored text throws FormatException here and
                                        // ends the build early.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit printLabelTypeValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> printLabelTypeItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(PrintableLabelType)))
                                        {
                                            printLabelTypeItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((PrintableLabelType)enumValue).GetEnumDescription1() });
                                        }

                                        printLabelTypeValue.ValueMember = "Id";
                                        printLabelTypeValue.DisplayMember = "Name";
                                        printLabelTypeValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        printLabelTypeValue.DataSource = printLabelTypeItems;

                                        editorRow.Properties.RowEdit = printLabelTypeValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.OrderRotaBarcodeReadingMethod:

                                        // Unfiltered drop-down over OrderRotaBarcodeReadingMethod.
                                        // Its list follows that enum's value order, with no
                                        // filtering.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit orderRotaBarcodeReadingMethodValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> orderRotaBarcodeReadingMethodItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(OrderRotaBarcodeReadingMethod)))
                                        {
                                            orderRotaBarcodeReadingMethodItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((OrderRotaBarcodeReadingMethod)enumValue).GetEnumDescription1() });
                                        }

                                        orderRotaBarcodeReadingMethodValue.ValueMember = "Id";
                                        orderRotaBarcodeReadingMethodValue.DisplayMember = "Name";
                                        orderRotaBarcodeReadingMethodValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        orderRotaBarcodeReadingMethodValue.DataSource = orderRotaBarcodeReadingMethodItems;

                                        editorRow.Properties.RowEdit = orderRotaBarcodeReadingMethodValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.PackingType:

                                        // Unfiltered drop-down over Enums.PackingType. The member
                                        // list and the cast for GetEnumDescription1 both use that
                                        // Enums-qualified type.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit packingTypeValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> packingTypeItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(Enums.PackingType)))
                                        {
                                            packingTypeItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((Enums.PackingType)enumValue).GetEnumDescription1() });
                                        }

                                        packingTypeValue.ValueMember = "Id";
                                        packingTypeValue.DisplayMember = "Name";
                                        packingTypeValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        packingTypeValue.DataSource = packingTypeItems;

                                        editorRow.Properties.RowEdit = packingTypeValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.SalesPackingType:

                                        // Unfiltered drop-down over Enums.SalesPackingType, with
                                        // its own list separate from the PackingType row above.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit salesPackingTypeValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> salesPackingTypeItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(Enums.SalesPackingType)))
                                        {
                                            salesPackingTypeItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((Enums.SalesPackingType)enumValue).GetEnumDescription1() });
                                        }

                                        salesPackingTypeValue.ValueMember = "Id";
                                        salesPackingTypeValue.DisplayMember = "Name";
                                        salesPackingTypeValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        salesPackingTypeValue.DataSource = salesPackingTypeItems;

                                        editorRow.Properties.RowEdit = salesPackingTypeValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;

                                    case OrderParameterValueGroup.FulfillmentType:

                                        // Last case: an unfiltered drop-down over
                                        // Enums.FulfillmentType. A value group added after this
                                        // one needs its own case, placed before the closing brace
                                        // of the switch.
                                        editorRow = new EditorRow();
                                        editorRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                                        editorRow.Appearance.Options.UseTextOptions = true;

                                        editorRow.Tag = (int)parameter;
                                        editorRow.Properties.Caption = databaseValues.Description;

                                        RepositoryItemLookUpEdit fulfillmentTypeValue = new RepositoryItemLookUpEdit();

                                        List<LookUpEditItem> fulfillmentTypeItems = new List<LookUpEditItem>();

                                        foreach (var enumValue in Enum.GetValues(typeof(Enums.FulfillmentType)))
                                        {
                                            fulfillmentTypeItems.Add(new LookUpEditItem { Id = (int)enumValue, Name = ((Enums.FulfillmentType)enumValue).GetEnumDescription1() });
                                        }

                                        fulfillmentTypeValue.ValueMember = "Id";
                                        fulfillmentTypeValue.DisplayMember = "Name";
                                        fulfillmentTypeValue.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = Properties.EntityResources.NAME, FieldName = "Name" });
                                        fulfillmentTypeValue.DataSource = fulfillmentTypeItems;

                                        editorRow.Properties.RowEdit = fulfillmentTypeValue;

                                        if (data != null && !string.IsNullOrEmpty(data.VALUE))
                                        {
                                            editorRow.Properties.Value = int.Parse(data.VALUE);
                                        }

                                        categoryRow.ChildRows.Add(editorRow);

                                        break;
                                }

                                #endregion
                            }
                        }
                    }
                }

                // Collapsing runs once after all rows exist, so every category opens folded and
                // the user expands only what is needed.
                orderParametersVGridControl.CollapseAllRows();
            }
        }

        #endregion properties
        #region events

        /// <summary>
        /// The form stores nothing itself. Persisting and cleaning up are left to the handlers of
        /// these two events.
        /// </summary>
        public event Action ClosedView;
        /// <summary>
        /// A handler that wants the edited values reads DataSource, which rebuilds the list from
        /// the grid on each read.
        /// </summary>
        public event Action Save;

        /// <summary>
        /// Keeps the header and value columns at equal widths whenever the grid is resized,
        /// overriding the designer's fixed widths.
        /// </summary>
        private void orderParametersVGridControl_Resize(object sender, EventArgs e)
        {
            // Integer division: a width of 932 gives 466 and 466. A width of 933 also gives 466
            // each, so the extra pixel is lost.
            orderParametersVGridControl.RecordWidth = orderParametersVGridControl.Width / 2;
            orderParametersVGridControl.RowHeaderWidth = orderParametersVGridControl.Width / 2;
        }

        #endregion events
        #region ribbon click events

        /// <summary>
        /// Saving does not close the form or reset the grid, so the user can keep editing and save
        /// again, and each Save reads the grid as it is at that moment.
        /// </summary>
        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validates the focused control before Save is raised, so an edit still open in the
            // grid can commit before handlers read DataSource.
            Validate();

            // The handlers run only after validation has finished, so the value in the focused
            // cell is the edited one when they read DataSource.
            ApplicationForm.RaiseEvent(Save);
        }

        /// <summary>
        /// This closes through the normal path, so ClosedView is raised by the FormClosed handler
        /// below, not here.
        /// </summary>
        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // If a FormClosing handler cancels the close, FormClosed does not follow, and
            // ClosedView is not raised.
            Close();
        }

        #endregion click events

        /// <summary>
        /// Raised on every way of closing, whether the ribbon button, the window close box or code
        /// calling Close.
        /// </summary>
        private void OrderParametersForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Closing does not raise Save. Edits made since the last save reach the caller only if
            // a ClosedView handler reads them.
            ApplicationForm.RaiseEvent(ClosedView);
        }
    }
}
