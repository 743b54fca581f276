/*
 * Builds a dialog with one labelled editor per report parameter and turns the entered values into
 * SqlParameter objects. CreateReportParameters creates the editors and stores in each Tag the
 * parameter name and a SqlDbType name as "name:type". Parameters later reads those tags back and
 * maps the type name through getDbType. The two buttons raise Accept and Cancel, and their
 * designer DialogResult also closes the form when it is shown with ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice.Properties;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Galdatix.Dralebex.Entity;
using System.Data;
using System.Drawing;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ReportParameterForm : XtraForm
    {
        /// <summary>
        /// Each TextEdit with a non-empty Tag becomes one parameter. Labels and buttons are skipped
        /// because they are not TextEdit, while DateEdit and TimeEdit derive from TextEdit and are
        /// included. The value sent is the editor's Text, not its EditValue.
        /// </summary>
        public List<SqlParameter> Parameters
        {
            get
            {
                List<SqlParameter> parameters = new List<SqlParameter>();
                foreach (Control control in parameterPanelControl.Controls)
                {
                    if(control is TextEdit && (control as TextEdit).Tag != null && !String.IsNullOrEmpty((control as TextEdit).Tag.ToString()))
                    {
                        string[] tags = (control as TextEdit).Tag.ToString().Split(':');
                        SqlDbType dbType = getDbType(tags[1]);
                        string text = (control as TextEdit).Text;
                        // Only Int and SmallInt turn a blank field into DBNull; a blank text or
                        // date field is sent as an empty string. For example, tag "p:Int" with
                        // empty text gives a parameter p of type Int whose value is DBNull.
                        bool blankNumber = String.IsNullOrEmpty(text) && (dbType == SqlDbType.Int || dbType == SqlDbType.SmallInt);
                        parameters.Add(new SqlParameter(tags[0], dbType){ Value = blankNumber ? (object)DBNull.Value : text });
                    }
                }
                return parameters;
            }
        }

        /// <summary>
        /// Tags carry SqlDbType names such as "DateTime" or "SmallInt", and ToLowerInvariant lets
        /// them match these cases. Any name not listed, including "Float" and "VarChar", maps to
        /// VarChar.
        /// </summary>
        private SqlDbType getDbType(string pType)
        {
            switch (pType.ToLowerInvariant())
            {
                case "datetime":
                    return SqlDbType.DateTime;
                case "string":
                    return SqlDbType.VarChar;
                case "int":
                    return SqlDbType.Int;
                case "int32":
                    return SqlDbType.Int;
                case "smallint":
                    return SqlDbType.SmallInt;
                case "int16":
                    return SqlDbType.SmallInt;
                default:
                    return SqlDbType.VarChar;
            }
        }

        public ReportParameterForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer-created controls already exist when
            // the form is localized.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public void CreateReportParameters(IList<REPORT_PARAMETER> pReportParameters)
        {
            // Rows start 8 pixels from the top and are 24 pixels apart. Each label sits 3 pixels
            // lower than its 200-pixel editor so their text lines up, and the editors are moved to
            // the right of the widest label once every row exists.
            int controlMargine = 8;
            int labelMarginTop = 3;

            int top = controlMargine;
            int left = controlMargine;
            int maxWidth = 0;
            int textWidth = 200;

            int rowHeight = 24;

            foreach (REPORT_PARAMETER parameter in pReportParameters)
            {
                LabelControl label = new LabelControl()
                {
                    AutoSizeMode = LabelAutoSizeMode.Horizontal,
                    Text = parameter.DISPLAYNAME,
                    Top = top + labelMarginTop,
                    Left = left
                };
                Size size = label.CalcBestSize();

                // Keeps the widest label seen so far; all editors share one column, so this width
                // decides where that column starts.
                maxWidth = (size.Width > maxWidth) ? maxWidth = size.Width : maxWidth;

                parameterPanelControl.Controls.Add(label);
                // Any type not listed falls to default and gets a plain text box tagged VarChar,
                // the same as the string types.
                switch (parameter.DATATYPE.ToLowerInvariant())
                {
                    case "string":
                    case "varchar":
                    case "nvarchar":
                    default:
                        TextEdit stringEdit = new TextEdit()
                        {
                            Text = string.Empty,
                            Tag = string.Format("{0}:{1}", parameter.NAME, SqlDbType.VarChar.ToString()),
                            Top = top,
                            Width = textWidth
                        };
                        parameterPanelControl.Controls.Add(stringEdit);
                        break;
                    case "int":
                    case "int32":
                        TextEdit intEdit = new TextEdit()
                        {
                            Text = string.Empty,
                            Tag = string.Format("{0}:{1}", parameter.NAME, SqlDbType.Int.ToString()),
                            Top = top,
                            Width = textWidth
                        };

                        // The numeric mask with "f0" accepts whole numbers only, and the None
                        // format types leave the text unformatted, so Parameters reads the digits
                        // as typed.
                        intEdit.Properties.Mask.MaskType = MaskType.Numeric;
                        intEdit.Properties.Mask.EditMask = "f0";
                        intEdit.Properties.Mask.UseMaskAsDisplayFormat = false;
                        intEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                        intEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.None;

                        parameterPanelControl.Controls.Add(intEdit);
                        break;
                    case "int16":
                        TextEdit shortEdit = new TextEdit()
                        {
                            Text = string.Empty,
                            Tag = string.Format("{0}:{1}", parameter.NAME, SqlDbType.SmallInt.ToString()),
                            Top = top,
                            Width = textWidth
                        };

                        shortEdit.Properties.Mask.MaskType = MaskType.Numeric;
                        shortEdit.Properties.Mask.EditMask = "f0";
                        shortEdit.Properties.Mask.UseMaskAsDisplayFormat = false;
                        shortEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
                        shortEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.None;

                        parameterPanelControl.Controls.Add(shortEdit);
                        break;
                    case "float":
                    case "double":
                    case "decimal":
                        // The text shaped by the floatFormat mask is what Parameters sends for
                        // this Float tag.
                        TextEdit floatEdit = new TextEdit()
                        {
                            Text = string.Empty,
                            Tag = string.Format("{0}:{1}", parameter.NAME, SqlDbType.Float.ToString()),
                            Top = top,
                            Width = textWidth,
                            Properties = 
                            {
                                Mask =
                                {
                                    MaskType = MaskType.Numeric,
                                    EditMask = SystemResources.floatFormat,
                                    UseMaskAsDisplayFormat = true
                                }
                            }
                        };

                        parameterPanelControl.Controls.Add(floatEdit);
                        break;
                    case "date":
                    case "datetime":
                    case "datetime2":
                        // Date editors start at the current date and time, and Parameters sends
                        // their Text as shaped by the short date mask.
                        DateEdit dateEdit = new DateEdit()
                        {
                            Text = string.Empty,
                            Tag = string.Format("{0}:{1}", parameter.NAME, SqlDbType.DateTime.ToString()),
                            EditValue = DateTime.Now,
                            Top = top,
                            Width = textWidth
                        };

                        dateEdit.Properties.Mask.MaskType = MaskType.DateTime;
                        dateEdit.Properties.Mask.EditMask = SystemResources.shortdateFormat;
                        dateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;

                        parameterPanelControl.Controls.Add(dateEdit);
                        break;
                    case "time":
                        // The time is tagged VarChar, so the text from the short time mask is
                        // passed on as a string.
                        TimeEdit timeEdit = new TimeEdit()
                        {
                            Text = string.Empty,
                            EditValue = DateTime.Now,
                            Tag = string.Format("{0}:{1}", parameter.NAME, SqlDbType.VarChar.ToString()),
                            Top = top,
                            Width = textWidth
                        };

                        timeEdit.Properties.Mask.MaskType = MaskType.DateTime;
                        timeEdit.Properties.Mask.EditMask = SystemResources.shorttimeFormat;
                        timeEdit.Properties.Mask.UseMaskAsDisplayFormat = true;

                        parameterPanelControl.Controls.Add(timeEdit);
                        break;
                }

                // Each parameter moves down one row, so after n parameters top equals 8 + 24n.
                top = top + rowHeight;
            }

            // Editors were created without a Left, so this second pass places every TextEdit,
            // including date and time editors, 8 pixels to the right of the widest label. Labels
            // and buttons are not TextEdit and stay where they are.
            foreach (Control control in parameterPanelControl.Controls)
            {
                if (control is TextEdit)
                    (control as TextEdit).Left = maxWidth + left + controlMargine;
            }

            // Grows the designer height by the rows added: with three parameters top is 80, so
            // Height grows by 80 - 4 = 76. The buttons are anchored bottom-right, so they move
            // down into the new space.
            Height += top - controlMargine / 2;
            // The width covers the margin, the widest label, the editor and 26 more pixels; a
            // 60-pixel label gives 8 + 60 + 200 + 26 = 294.
            Width = controlMargine + maxWidth + textWidth + 26;
            // Equal minimum and maximum sizes stop the user from resizing the form.
            MinimumSize = MaximumSize = Size;
        }

        /// <summary>
        /// The buttons raise these events in addition to setting the DialogResult given to them in
        /// the designer.
        /// </summary>
        public event Action Accept;
        public event Action Cancel;
        private void acceptSimpleButton_Click(object sender, EventArgs e)
        {
            // Validate runs validation for the focused editor before Accept handlers read
            // Parameters.
            Validate();
            ApplicationForm.RaiseEvent(Accept);
        }
        private void cancelSimpleButton_Click(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }
    }
}
