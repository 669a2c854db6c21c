// Stand-in for Infragistics: Infragistics.Excel worksheets (rows, cells, pictures), written with NPOI.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Infragistics.Excel
{
    public enum ShapePositioningMode { MoveAndSizeWithCells, MoveWithCells, DontMoveOrSizeWithCells }

    public class Worksheet
    {
        private readonly IWorkbook workbook;

        // .xlsx gets the Open XML format, anything else the Excel 97-2003 one.
        internal Worksheet(string fileName)
        {
            workbook = string.Equals(Path.GetExtension(fileName), ".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            Sheet = workbook.CreateSheet("Sheet1");
            Rows = new WorksheetRowCollection(this);
            Shapes = new WorksheetShapeCollection(this);
        }

        internal ISheet Sheet { get; private set; }
        internal IWorkbook Workbook { get { return workbook; } }
        public WorksheetRowCollection Rows { get; private set; }
        public WorksheetShapeCollection Shapes { get; private set; }

        internal void Save(string fileName)
        {
            using (FileStream f = File.Create(fileName))
                workbook.Write(f);
        }
    }

    public class WorksheetRowCollection
    {
        private readonly Worksheet sheet;

        internal WorksheetRowCollection(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public WorksheetRow this[int index] { get { return new WorksheetRow(sheet, index); } }
    }

    public class WorksheetRow
    {
        internal WorksheetRow(Worksheet sheet, int index)
        {
            Index = index;
            Cells = new WorksheetCellCollection(sheet, this);
        }

        public int Index { get; private set; }
        public WorksheetCellCollection Cells { get; private set; }
    }

    public class WorksheetCellCollection
    {
        private readonly Worksheet sheet;
        private readonly WorksheetRow row;

        internal WorksheetCellCollection(Worksheet sheet, WorksheetRow row)
        {
            this.sheet = sheet;
            this.row = row;
        }

        public WorksheetCell this[int index] { get { return new WorksheetCell(sheet, row.Index, index); } }
    }

    public class WorksheetCell
    {
        private readonly Worksheet sheet;

        internal WorksheetCell(Worksheet sheet, int rowIndex, int columnIndex)
        {
            this.sheet = sheet;
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }

        public int RowIndex { get; private set; }
        public int ColumnIndex { get; private set; }

        // Numbers and booleans stay typed, null empties the cell, everything else is written as text.
        public object Value
        {
            get
            {
                ICell c = Find();
                if (c == null || c.CellType == CellType.Blank)
                    return null;
                if (c.CellType == CellType.Numeric)
                    return c.NumericCellValue;
                if (c.CellType == CellType.Boolean)
                    return c.BooleanCellValue;
                return c.StringCellValue;
            }
            set
            {
                IRow r = sheet.Sheet.GetRow(RowIndex) ?? sheet.Sheet.CreateRow(RowIndex);
                ICell c = r.GetCell(ColumnIndex) ?? r.CreateCell(ColumnIndex);
                if (value == null || value is DBNull)
                    c.SetCellType(CellType.Blank);
                else if (value is bool)
                    c.SetCellValue((bool)value);
                else if (value is int || value is long || value is short || value is double || value is float || value is decimal)
                    c.SetCellValue(Convert.ToDouble(value));
                else
                    c.SetCellValue(value.ToString());
            }
        }

        private ICell Find()
        {
            IRow r = sheet.Sheet.GetRow(RowIndex);
            return r == null ? null : r.GetCell(ColumnIndex);
        }
    }

    public class WorksheetImage
    {
        public WorksheetImage(Image image)
        {
            Image = image;
        }

        public Image Image { get; private set; }
        public WorksheetCell TopLeftCornerCell { get; set; }
        public PointF TopLeftCornerPosition { get; set; }
        public WorksheetCell BottomRightCornerCell { get; set; }
        public PointF BottomRightCornerPosition { get; set; }
        public ShapePositioningMode PositioningMode { get; set; }
    }

    public class WorksheetShapeCollection
    {
        private readonly Worksheet sheet;
        private IDrawing drawing;

        internal WorksheetShapeCollection(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        // Corner positions are percents of their cell, as in the library.
        public void Add(WorksheetImage image)
        {
            if (image.Image == null || image.TopLeftCornerCell == null || image.BottomRightCornerCell == null)
                return;
            byte[] png;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Image.Save(ms, ImageFormat.Png);
                png = ms.ToArray();
            }
            int picture = sheet.Workbook.AddPicture(png, PictureType.PNG);
            if (drawing == null)
                drawing = sheet.Sheet.CreateDrawingPatriarch();
            bool hssf = sheet.Workbook is HSSFWorkbook;
            int dxMax = hssf ? 1023 : 9525 * 64, dyMax = hssf ? 255 : 9525 * 20;
            IClientAnchor anchor = sheet.Workbook.GetCreationHelper().CreateClientAnchor();
            anchor.Col1 = image.TopLeftCornerCell.ColumnIndex;
            anchor.Row1 = image.TopLeftCornerCell.RowIndex;
            anchor.Dx1 = (int)(image.TopLeftCornerPosition.X * dxMax / 100);
            anchor.Dy1 = (int)(image.TopLeftCornerPosition.Y * dyMax / 100);
            anchor.Col2 = image.BottomRightCornerCell.ColumnIndex;
            anchor.Row2 = image.BottomRightCornerCell.RowIndex;
            anchor.Dx2 = (int)(image.BottomRightCornerPosition.X * dxMax / 100);
            anchor.Dy2 = (int)(image.BottomRightCornerPosition.Y * dyMax / 100);
            anchor.AnchorType = image.PositioningMode == ShapePositioningMode.MoveAndSizeWithCells ? AnchorType.MoveAndResize : image.PositioningMode == ShapePositioningMode.MoveWithCells ? AnchorType.MoveDontResize : AnchorType.DontMoveAndResize;
            drawing.CreatePicture(anchor, picture);
        }
    }
}
