// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string @string, string recieveIssueMoneyDialogPayrollsListColumnCaptionDepartment)
        {
            FieldName = @string;
            Caption = recieveIssueMoneyDialogPayrollsListColumnCaptionDepartment;
        }
        public LookUpColumnInfo(string @string, int @int, string @string2)
        {
            FieldName = @string;
            Width = @int;
            Caption = @string2;
        }
        public LookUpColumnInfo(string @string, string recieveIssueMoneyDialogPayrollsListColumnCaptionDepartment, int @int)
        {
            FieldName = @string;
            Caption = recieveIssueMoneyDialogPayrollsListColumnCaptionDepartment;
            Width = @int;
        }
        public int Width { get; set; }
        public global::DevExpress.Utils.HorzAlignment Alignment { get; set; }
        public string FieldName { get; set; }
        public LookUpColumnInfo(string name)
        {
            FieldName = name;
        }
        public bool Visible { get; set; } = true;
        public string Caption { get; set; }
        public LookUpColumnInfo(string nAME_FIELD, int firstColumnWidth)
        {
            FieldName = nAME_FIELD;
            Width = firstColumnWidth;
        }
        public LookUpColumnInfo(string @string, string @string2, int @int, global::DevExpress.Utils.FormatType formatType, string @string3, bool @bool, global::DevExpress.Utils.HorzAlignment horzAlignment, global::DevExpress.Data.ColumnSortOrder columnSortOrder) : this(@string, @string2, @int) { Visible = @bool; Alignment = horzAlignment; }
        public LookUpColumnInfo(string @string, string @string2, int @int, global::DevExpress.Utils.FormatType formatType, string @string3, bool @bool, global::DevExpress.Utils.HorzAlignment horzAlignment) : this(@string, @string2, @int) { Visible = @bool; Alignment = horzAlignment; }
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string @string, string recieveIssueMoneyDialogPayrollsListColumnCaptionPeriod, int @int, global::DevExpress.Utils.FormatType dateTime, string @string2) : this(@string, recieveIssueMoneyDialogPayrollsListColumnCaptionPeriod, @int) { }
    }
}
