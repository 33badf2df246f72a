// Stand-in for Aspose.Cells (Workbook, Worksheet, Cells, Cell, Row, Style): only the members the client calls, handing on to NPOI.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum TextAlignmentType { General, Left, Center, Right }

    public enum BackgroundType { None, Solid }

    /// <summary>Workbook on an NPOI workbook; a new one is .xls with one sheet "Sheet1".</summary>
    public class Workbook
    {
        internal IWorkbook Book;

        public Workbook()
        {
            Book = new HSSFWorkbook();
            Book.CreateSheet("Sheet1");
            Init();
        }

        public Workbook(string file)
        {
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                Book = WorkbookFactory.Create(fs);
            Init();
        }

        public Workbook(Stream stream)
        {
            // The caller hands in the stream it has just written to, so it is read from the start.
            if (stream.CanSeek) stream.Position = 0;
            Book = WorkbookFactory.Create(stream);
            Init();
        }

        private void Init()
        {
            Worksheets = new WorksheetCollection(this);
            Styles = new StyleCollection();
        }

        public WorksheetCollection Worksheets { get; private set; }

        public StyleCollection Styles { get; private set; }

        /// <summary>
        /// Writes the book in the format the NPOI book already has, whatever extension fileName
        /// carries. Aspose.Cells instead picks the save format from the file extension.
        /// </summary>
        public void Save(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                Book.Write(fs);
        }

        private readonly Dictionary<Style, ICellStyle> _cellStyles = new Dictionary<Style, ICellStyle>();
        private ICellStyle _dateStyle;

        /// <summary>The NPOI style made from an Aspose style (made once per style).</summary>
        internal ICellStyle CellStyle(Style style)
        {
            ICellStyle cs;
            // Each Style object is converted once and then reused by reference. Changes made to
            // that Style after its first SetStyle therefore never reach later cells. Aspose.Cells
            // takes the style's current settings at every SetStyle call.
            if (_cellStyles.TryGetValue(style, out cs)) return cs;
            cs = Book.CreateCellStyle();
            switch (style.HorizontalAlignment)
            {
                case TextAlignmentType.Left: cs.Alignment = HorizontalAlignment.Left; break;
                case TextAlignmentType.Center: cs.Alignment = HorizontalAlignment.Center; break;
                case TextAlignmentType.Right: cs.Alignment = HorizontalAlignment.Right; break;
            }
            if (style.Pattern == BackgroundType.Solid)
            {
                Color c = style.ForegroundColor;
                if (Book is HSSFWorkbook)
                    cs.FillForegroundColor = ((HSSFWorkbook)Book).GetCustomPalette().FindSimilarColor(c.R, c.G, c.B).Indexed;
                else
                    ((XSSFCellStyle)cs).SetFillForegroundColor(new XSSFColor(new byte[] { c.R, c.G, c.B }));
                cs.FillPattern = FillPattern.SolidForeground;
            }
            if (style.Font.IsBold)
            {
                IFont f = Book.CreateFont();
                f.IsBold = true;
                cs.SetFont(f);
            }
            _cellStyles[style] = cs;
            return cs;
        }

        internal ICellStyle DateStyle()
        {
            if (_dateStyle == null)
            {
                _dateStyle = Book.CreateCellStyle();
                _dateStyle.DataFormat = Book.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
            }
            return _dateStyle;
        }
    }

    public class WorksheetCollection
    {
        private readonly Workbook _wb;

        internal WorksheetCollection(Workbook wb) { _wb = wb; }

        public int Count { get { return _wb.Book.NumberOfSheets; } }

        public Worksheet this[int index] { get { return new Worksheet(_wb, _wb.Book.GetSheetAt(index)); } }

        /// <summary>Adds a sheet at the end and returns its index.</summary>
        public int Add()
        {
            int i = 1;
            while (_wb.Book.GetSheet("Sheet" + i) != null) i++;
            _wb.Book.CreateSheet("Sheet" + i);
            return _wb.Book.NumberOfSheets - 1;
        }

        public Worksheet Add(string sheetName)
        {
            return new Worksheet(_wb, _wb.Book.CreateSheet(sheetName));
        }
    }

    public class Worksheet
    {
        internal readonly Workbook Owner;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook wb, ISheet sheet)
        {
            Owner = wb;
            Sheet = sheet;
            Cells = new Cells(this);
        }

        public string Name
        {
            get { return Sheet.SheetName; }
            set { Owner.Book.SetSheetName(Owner.Book.GetSheetIndex(Sheet), value); }
        }

        public Cells Cells { get; private set; }
    }

    public class Cells
    {
        private readonly Worksheet _ws;

        internal Cells(Worksheet ws) { _ws = ws; }

        public Cell this[int row, int column] { get { return new Cell(_ws, row, column); } }

        public Row GetRow(int row) { return new Row(_ws, row); }

        /// <summary>Width in characters.</summary>
        public void SetColumnWidth(int column, double width)
        {
            _ws.Sheet.SetColumnWidth(column, (int)(Math.Min(Math.Max(width, 0), 255) * 256));
        }

        /// <summary>Merges the block; with mergeConflict, merged blocks it overlaps are joined into it.</summary>
        public void Merge(int firstRow, int firstColumn, int totalRows, int totalColumns, bool mergeConflict)
        {
            CellRangeAddress r = new CellRangeAddress(firstRow, firstRow + totalRows - 1, firstColumn, firstColumn + totalColumns - 1);
            ISheet sh = _ws.Sheet;
            for (int i = sh.NumMergedRegions - 1; i >= 0; i--)
            {
                CellRangeAddress m = sh.GetMergedRegion(i);
                if (!m.Intersects(r)) continue;
                if (!mergeConflict) throw new InvalidOperationException("Cells already merged: " + m.FormatAsString());
                r = new CellRangeAddress(Math.Min(r.FirstRow, m.FirstRow), Math.Max(r.LastRow, m.LastRow),
                    Math.Min(r.FirstColumn, m.FirstColumn), Math.Max(r.LastColumn, m.LastColumn));
                sh.RemoveMergedRegion(i);
                i = sh.NumMergedRegions;
            }
            sh.AddMergedRegion(r);
        }

        /// <summary>Inserts a blank row at the index; rows below move down, the new row takes the formats of the row above.</summary>
        public void InsertRow(int rowIndex)
        {
            ISheet sh = _ws.Sheet;
            if (rowIndex <= sh.LastRowNum) sh.ShiftRows(rowIndex, sh.LastRowNum, 1, true, false);
            IRow above = rowIndex > 0 ? sh.GetRow(rowIndex - 1) : null;
            IRow row = sh.CreateRow(rowIndex);
            if (above == null) return;
            row.Height = above.Height;
            foreach (ICell c in above.Cells)
                row.CreateCell(c.ColumnIndex).CellStyle = c.CellStyle;
        }

        /// <summary>Deletes the column; the columns to its right move one place left.</summary>
        public void DeleteColumn(int columnIndex)
        {
            ISheet sh = _ws.Sheet;
            int last = 0;
            for (int r = sh.FirstRowNum; r <= sh.LastRowNum; r++)
            {
                IRow row = sh.GetRow(r);
                if (row == null || row.LastCellNum <= columnIndex) continue;
                last = Math.Max(last, row.LastCellNum);
                if (row.GetCell(columnIndex) != null) row.RemoveCell(row.GetCell(columnIndex));
                for (int c = columnIndex + 1, end = row.LastCellNum; c < end; c++)
                    if (row.GetCell(c) != null) row.MoveCell(row.GetCell(c), c - 1);
            }
            for (int c = columnIndex; c < last - 1; c++)
                sh.SetColumnWidth(c, sh.GetColumnWidth(c + 1));
        }
    }

    public class Row
    {
        private readonly Worksheet _ws;
        private readonly int _row;

        internal Row(Worksheet ws, int row) { _ws = ws; _row = row; }

        public Cell this[int column] { get { return new Cell(_ws, _row, column); } }
    }

    /// <summary>One cell; the NPOI cell is made when a value or style is written.</summary>
    public class Cell
    {
        private readonly Worksheet _ws;
        private readonly int _row, _col;

        internal Cell(Worksheet ws, int row, int column) { _ws = ws; _row = row; _col = column; }

        private ICell Get(bool create)
        {
            IRow r = _ws.Sheet.GetRow(_row);
            if (r == null)
            {
                if (!create) return null;
                r = _ws.Sheet.CreateRow(_row);
            }
            ICell c = r.GetCell(_col);
            if (c == null && create) c = r.CreateCell(_col);
            return c;
        }

        public object Value
        {
            get
            {
                ICell c = Get(false);
                if (c == null) return null;
                CellType t = c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType;
                switch (t)
                {
                    case CellType.String: return c.StringCellValue;
                    case CellType.Boolean: return c.BooleanCellValue;
                    case CellType.Numeric: return DateUtil.IsCellDateFormatted(c) ? (object)c.DateCellValue : c.NumericCellValue;
                    default: return null;
                }
            }
            set { PutValue(value); }
        }

        public void PutValue(object value)
        {
            if (value == null || value is DBNull)
            {
                ICell old = Get(false);
                if (old != null) old.SetBlank();
                return;
            }
            ICell c = Get(true);
            if (value is string) c.SetCellValue((string)value);
            else if (value is bool) c.SetCellValue((bool)value);
            else if (value is DateTime)
            {
                c.SetCellValue((DateTime)value);
                if (!DateUtil.IsCellDateFormatted(c)) c.CellStyle = _ws.Owner.DateStyle();
            }
            else if (value is IConvertible && !(value is char) && Type.GetTypeCode(value.GetType()) >= TypeCode.SByte
                     && Type.GetTypeCode(value.GetType()) <= TypeCode.Decimal)
                c.SetCellValue(Convert.ToDouble(value));
            else c.SetCellValue(value.ToString());
        }

        public void SetStyle(Style style)
        {
            Get(true).CellStyle = _ws.Owner.CellStyle(style);
        }
    }

    /// <summary>Style settings; they reach the file when a cell takes the style (Cell.SetStyle).</summary>
    public class Style
    {
        public Style() { Font = new Font(); }

        public TextAlignmentType HorizontalAlignment { get; set; }

        public Color ForegroundColor { get; set; }

        public BackgroundType Pattern { get; set; }

        public Font Font { get; private set; }
    }

    public class Font
    {
        public bool IsBold { get; set; }
    }

    public class StyleCollection
    {
        private readonly List<Style> _list = new List<Style>();

        /// <summary>Adds a new style and returns its index.</summary>
        public int Add()
        {
            _list.Add(new Style());
            return _list.Count - 1;
        }

        public Style this[int index] { get { return _list[index]; } }
    }
}
