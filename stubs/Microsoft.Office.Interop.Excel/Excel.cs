// Stand-in for the Excel interop (the Excel host program): a plain Application with no Excel process behind it;
// the workbooks it opens are read and written with NPOI, so what is saved is a real workbook.
using System;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
            ActiveWindow = new Window(this);
        }

        /// <summary>There is no window to show; the flag is only kept.</summary>
        public bool Visible { get; set; }

        public Workbooks Workbooks { get; private set; }

        public Window ActiveWindow { get; private set; }

        /// <summary>The workbook opened last.</summary>
        internal Workbook ActiveWorkbook;

        /// <summary>Lets go of the workbooks without saving.</summary>
        public void Quit()
        {
            ActiveWorkbook = null;
        }
    }

    public class Workbooks
    {
        private readonly Application _app;

        internal Workbooks(Application app) { _app = app; }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            IWorkbook book;
            using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                book = WorkbookFactory.Create(fs);
            Workbook wb = new Workbook(book, Filename);
            _app.ActiveWorkbook = wb;
            return wb;
        }
    }

    /// <summary>The window of the active sheet: its settings go into the sheet.</summary>
    public class Window
    {
        private readonly Application _app;

        internal Window(Application app) { _app = app; }

        private ISheet Sheet
        {
            get { return _app.ActiveWorkbook.Book.GetSheetAt(_app.ActiveWorkbook.Book.ActiveSheetIndex); }
        }

        public bool DisplayZeros
        {
            get { return Sheet.DisplayZeros; }
            set { Sheet.DisplayZeros = value; }
        }

        public int SplitRow { get; set; }

        /// <summary>Freezes the rows above SplitRow.</summary>
        public bool FreezePanes
        {
            get { return Sheet.PaneInformation != null && Sheet.PaneInformation.IsFreezePane(); }
            set
            {
                if (value) Sheet.CreateFreezePane(0, SplitRow);
                else Sheet.CreateFreezePane(0, 0);
            }
        }
    }

    public class _Workbook
    {
        internal readonly IWorkbook Book;
        private readonly string _path;

        internal _Workbook(IWorkbook book, string path)
        {
            Book = book;
            _path = path;
            Worksheets = new Sheets(this);
        }

        public Sheets Worksheets { get; private set; }

        /// <summary>Writes the workbook back to the file it was opened from.</summary>
        public void Save()
        {
            using (FileStream fs = new FileStream(_path, FileMode.Create, FileAccess.Write))
                Book.Write(fs);
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(IWorkbook book, string path) : base(book, path) { }
    }

    public class Sheets
    {
        private readonly _Workbook _wb;

        internal Sheets(_Workbook wb) { _wb = wb; }

        /// <summary>The sheet by 1-based number.</summary>
        public object this[object index] { get { return new Worksheet(_wb.Book.GetSheetAt(Convert.ToInt32(index) - 1)); } }
    }

    public class _Worksheet
    {
        internal readonly ISheet Sheet;

        internal _Worksheet(ISheet sheet) { Sheet = sheet; }

        /// <summary>All rows of the sheet; Rows[n] is row n (1-based).</summary>
        public Range Rows { get { return new Range(Sheet, 1); } }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(ISheet sheet) : base(sheet) { }
    }

    /// <summary>Whole rows of a sheet from a first row (1-based) down.</summary>
    public class Range
    {
        private readonly ISheet _sheet;
        private readonly int _firstRow;

        internal Range(ISheet sheet, int firstRow)
        {
            _sheet = sheet;
            _firstRow = firstRow;
        }

        /// <summary>[n] (the column left out) is the n-th row from the first.</summary>
        public object this[object RowIndex, object ColumnIndex = null]
        {
            get { return new Range(_sheet, _firstRow + Convert.ToInt32(RowIndex) - 1); }
        }

        /// <summary>Deletes the first row; the rows below move up.</summary>
        public object Delete(object Shift = null)
        {
            int r = _firstRow - 1;
            IRow row = _sheet.GetRow(r);
            if (row != null) _sheet.RemoveRow(row);
            if (r < _sheet.LastRowNum) _sheet.ShiftRows(r + 1, _sheet.LastRowNum, -1, true, false);
            return true;
        }
    }
}
