// Stand-in for PicoXLSX (not served by the registry): only the members the client's export calls
// (Workbook, Worksheet.AddCell / GetCell / MergeCells, Cell.Range, Cell.Address,
// Style.BasicStyles.Bold), handed on to ClosedXML. Column and row numbers are zero-based, as in
// PicoXLSX.
using ClosedXML.Excel;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PicoXLSX
{
    public class Workbook
    {
        private readonly XLWorkbook _workbook = new XLWorkbook();

        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();

        /// <summary>
        /// With createWorksheet, the workbook starts with one worksheet named "Sheet1".
        /// </summary>
        public Workbook(bool createWorksheet)
        {
            if (createWorksheet)
                Worksheets.Add(new Worksheet(_workbook.AddWorksheet("Sheet1")));
        }

        public Task SaveAsAsync(string fileName)
        {
            return Task.Run(() => _workbook.SaveAs(fileName));
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet _sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            _sheet = sheet;
        }

        public void AddCell(object value, int columnNumber, int rowNumber)
        {
            AddCell(value, columnNumber, rowNumber, null);
        }

        public void AddCell(object value, int columnNumber, int rowNumber, Style style)
        {
            var cell = _sheet.Cell(rowNumber + 1, columnNumber + 1);
            cell.Value = XLCellValue.FromObject(value);
            // Only the bold flag of a style reaches the cell. A PicoXLSX style also carries fonts,
            // fills, borders and number formats, none of which this stub's Style holds.
            if (style != null)
                cell.Style.Font.Bold = style.Bold;
        }

        public Cell GetCell(int columnNumber, int rowNumber)
        {
            return new Cell(_sheet.Cell(rowNumber + 1, columnNumber + 1));
        }

        public void MergeCells(Cell.Range range)
        {
            _sheet.Range(range.StartAddress.Row + 1, range.StartAddress.Column + 1,
                         range.EndAddress.Row + 1, range.EndAddress.Column + 1).Merge();
        }
    }

    public class Cell
    {
        private readonly IXLCell _cell;

        internal Cell(IXLCell cell)
        {
            _cell = cell;
        }

        public struct Address
        {
            public Address(int column, int row)
            {
                Column = column;
                Row = row;
            }

            public int Column { get; set; }
            public int Row { get; set; }
        }

        public struct Range
        {
            public Address StartAddress { get; set; }
            public Address EndAddress { get; set; }
        }
    }

    public class Style
    {
        private Style(bool bold)
        {
            Bold = bold;
        }

        internal bool Bold { get; }

        public static class BasicStyles
        {
            public static Style Bold { get; } = new Style(true);
        }
    }
}
