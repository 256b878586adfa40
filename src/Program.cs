/*
 * Opens Template.xlsx as a new package saved to Output.xlsx, merges cells on one worksheet,
 * deletes a row and four columns, then saves the result.
 */
using System.IO;
using OfficeOpenXml;

namespace DeleteRowIssue
{
    class Program
    {
        public static ExcelWorksheet _worksheet { get; set; }

        static void Main(string[] args)
        {
            var file = new FileInfo("Output.xlsx");
            var template = new FileInfo("Template.xlsx");
            using (var pkg = new ExcelPackage(file, template))
            {
                var wb = pkg.Workbook;
                _worksheet = wb.Worksheets[1];

                _worksheet.Cells[9, 6, 9, 7].Merge = true;
                _worksheet.Cells[9, 8].Merge = false;

                _worksheet.DeleteRow(5);
                // Each deletion shifts the later columns left, so deleting column 5 four times
                // removes the template's original columns E through H.
                _worksheet.DeleteColumn(5);
                _worksheet.DeleteColumn(5);
                _worksheet.DeleteColumn(5);
                _worksheet.DeleteColumn(5);

                pkg.Save();
            }
        }

   
    }
}
