/*
 * Loads one worksheet of an Excel workbook through ClosedXML and reads cell text by sheet row and
 * by column number or heading name. The constructor opens the workbook and picks the sheet. It
 * records the last used row and column, builds one CubeXlsRow per data row and maps the row 1
 * headings to column numbers. The v and vd methods read from the kept worksheet. Any failure while
 * loading is passed to cs.logError rather than thrown.
 */
using ClosedXML.Excel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace pelviria.cube.cube
{
    public class CubeXls
    {        
        string xlsfile = ""; 
        /// <summary>
        /// Heading text to 1-based column number; when a heading repeats, the first column keeps
        /// it.
        /// </summary>
        Dictionary<string, int> dicColToColNo = new Dictionary<string, int>();

        List<CubeXlsRow> lRows = new List<CubeXlsRow>();
        XLWorkbook wb;
        IXLWorksheet ws;
        
        public CubeXls(string axlsfile = "", string sheetname = "")
        {
            try
            {
                xlsfile = axlsfile;
                wb = new XLWorkbook(axlsfile);
                try
                {
                    ws = wb.Worksheet(sheetname);
                }
                catch (Exception e)
                {
                    // If looking up the sheet by name throws, the first sheet is used instead.
                    ws = wb.Worksheet(1);
                    cs.logError(e, "[ERROR   ]");
                }

                RowCount = ws.LastRowUsed().RowNumber();
                ColCount = ws.LastColumnUsed().ColumnNumber();
                lRows.Clear();
                // One row object is made per data row; row 1 holds the headings. With RowCount
                // 10, indexes 0 to 8 map to sheet rows 2 to 10.
                for (int r = 0; r < RowCount - 1; r++)
                {                    
                    CubeXlsRow row = new CubeXlsRow(this, r);
                    lRows.Add(row);
                }
                

                for (int c = 1; c <= ColCount; c++)
                {
                    string colname = ws.Cell(1, c).Value.ToString();
                    if (dicColToColNo.ContainsKey(colname) == false)
                    {
                        dicColToColNo.Add(colname, c);
                    }
                }
            }
            catch (Exception ee)
            {
                cs.logError(ee, "[ERROR   ]");
            }
            
        }
        /// <summary>
        /// An unknown heading gives an empty string; r is the sheet row, so data starts at 2.
        /// </summary>
        public string v(int r, string col)
        {
            string rs = "";
            int c;
            if (dicColToColNo.TryGetValue(col, out c))
            {
                rs = ws.Cell(r, c).Value.ToString();
            }                        
            return rs;
        }
        public string v(int r, int c)
        {
            return ws.Cell(r, c).Value.ToString();
        }

        /// <summary>
        /// Scans sheet rows 2 to RowCount for the first findcol cell equal to findcolvalue and
        /// returns that row's resultcol text, or an empty string if none matches; both names must
        /// be known headings, or the dictionary lookup throws.
        /// </summary>
        public string v(string findcol,string findcolvalue, string resultcol)
        {
            string rs = "";
            for (int r = 2; r <= this.RowCount; r++)
            {
                string t = ws.Cell(r, dicColToColNo[findcol]).Value.ToString();
                if (t == findcolvalue)
                {
                    rs = ws.Cell(r, dicColToColNo[resultcol]).Value.ToString();
                    return rs;
                }
            }
            return rs;
        }
        /// <summary>
        /// Unlike v, an unknown heading throws here, and the cell must convert to double.
        /// </summary>
        public double vd(int r, string col)
        {
            return ws.Cell(r, dicColToColNo[col]).GetValue<double>();
        }


        public int RowCount;
        public int ColCount;
        public CubeXlsRow[] Rows
        {
            get {
                // Each get builds a new array from the row list.
                return lRows.ToArray();
            }
            set { }
        }

        public class CubeXlsRow
        {
            public CubeXls Xls;
            public int Row;
            
            public string this[int index]
            {
                get {
                    // Index 0 maps to sheet row 2, just below the heading row.
                    return Xls.v(Row+2,index);
                }
                set { }
            }
            public string this[string col]
            {
                get {
                    return Xls.v(Row+2, col);
                }
                set { }
            }

            public CubeXlsRow(CubeXls AXls = null, int r = 0)
            {
                Xls = AXls;
                this.Row = r;
            }
        }
    }
}
