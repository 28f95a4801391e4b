using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using WinFrmTalk.Model;

namespace WinFrmTalk.Helper
{
    /// <summary>
    /// Writes chat records to files: a workbook (.xlsx) or plain text.
    /// </summary>
    public static class InputFileUtils
    {
        /// <summary>
        /// Writes table to file as a workbook of one sheet: a row of the column names, then a row per
        /// table row. showTip shows "导出成功" once it is written.
        /// </summary>
        public static void DataTableToExcel(string file, DataTable table, bool showTip)
        {
            var book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            IRow head = sheet.CreateRow(0);
            for (int c = 0; c < table.Columns.Count; c++)
            {
                head.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
            }
            for (int r = 0; r < table.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    row.CreateCell(c).SetCellValue(Convert.ToString(table.Rows[r][c]));
                }
            }
            using (var stream = File.Create(file))
            {
                book.Write(stream);
            }
            if (showTip)
            {
                HttpUtils.Instance.ShowTip("导出成功");
            }
        }

        /// <summary>
        /// Writes the messages to file (UTF-8), one line each: "2020-04-02 13:05:07 name: content",
        /// a message other than text with its kind before the content ("[图片] ...").
        /// </summary>
        public static void SaveTxtFile(List<MessageObject> messages, string file)
        {
            var lines = messages.Select(m => TimeUtils.FromatTime(Convert.ToInt64(m.timeSend), "yyyy-MM-dd HH:mm:ss") + " " + m.fromUserName + ": "
                + (m.type == kWCMessageType.Text ? "" : "[" + UIUtils.NewstypeTostring(m.type) + "] ") + m.content);
            File.WriteAllLines(file, lines, Encoding.UTF8);
        }
    }
}
